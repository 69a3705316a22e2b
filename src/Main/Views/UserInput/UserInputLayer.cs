/*
 * Input layers where InternalLowest shares value 1 with Ground and InternalHighest shares value 4
 * with Screen.
 */
namespace StaRTS.Main.Views.UserInput
{
	public enum UserInputLayer
	{
		InternalNone,
		InternalLowest,
		Ground = 1,
		World,
		UX,
		Screen,
		InternalHighest = 4
	}
}
