/*
 * Animation states keyed by integer value; 10 has no name, and AbilityPose jumps to 95.
 */
namespace StaRTS.Main.Views.Animation
{
	public enum AnimState
	{
		Idle,
		Walk,
		Die,
		Shoot = 3,
		ShootWarmup,
		AbilityWarmup1,
		AbilityShoot,
		AbilityWarmup2,
		Repair = 8,
		Run,
		Disable = 11,
		AbilityPose = 95
	}
}
