/*
 * Reads a pattern instance's part XML and keeps the AttributesPrefix of the Definition child of
 * its root as the instance's definition.
 */
namespace PuntoExe.Patterns.PXOAV
{
	using Artech.Packages.Patterns.Objects;

	/// <summary>
	/// The pattern's view of an instance, read from its pattern part.
	/// </summary>
	public class PXOAVInstance
	{
		public DefinitionElement Definition { get; private set; }

		public static PXOAVInstance Load(PatternInstance instance)
		{
			// Without a Definition child this is null and the next read throws; a missing
			// AttributesPrefix reads as an empty string.
			System.Xml.XmlElement definition = instance.PatternPart.ToXmlDocument().DocumentElement["Definition"];
			PXOAVInstance result = new PXOAVInstance();
			result.Definition = new DefinitionElement(definition.GetAttribute("AttributesPrefix"));
			return result;
		}
	}

	public class DefinitionElement
	{
		public DefinitionElement(string attributesPrefix)
		{
			AttributesPrefix = attributesPrefix;
		}

		public string AttributesPrefix { get; }
	}
}
