/*
 * Contract for drawing one reward's data onto a Unity Transform, returning a boolean result.
 */
using StaRTS.Utils.MetaData;
using UnityEngine;

namespace StaRTS.Main.Views.UX.Screens
{
	public interface IRewardDrawUI
	{
		bool onDrawUI(Transform Reward, DorsalioBaseRewards data);
	}
}
