/*
 * Two-value result, with NotEaten as the 0 default and Eaten as 1.
 */
namespace StaRTS.Utils
{
	public enum EatResponse
	{
		NotEaten,
		Eaten
	}
}
