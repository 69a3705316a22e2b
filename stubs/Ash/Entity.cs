// Stand-in for the Ash entity framework's Entity: only the type, which a signature uses.
namespace Net.RichardLord.Ash.Core
{
	public class Entity
	{
	}
}
