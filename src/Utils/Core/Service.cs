using System;
using System.Collections.Generic;

namespace StaRTS.Utils.Core
{
	/// <summary>
	/// One instance a type; Set replaces the one set before.
	/// </summary>
	public static class Service
	{
		private static readonly Dictionary<Type, object> services = new Dictionary<Type, object>();

		public static T Get<T>()
		{
			return (T)services[typeof(T)];
		}

		public static void Set<T>(T service)
		{
			services[typeof(T)] = service;
		}
	}
}
