namespace Example
{
	using System;
	using System.IO;
	using Artech.Template.Base;
	using Artech.TemplateEngine;
	using Artech.Architecture.Common.Objects;
	using Artech.Packages.Patterns.Objects;

	/// <summary>
	/// Plays the host's part: makes an instance from the XML file of args[0] and an element from
	/// the path in args[1], and writes the template's part to the console.
	/// </summary>
	public static class Program
	{
		public static void Main(string[] args)
		{
			ITemplateInterface template = (ITemplateInterface)TemplatesClassesFactory.GetTemplateInstance("DefinitionDynamicReadOnlySubtypeGroup");
			template.PropertiesObject["Instance"] = new PatternInstance(new KBModel(), File.ReadAllText(args[0]));
			template.PropertiesObject["Element"] = new PatternInstanceElement(args[1]);
			template.RenderCode(Console.Out);
			template.DisposeDomain();
		}
	}
}
