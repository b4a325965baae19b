/*
 * Keeps a UI text label floating above a scene target. Setup must run first: it caches the
 * target's transform, renderer and CharacterController height. After that, LateUpdate moves the
 * label each frame to the target's screen point plus an offset, and hides the text while the
 * renderer is off-screen.
 */
using UnityEngine;
using UnityEngine.UI;

namespace lanlera
{
	public class uiIndicator : MonoBehaviour
	{
		[SerializeField]
		Text txtNickName;

		Transform target;
		Transform targetTransform;
		Renderer targetRenderer;
		Vector3 targetPosition;
		float characterControllerHeight = 0.0f;

		[SerializeField]
		Vector3 screenOffset = new Vector3( 0f, 30f, 0f );


		private void Awake()
		{
			this.transform.SetParent( GameObject.Find( "Canvas" ).GetComponent<Transform>(), false );
		}

		void LateUpdate()
		{
			if( targetRenderer != null )
				txtNickName.enabled = targetRenderer.isVisible;

			if( targetTransform != null )
			{
				targetPosition = targetTransform.position;
				// The anchor is lifted by the controller height, for example to y = 2 for a pivot
				// at 0 and height 2.
				targetPosition.y += this.characterControllerHeight;

				this.transform.position = Camera.main.WorldToScreenPoint( targetPosition ) + screenOffset;
			}
		}

		public void Setup( Transform _target, string nickName )
		{
			if( _target == null )
				return;

			this.target = _target;
			this.targetTransform = this.target.GetComponent<Transform>();
			this.targetRenderer = this.target.GetComponent<Renderer>();

			CharacterController cc = this.target.GetComponent<CharacterController>();
			if( cc != null )
				this.characterControllerHeight = cc.height;

			if( this.txtNickName != null )
				this.txtNickName.text = nickName;
		}
	}
}
