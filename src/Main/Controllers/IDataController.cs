/*
 * Defines a source that returns every stored record of one type.
 */
using System.Collections.Generic;

namespace StaRTS.Main.Controllers
{
	public interface IDataController
	{
		IEnumerable<T> GetAll<T>();
	}
}
