/*
 * Three VIP screen tabs, with All at 0 ahead of VipIntroduction and VipStore.
 */
namespace StaRTS.Main.VipConfigs
{
	public enum VipTab
	{
		All,
		VipIntroduction,
		VipStore
	}
}
