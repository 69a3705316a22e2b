// Stand-in for the Unity engine's GameObject: AddComponent creates the component and wakes it.
using System.Reflection;

namespace UnityEngine
{
	public class GameObject
	{
		/// <summary>
		/// Like Unity, calls the component's Awake message, whatever its access, once it is made.
		/// </summary>
		public T AddComponent<T>() where T : MonoBehaviour, new()
		{
			T component = new T();
			MethodInfo awake = typeof(T).GetMethod("Awake", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
			if (awake != null)
				awake.Invoke(component, null);
			return component;
		}
	}
}
