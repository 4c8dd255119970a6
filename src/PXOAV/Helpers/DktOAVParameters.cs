namespace PuntoExe.Patterns.PXOAV.Helpers
{
	using System.Xml;

	/// <summary>
	/// The instance and the element's node a template works on; the node is null when the
	/// element's path matches nothing.
	/// </summary>
	public class DktOAVParameters
	{
		private PXOAVInstance Instance { get; }

		private XmlNode Element { get; }

		public DktOAVParameters(PXOAVInstance instance, XmlNode element)
		{
			Instance = instance;
			Element = element;
		}
	}
}
