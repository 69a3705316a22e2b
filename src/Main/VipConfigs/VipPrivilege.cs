/*
 * Twelve VIP privileges followed by Count, whose value 12 equals how many privileges come before
 * it.
 */
namespace StaRTS.Main.VipConfigs
{
	public enum VipPrivilege
	{
		Exp,
		BuildingTime,
		CreditsLootPlus,
		MaterialsLootPlus,
		ContrabandLootPlus,
		CreditsProducePlus,
		MaterialsProducePlus,
		ContrabandProducePlus,
		BuildingHealthPlus,
		BuildingAttackPlus,
		TroopHealthPlus,
		TroopAttackPlus,
		Count
	}
}
