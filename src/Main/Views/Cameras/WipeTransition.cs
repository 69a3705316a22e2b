/*
 * Eight wipe transitions, each naming a source and a destination view, with FromIntroToBase at
 * zero.
 */
namespace StaRTS.Main.Views.Cameras
{
	public enum WipeTransition
	{
		FromIntroToBase,
		FromBaseToBase,
		FromStoryToLoadingScreen,
		FromLoadingScreenToBase,
		FromGalaxyToHyperspace,
		FromHyperspaceToBase,
		FromBaseToGalaxy,
		FromGalaxyToBase
	}
}
