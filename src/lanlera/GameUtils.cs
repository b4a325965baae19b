using ExitGames.Client.Photon;
using Photon.Realtime;
using UnityEngine;

namespace lanlera
{
	public static class GameUtils
	{
		// The owner's copy publishes its transform; the others take the last published.
		public static void SyncTransform( Player owner, Transform transform )
		{
			if( owner.IsLocal )
				owner.SetCustomProperties( new Hashtable { { "pos", transform.position }, { "rot", transform.rotation } } );
			else if( owner.CustomProperties.TryGetValue( "pos", out object pos ) )
			{
				transform.position = (Vector3)pos;
				transform.rotation = (Quaternion)owner.CustomProperties[ "rot" ];
			}
		}
	}
}
