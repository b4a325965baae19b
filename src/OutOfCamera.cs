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

        // The mesh is drawn only inside the main camera's view.
        renderer.enabled = Camera.main.WorldToViewportPoint(transform.position) is { z: > 0, x: >= 0 and <= 1, y: >= 0 and <= 1 };
    }
}
