// Stand-in for the Unity engine's Transform: only the type, which a signature uses.
namespace UnityEngine
{
	public class Transform
	{
	}
}
