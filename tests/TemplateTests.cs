/*
 * Each test gets the template from the factory by name; Render gives it an instance whose
 * Definition holds the prefix, points the element at that Definition and returns the rendered
 * text.
 */
namespace Tests
{
	using System;
	using System.IO;
	using System.Xml;
	using Artech.Template.Base;
	using Artech.TemplateEngine;
	using Artech.Architecture.Common.Objects;
	using Artech.Packages.Patterns.Objects;
	using Xunit;

	public class TemplateTests
	{
		private const string Name = "DefinitionDynamicReadOnlySubtypeGroup";

		private static string Render(string prefix)
		{
			ITemplateInterface template = (ITemplateInterface)TemplatesClassesFactory.GetTemplateInstance(Name);
			// Escaping keeps prefixes such as A&B< valid inside the attribute.
			string xml = "<Instance><Definition AttributesPrefix=\"" + System.Security.SecurityElement.Escape(prefix) + "\" /></Instance>";
			template.PropertiesObject["Instance"] = new PatternInstance(new KBModel(), xml);
			template.PropertiesObject["Element"] = new PatternInstanceElement("/Instance/Definition");
			StringWriter writer = new StringWriter();
			template.RenderCode(writer);
			return writer.ToString();
		}

		[Fact]
		public void RendersBothSubtypesFromPrefixAndSettings()
		{
			// Prefix Cust must give CustDefDynId and CustDefDynURL; spaces, tabs and \r\n line
			// ends are compared exactly, so any layout change breaks this test.
			Assert.Equal("<Part type=\"" + Artech.Genexus.Common.PartType.GroupStructure + "\">   \r\n"
				+ "\t<Subtype>\r\n\t\t\t<Name>CustDefDynId</Name>\r\n\t\t\t<Supertype>DynCallRefId</Supertype>\t\t\r\n\t</Subtype>\r\n"
				+ "\t<Subtype>\r\n\t\t\t<Name>CustDefDynURL</Name>\r\n\t\t\t<Supertype>DynCallRefURL</Supertype>\r\n\t</Subtype>\r\n</Part>\r\n", Render("Cust"));
		}

		[Fact]
		public void EscapesMarkupInNames()
		{
			XmlDocument part = new XmlDocument();
			// Parsing succeeds only if the output escapes the name, and InnerText of the first
			// Name turns it back into A&B<DefDynId.
			part.LoadXml(Render("A&B<"));
			Assert.Equal("A&B<DefDynId", part.SelectSingleNode("/Part/Subtype/Name").InnerText);
		}

		[Fact]
		public void FactoryBuildsOnlyTheExactName()
		{
			Assert.NotNull(TemplatesClassesFactory.GetTemplateInstance(Name));
			// Lookup is case-sensitive, so a lower-case first letter gives null.
			Assert.Null(TemplatesClassesFactory.GetTemplateInstance("definitionDynamicReadOnlySubtypeGroup"));
		}

		[Fact]
		public void PropertyTableIsDroppedAndTyped()
		{
			DefinitionDynamicReadOnlySubtypeGroup template = (DefinitionDynamicReadOnlySubtypeGroup)TemplatesClassesFactory.GetTemplateInstance(Name);
			template.PropertiesObject["Element"] = new PatternInstanceElement("/Instance");
			// The empty table drops the Element just set, so it reads null; a string under that
			// key then makes the getter throw.
			template.CreateEmptyPropertiesTable();
			Assert.Null(template.Element);
			template.PropertiesObject["Element"] = "/Instance";
			Assert.Throws<InvalidCastException>(() => template.Element);
		}
	}
}
