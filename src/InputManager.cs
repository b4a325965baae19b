/*
 * Each Update checks press before hold, so the press frame also raises OnMouseMove and a zero
 * OnMoveDirection. Later held frames give the offset from the stored press point, and release
 * reports the last position.
 */
using System;
using UnityEngine;

// Raises the left button's press, drag and release in screen coordinates.
public class InputManager : MonoBehaviour
{
	public event Action<Vector3> OnMouseDown, OnMouseMove, OnMoveDirection, OnMouseUp;

	private Vector3 screenPosBegin;

	void Update()
	{
		Vector3 pos = Input.mousePosition;

		if( Input.GetMouseButtonDown( 0 ) )
		{
			this.screenPosBegin = pos;
			this.OnMouseDown?.Invoke( pos );
		}

		if( Input.GetMouseButton( 0 ) )
		{
			this.OnMouseMove?.Invoke( pos );
			this.OnMoveDirection?.Invoke( pos - this.screenPosBegin );
		}

		if( Input.GetMouseButtonUp( 0 ) )
			this.OnMouseUp?.Invoke( pos );
	}
}
