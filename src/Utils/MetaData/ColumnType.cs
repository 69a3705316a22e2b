/*
 * Six column data types, from String at 0 through StringArray at 5.
 */
using System;

namespace StaRTS.Utils.MetaData
{
	public enum ColumnType
	{
		String,
		Boolean,
		NonNegativeInt,
		RawInt,
		Float,
		StringArray
	}
}
