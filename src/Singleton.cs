using UnityEngine;

// The one T, made on a GameObject of its own when first asked for.
public static class Singleton<T> where T : MonoBehaviour, new()
{
	static T instance;

	public static T Instance => instance ??= new GameObject( typeof( T ).Name ).AddComponent<T>();
}
