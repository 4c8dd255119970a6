namespace PuntoExe.Patterns.PXOAV.Helpers
{
	using System.Collections.Generic;
	using System.Xml;

	/// <summary>
	/// Naming configuration: suffixes and system attribute names, each under a key.
	/// </summary>
	public class GlobalOAVConfig
	{
		public static GlobalOAVConfig Config;

		// Keyed by the setting's element name and its Key, as "Suffix:Key".
		private Dictionary<string, string> m_Values = new Dictionary<string, string>();

		public static void FromXml(PXOAVSettings settings)
		{
			GlobalOAVConfig config = new GlobalOAVConfig();
			foreach (XmlElement entry in settings.ToXmlDocument().DocumentElement.SelectNodes("*"))
				config.m_Values[entry.Name + ":" + entry.GetAttribute("Key")] = entry.GetAttribute("Value");
			Config = config;
		}

		public string Suffix(string key, string name)
		{
			return name + m_Values["Suffix:" + key];
		}

		public string SystemAttribute(string key)
		{
			return m_Values["SystemAttribute:" + key];
		}
	}
}
