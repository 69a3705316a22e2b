/*
 * JSON token kinds; WordFirst and True share 100, so False is 101 and Null is 102.
 */
using System;

namespace StaRTS.Utils.Json
{
	public enum JsonTokens
	{
		None,
		ObjectOpen,
		ObjectClose,
		ArrayOpen,
		ArrayClose,
		Colon,
		Comma,
		String,
		Number,
		WordFirst = 100,
		True = 100,
		False,
		Null
	}
}
