using UnityEngine;

public class OutOfCamera : MonoBehaviour
{
    public MeshRenderer renderer;

    private void Awake()
    {
        renderer = GetComponent<MeshRenderer>();
    }

    private void LateUpdate()
    {
        if (!renderer) return;

        // Active state follows whether any camera currently draws the mesh.
        gameObject.SetActive(renderer.isVisible);
    }
}
