/*
 * Declares DorsalioBaseRewards, a class with no members of its own.
 */
namespace StaRTS.Utils.MetaData
{
	public class DorsalioBaseRewards
	{
	}
}
