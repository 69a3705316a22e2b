/*
 * Pool contract that exposes count and capacity, grows capacity, takes objects back and hands them
 * out, optionally beyond capacity.
 */
namespace StaRTS.Utils.Pooling
{
	public interface IObjectPool<T>
	{
		int Count
		{
			get;
		}

		int Capacity
		{
			get;
		}

		void EnsurePoolCapacity(int n);

		void ReturnToPool(T obj);

		T GetFromPool(bool allowBeyondCapacity);

		T GetFromPool();
	}
}
