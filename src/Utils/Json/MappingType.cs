/*
 * Chooses whether mapping uses Fields, value 0, or Properties, value 1.
 */
namespace StaRTS.Utils.Json
{
	public enum MappingType
	{
		Fields,
		Properties
	}
}
