/*
 * A list of template copies whose behaviour all comes from AbstractUXList.
 */
namespace StaRTS.Main.Views.UX.Elements
{
	public class UXGrid : AbstractUXList
	{
	}
}
