/*
 * Maps a template name to a new template object; only the exact, case-sensitive name of the one
 * known template is recognized, and any other name returns null.
 */
namespace Artech.TemplateEngine 
{
	using System;
	using Artech.Template.Base;
	using Artech.Helper;

	[Serializable]
	public class TemplatesClassesFactory
	{

		//Specifies that the constructor is declared private.
		private TemplatesClassesFactory()
		{
			
		}
		
		public static Template GetTemplateInstance(string templateName)
		{
			if (templateName == "DefinitionDynamicReadOnlySubtypeGroup")
				return new DefinitionDynamicReadOnlySubtypeGroup();
			else
				return null;
		}
	}
}
