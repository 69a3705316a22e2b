/*
 * Four camera feel settings, with NoChange as the zero default ahead of Slow, Medium and Fast.
 */
namespace StaRTS.Main.Views.Cameras
{
	public enum CameraFeel
	{
		NoChange,
		Slow,
		Medium,
		Fast
	}
}
