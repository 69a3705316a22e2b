/*
 * Contract that takes a reward name and an integer count and returns a boolean result.
 */
namespace StaRTS.Main.Views.UX.Screens
{
	public interface IRewardGet
	{
		bool onGet(string name, int num);
	}
}
