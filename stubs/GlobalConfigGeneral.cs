// Stand-in for the shared tools library's general configuration.
namespace PuntoExe.Patterns.PXTools.Helper
{
	using System.Xml;

	public static class GlobalConfigGeneral
	{
		private static XmlDocument Document { get; set; }

		public static void FromXml(XmlDocument document)
		{
			Document = document;
		}
	}
}
