// Stand-in for the host's part types; the Guid is this stand-in's own.
namespace Artech.Genexus.Common
{
	using System;

	public static class PartType
	{
		public static readonly Guid GroupStructure = new Guid("51bdab43-7ec3-4d1a-99ff-ac204bd2bba3");
	}
}
