/*
 * Turns and moves this object toward the latest input direction on each physics step, and can sync
 * its transform over the network. OnMoveDirection stores a flattened direction and raises a flag.
 * The mouse-up handler clears that flag, and FixedUpdate acts on both.
 */
using Photon.Pun;
using UnityEngine;

public class Movement : MonoBehaviourPun
{
    public float speed;
    public float rotSpeed;

	private bool isInputed;
    private Vector3 normalizedDir;

	public bool bSyncTransform = false;

    private void OnEnable()
    {
		Singleton<InputManager>.Instance.OnMoveDirection += OnMoveDirection;
		Singleton<InputManager>.Instance.OnMouseUp += ( Vector3 v3 )=> 
		{
			this.isInputed = false;
		};
    }

    private void OnMoveDirection(Vector3 dir)
    {
		Vector3 normalizedVec = new Vector3( dir.x, 0, dir.y ); 
		normalizedVec.Normalize();

		// A zero-length input keeps the previous direction instead of replacing it.
		if (normalizedVec.sqrMagnitude > 0f)
			this.normalizedDir = normalizedVec;

		this.isInputed = true;
    }

    void FixedUpdate()
    {
		if( this.isInputed == true )
		{
			var lookRot = Quaternion.LookRotation( this.normalizedDir );

			// 서서히 회전
			this.transform.rotation = Quaternion.Lerp( transform.rotation, lookRot, Time.deltaTime * this.rotSpeed );
			// Vector3.Lerp clamps t to 1, so each step advances speed times deltaTime units, for
			// example 5 × 0.02 = 0.1.
			this.transform.position = Vector3.Lerp( this.transform.position, this.transform.position + this.normalizedDir, this.speed * Time.deltaTime );
		}

		if( this.bSyncTransform == true )
			lanlera.GameUtils.SyncTransform( this.photonView.Owner, this.transform );
	}
}
