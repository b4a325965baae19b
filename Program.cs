// The start: one scene, played from standard input.
using System.Reflection;
using lanlera;
using Photon.Pun;
using Photon.Realtime;
using UnityEngine;
using UnityEngine.UI;

// Screen point is world point minus this position, so the world origin shows at (400, 300, 10):
// mid-screen and 10 deep.
new GameObject( "Camera" ).AddComponent<Camera>().transform.position = new Vector3( -400, -300, -10 );
new GameObject( "Canvas" );
GameObject player = new( "Player" ), zombie = new( "Zombie" ), farMesh = new( "Far Mesh" );
player.AddComponent<MeshRenderer>();
player.AddComponent<CharacterController>().height = 2;
player.AddComponent<PhotonView>().Owner = new Player { IsLocal = true };
Movement movement = player.AddComponent<Movement>();
movement.speed = 5;
movement.rotSpeed = 10;
movement.bSyncTransform = true;
uiIndicator tag = new GameObject( "Tag" ).AddComponent<uiIndicator>();
Text nickName = tag.gameObject.AddComponent<Text>();
// txtNickName is private, so reflection sets it, ahead of Setup, to the Text whose text and
// enabled flag each output line prints.
typeof( uiIndicator ).GetField( "txtNickName", BindingFlags.Instance | BindingFlags.NonPublic ).SetValue( tag, nickName );
tag.Setup( player.transform, "Player1" );
new GameObject( "InputTest" ).AddComponent<InputTest>().trIcon = new GameObject( "Icon" ).transform;
// A 90-degree yaw turns the zombie's local z onto world +x.
zombie.transform.rotation = Quaternion.Euler( new Vector3( 0, 90, 0 ) );
new GameObject( "TestMovement" ).AddComponent<TestMovement>().testZombie = zombie;
// At x 1000 the mesh maps to viewport x 1.75, outside the view.
farMesh.transform.position = new Vector3( 1000, 0, 0 );
farMesh.AddComponent<MeshRenderer>();
farMesh.AddComponent<OutOfCamera>();

for( string line; ( line = Console.ReadLine() ) != null; )
{
	string[] words = line.Split( ' ' );
	// Any first word but "up" holds the button at (x, y) for the count in the third word; "up"
	// releases for one frame at the last mouse position.
	bool held = words[ 0 ] != "up";
	for( int i = held ? int.Parse( words[ 2 ] ) : 1; i > 0; i-- )
	{
		Input.SetMouse( held ? new Vector3( float.Parse( words[ 0 ] ), float.Parse( words[ 1 ] ), 0 ) : Input.mousePosition, held );
		GameObject.Step();
	}
	Console.WriteLine( $"player {player.transform.position} facing {player.transform.rotation * new Vector3( 0, 0, 1 )}, tag {nickName.text} at {tag.transform.position} shown {nickName.enabled}, zombie {zombie.transform.position}, far mesh shown {farMesh.GetComponent<MeshRenderer>().enabled}" );
}
