/*
 * Callback that receives a camera shake offset as a Unity Vector3 and returns nothing.
 */
using UnityEngine;

namespace StaRTS.Main.Views.Cameras
{
	public delegate void OnCameraShake(Vector3 shakeOffset);
}
