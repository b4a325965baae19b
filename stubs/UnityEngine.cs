// Stand-in for the Unity engine: only what the scripts call.
using System.Reflection;
using N = System.Numerics;

namespace UnityEngine
{
	public struct Vector3
	{
		public float x, y, z;

		public Vector3( float x, float y, float z ) => ( this.x, this.y, this.z ) = ( x, y, z );
		public static Vector3 operator +( Vector3 a, Vector3 b ) => new( a.x + b.x, a.y + b.y, a.z + b.z );
		public static Vector3 operator -( Vector3 a, Vector3 b ) => a + b * -1f;
		public static Vector3 operator *( Vector3 a, float d ) => new( a.x * d, a.y * d, a.z * d );
		public float sqrMagnitude => x * x + y * y + z * z;
		public void Normalize() => this = sqrMagnitude > 1e-10f ? this * ( 1f / MathF.Sqrt( sqrMagnitude ) ) : new();
		public static Vector3 Lerp( Vector3 a, Vector3 b, float t ) => a + ( b - a ) * t;
		public override string ToString() => $"({x:F2}, {y:F2}, {z:F2})";
	}

	public struct Quaternion
	{
		N.Quaternion q;

		public static Quaternion Lerp( Quaternion a, Quaternion b, float t ) => new() { q = N.Quaternion.Lerp( a.q, b.q, t ) };
		public static Quaternion Euler( Vector3 e ) => new() { q = N.Quaternion.CreateFromYawPitchRoll( e.y * MathF.PI / 180, e.x * MathF.PI / 180, e.z * MathF.PI / 180 ) };
		// Turns z toward f on the ground plane.
		public static Quaternion LookRotation( Vector3 f ) => new() { q = N.Quaternion.CreateFromYawPitchRoll( MathF.Atan2( f.x, f.z ), 0, 0 ) };

		public static Vector3 operator *( Quaternion r, Vector3 v )
		{
			N.Vector3 t = N.Vector3.Transform( new N.Vector3( v.x, v.y, v.z ), r.q );
			return new( t.X, t.Y, t.Z );
		}
	}

	/// <summary>
	/// Only null reads false here; Unity also treats a destroyed object as false.
	/// </summary>
	public class Object { public static implicit operator bool( Object o ) => o != null; }

	public class GameObject : Object
	{
		static List<GameObject> all = new();
		List<Component> components = new();
		string name;

		public Transform transform { get; }

		public GameObject( string name ) { this.name = name; all.Add( this ); transform = AddComponent<Transform>(); }

		public static GameObject Find( string name ) => all.FirstOrDefault( g => g.name == name );
		public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();

		public T AddComponent<T>() where T : Component, new()
		{
			T c = new T { gameObject = this };
			components.Add( c );
			Send( c, "Awake" );
			Send( c, "OnEnable" );
			return c;
		}

		public static void Step()
		{
			// No Start message is sent, unlike Unity, which calls Start before a component's first
			// Update.
			foreach( string message in new[] { "FixedUpdate", "Update", "LateUpdate" } )
				foreach( GameObject g in all )
					g.components.ForEach( c => Send( c, message ) );
			Input.heldBefore = Input.held;
		}

		static void Send( Component c, string message ) => c.GetType().GetMethod( message, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic )?.Invoke( c, null );
	}

	public class Component : Object
	{
		public GameObject gameObject { get; internal set; }
		public Transform transform => gameObject.transform;
		public T GetComponent<T>() => gameObject.GetComponent<T>();
	}

	public class MonoBehaviour : Component { }
	public class Rigidbody : Component { }
	public class CharacterController : Component { public float height; }
	public class MeshRenderer : Renderer { }

	public class Renderer : Component
	{
		public bool enabled = true;
		/// <summary>
		/// Tests only the transform's point against the main camera; Unity reports whether any
		/// camera renders the renderer.
		/// </summary>
		public bool isVisible => enabled && Camera.main.WorldToViewportPoint( transform.position ) is { z: > 0, x: >= 0 and <= 1, y: >= 0 and <= 1 };
	}

	public class Transform : Component
	{
		public Vector3 position;
		public Quaternion rotation = Quaternion.Euler( new() );
		public Transform parent;

		/// <summary>
		/// Ignores worldPositionStays and moves nothing with the parent, unlike Unity's hierarchy.
		/// </summary>
		public void SetParent( Transform parent, bool worldPositionStays ) => this.parent = parent;
		public void Translate( float x, float y, float z ) => position += rotation * new Vector3( x, y, z );
	}

	// Looks along +z from the lower left corner of an 800 x 600 screen; z is the depth.
	public class Camera : Component
	{
		public static Camera main { get; private set; }

		public Camera() { main = this; }
		public Vector3 WorldToScreenPoint( Vector3 p ) => p - transform.position;
		public Vector3 ScreenToWorldPoint( Vector3 s ) => s + transform.position;
		public Vector3 WorldToViewportPoint( Vector3 p ) => ScreenToViewportPoint( WorldToScreenPoint( p ) );
		public Vector3 ScreenToViewportPoint( Vector3 s ) => new( s.x / 800, s.y / 600, s.z );
	}

	/// <summary>
	/// Fixed at 0.02; in Update, Unity gives the real time since the last frame.
	/// </summary>
	public static class Time { public static float deltaTime => 0.02f; }

	public static class Debug { public static void Log( object message ) => Console.WriteLine( message ); }

	public class SerializeField : Attribute { }

	public static class Input
	{
		internal static bool held, heldBefore;

		public static Vector3 mousePosition { get; private set; }
		/// <summary>
		/// The button argument is ignored.
		/// </summary>
		public static bool GetMouseButton( int button ) => held;
		public static bool GetMouseButtonDown( int button ) => held && !heldBefore;
		public static bool GetMouseButtonUp( int button ) => !held && heldBefore;
		public static void SetMouse( Vector3 position, bool buttonHeld ) => ( mousePosition, held ) = ( position, buttonHeld );
	}
}

namespace UnityEngine.UI
{
	public class Text : Component { public string text; public bool enabled = true; }
}
