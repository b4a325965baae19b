/*
 * Each test feeds scripted lines to the program's entry point, then checks the printed lines or
 * the scene left behind. GameObjects, Camera.main and the mouse state live in statics that nothing
 * resets, so every run adds another scene and Find returns the oldest object of a name.
 */
using Photon.Pun;
using Photon.Realtime;
using lanlera;
using UnityEngine;
using Xunit;

// One class: its tests take turns over the stand-ins' one scene.
public class GameTests
{
	static string[] Start( string input )
	{
		Console.SetIn( new StringReader( input ) );
		StringWriter output = new();
		Console.SetOut( output );
		typeof( Movement ).Assembly.EntryPoint.Invoke( null, new object[] { null } );
		// A trailing newline leaves an empty last piece, so [^2] is the last printed line.
		return output.ToString().Split( '\n' );
	}

	[Fact]
	public void DragTurnsAndMovesThePlayerUntilRelease()
	{
		Assert.StartsWith( "player (3.10, 0.00, 0.00) facing (1.00, 0.00, 0.00)", Start( "400 300 1\n500 300 30\n400 300 1\nup\nup\n" )[ ^2 ] );
	}

	[Fact]
	public void OwnerPublishesItsTransformAndOtherCopiesFollow()
	{
		Player remote = new();
		GameObject copy = new( "Copy" );
		copy.AddComponent<PhotonView>().Owner = remote;
		copy.AddComponent<Movement>().bSyncTransform = true;
		Start( "400 300 1\n500 300 9\nup\n" );

		// The server's part: hand on the owner's properties.
		Transform player = GameObject.Find( "Player" ).transform;
		remote.SetCustomProperties( player.GetComponent<PhotonView>().Owner.CustomProperties );
		GameObject.Step();
		Assert.Equal( ( player.position, player.rotation ), ( copy.transform.position, copy.transform.rotation ) );
	}

	[Fact]
	public void InputTestMarksThePressAndLogsTheDragDirection()
	{
		// The drag from (400, 300) to (430, 260) is (30, -40), length 50, giving 0.6 and -0.8 with
		// screen y printed as z.
		Assert.Contains( "Direction : (0.60, 0.00, -0.80)", Start( "400 300 1\n430 260 1\nup\n" ) );
		Assert.Equal( new Vector3( 400, 300, 0 ), GameObject.Find( "Icon" ).transform.position );
	}

	[Fact]
	public void TagFollowsItsTargetOnScreenWhileVisible()
	{
		// The player starts at the world origin, which maps to screen (400, 300, 10); the tag is
		// expected 32 above that.
		Assert.Contains( "tag Player1 at (400.00, 332.00, 10.00) shown True", Start( "up\n" )[ 0 ] );

		uiIndicator tag = GameObject.Find( "Tag" ).GetComponent<uiIndicator>();
		Assert.Same( GameObject.Find( "Canvas" ).transform, tag.transform.parent );
		tag.Setup( null, "Nobody" );
		// At x 500 the player maps to viewport x 1.125, outside the view; at x 0 it is centred.
		foreach( float x in new[] { 500f, 0f } )
		{
			GameObject.Find( "Player" ).transform.position = new Vector3( x, 0, 0 );
			GameObject.Step();
			Assert.Equal( x == 0, tag.GetComponent<UnityEngine.UI.Text>().enabled );
		}
	}

	[Fact]
	public void MeshIsDrawnOnlyWhileInTheCamerasView()
	{
		Assert.EndsWith( "far mesh shown False", Start( "up\n" )[ 0 ] );
		GameObject far = GameObject.Find( "Far Mesh" );
		far.transform.position = new Vector3();
		GameObject.Step();
		Assert.True( far.GetComponent<MeshRenderer>().enabled );
	}

	[Fact]
	public void ZombieAdvancesAlongItsOwnZEachFrame()
	{
		// Each "up" line is one frame, so the expected 0.40 is two steps of 0.20 along world x.
		Assert.Contains( "zombie (0.40, 0.00, 0.00)", Start( "up\nup\n" )[ 1 ] );
	}

	[Fact]
	public void SharedCodesKeepTheirValues()
	{
		// Ordinal order puts capitals first, so the lowercase eGameState and ePhotonEvent come
		// last.
		Assert.Equal( "BezierControlPointMode 0 1 2 ClusterSize 4 16 64 FishTypes 0 1 2 ModelType 0 1 WorldSize 16 32 64 128 WorldType 4 8 16 eGameState 0 1 2 -1 ePhotonEvent 0 1 2",
			string.Join( " ", typeof( Movement ).Assembly.GetTypes().Where( t => t.IsEnum ).OrderBy( t => t.Name, StringComparer.Ordinal ).SelectMany( t => Enum.GetValues( t ).Cast<int>().Select( v => v + "" ).Prepend( t.Name ) ) ) );
	}
}
