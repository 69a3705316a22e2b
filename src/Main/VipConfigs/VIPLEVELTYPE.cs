/*
 * Seven VIP level types valued 0 to 6, from Exp through ExtraResearchlab.
 */
namespace StaRTS.Main.VipConfigs
{
	public enum VIPLEVELTYPE
	{
		Exp,
		CreditsPlus,
		MaterialsPlus,
		ContrbandPlus,
		ProducePlus,
		BuildingTime,
		ExtraResearchlab
	}
}
