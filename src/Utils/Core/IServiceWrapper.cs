/*
 * Internal contract for a service wrapper that exposes a single Unset operation.
 */
namespace StaRTS.Utils.Core
{
	internal interface IServiceWrapper
	{
		void Unset();
	}
}
