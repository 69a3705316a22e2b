/*
 * Contract to write an object as a JSON string and to build an ISerializable from an untyped
 * object.
 */
namespace StaRTS.Utils.Json
{
	public interface ISerializable
	{
		string ToJson();

		ISerializable FromObject(object obj);
	}
}
