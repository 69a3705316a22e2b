// Stand-in for the Unity engine's Vector2: only the type, which a signature uses.
namespace UnityEngine
{
	public struct Vector2
	{
	}
}
