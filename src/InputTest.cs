using UnityEngine;

public class InputTest : MonoBehaviour
{
    public Transform trIcon;
    public Rigidbody rigidbody;

    private Vector3 screenPosBegin;
    

    public float Rotation_Speed; // variable for how fast the player can rotate itself
    public float Rotation_Friction; // variable for the friction of the rotation
    public float Rotation_Smoothness; // variable for the smoothness of the rotation


    private float Resulting_Value_from_Input;
    private Quaternion Quaternion_Rotate_From; // a quaternion to lerp from
    private Quaternion Quaternion_Rotate_To; // a quaternion to lerp to
    public float speed = 1.0f;


    void OnEnable()
    {
        var input = Singleton<InputManager>.Instance;
        input.OnMouseDown += OnMouseDown;
        input.OnMouseMove += OnMouseMove;
        input.OnMouseUp += OnMouseUp;
    }

    /// <summary>
    /// Stores the press point in screen coordinates, so later drags measure their direction from
    /// it.
    /// </summary>
    void OnMouseDown(Vector3 pos)
    {
        trIcon.position = pos;
        screenPosBegin = pos;
        Debug.Log("ScreenToView : " + Camera.main.ScreenToViewportPoint(pos));
        Debug.Log("ScreenToWorld : " + Camera.main.ScreenToWorldPoint(pos));
    }

    void OnMouseMove( Vector3 pos )
    {
       
        var dir = pos - screenPosBegin;
        // Maps the screen drag onto the ground plane: screen x becomes world x, screen y becomes
        // world z, height zero.
        Vector3 dest = new Vector3(dir.x, 0, dir.y);
        dest.Normalize();
        Debug.Log("Direction : " + dest);
    }

    void OnMouseUp(Vector3 pos)
    {
        
    }

    // Update is called once per frame
    void Update()
    {
    }
}
