// Stand-in for the AdColony video-ad service's zones.
namespace StaRTS.Externals.AdColony
{
	public enum AdColonyZone
	{
		Store
	}
}
