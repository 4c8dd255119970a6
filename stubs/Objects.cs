// Stand-in for the host's knowledge base objects.
namespace Artech.Architecture.Common.Objects
{
	public class KBObject
	{
	}

	public class KBObjectPart
	{
	}

	public class KBModel
	{
	}
}
