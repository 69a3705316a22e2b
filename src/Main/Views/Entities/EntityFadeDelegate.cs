/*
 * Callback that receives one Ash framework Entity and returns nothing.
 */
using Net.RichardLord.Ash.Core;

namespace StaRTS.Main.Views.Entities
{
	public delegate void EntityFadeDelegate(Entity entity);
}
