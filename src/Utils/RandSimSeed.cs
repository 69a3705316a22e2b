/*
 * Holds a random simulation seed as two unsigned 32-bit values, A and B.
 */
namespace StaRTS.Utils
{
	public struct RandSimSeed
	{
		public uint SimSeedA;

		public uint SimSeedB;
	}
}
