using UnityEngine;

public class TestMovement : MonoBehaviour
{
    public GameObject testZombie;

	// Use this for initialization
	void Start ()
	{
	}

	// Update is called once per frame
	void Update ()
	{
		// Moves 0.2 units along local z every frame, so speed depends on frame rate.
		testZombie.transform.Translate(0f, 0f, 0.2f);
	}
}
