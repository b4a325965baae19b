// Stand-in for Photon PUN, with no server.
using ExitGames.Client.Photon;
using Photon.Realtime;
using UnityEngine;

namespace ExitGames.Client.Photon
{
	public class Hashtable : Dictionary<object, object> { }
}

namespace Photon.Realtime
{
	public class Player
	{
		public bool IsLocal;
		public Hashtable CustomProperties { get; } = new();

		/// <summary>
		/// Merges locally only; Photon also sends the change through the server.
		/// </summary>
		public void SetCustomProperties( Hashtable propertiesToSet )
		{
			foreach( var p in propertiesToSet )
				this.CustomProperties[ p.Key ] = p.Value;
		}
	}
}

namespace Photon.Pun
{
	public class PhotonView : MonoBehaviour { public Player Owner; }
	public class MonoBehaviourPun : MonoBehaviour { public PhotonView photonView => GetComponent<PhotonView>(); }
}
