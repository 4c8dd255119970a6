namespace PuntoExe.Patterns.PXOAV
{
	using System.IO;
	using System.Xml;
	using Artech.Architecture.Common.Objects;

	/// <summary>
	/// The pattern's settings for a model.
	/// </summary>
	public class PXOAVSettings
	{
		private string m_Xml;

		/// <summary>
		/// A model holds no settings of its own, so the pattern's defaults, shipped in Settings.xml, apply.
		/// </summary>
		public static PXOAVSettings Get(KBModel model)
		{
			using (StreamReader reader = new StreamReader(typeof(PXOAVSettings).Assembly.GetManifestResourceStream("PXOAVSettings.xml")))
			{
				PXOAVSettings settings = new PXOAVSettings();
				settings.m_Xml = reader.ReadToEnd();
				return settings;
			}
		}

		public XmlDocument ToXmlDocument()
		{
			XmlDocument document = new XmlDocument();
			document.LoadXml(m_Xml);
			return document;
		}
	}
}
