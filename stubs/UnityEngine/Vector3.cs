// Stand-in for the Unity engine's Vector3: only the type, which signatures use.
namespace UnityEngine
{
	public struct Vector3
	{
	}
}
