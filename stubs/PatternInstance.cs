// Stand-in for the host's pattern instance, its part and its elements.
namespace Artech.Packages.Patterns.Objects
{
	using System.Xml;
	using Artech.Architecture.Common.Objects;

	public class PatternInstance
	{
		public PatternInstance(KBModel model, string xml)
		{
			Model = model;
			PatternPart = new PatternInstancePart(xml);
		}

		public KBModel Model { get; }

		public PatternInstancePart PatternPart { get; }
	}

	public class PatternInstancePart
	{
		private string m_Xml;

		public PatternInstancePart(string xml)
		{
			m_Xml = xml;
		}

		public XmlDocument ToXmlDocument()
		{
			XmlDocument document = new XmlDocument();
			document.LoadXml(m_Xml);
			return document;
		}
	}

	public class PatternInstanceElement
	{
		public PatternInstanceElement(string internalPath)
		{
			InternalPath = internalPath;
		}

		/// <summary>
		/// XPath of the element in its instance's XML.
		/// </summary>
		public string InternalPath { get; }
	}
}
