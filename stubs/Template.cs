// Stand-in for the host's template engine types that templates build on.
namespace Artech.Template.Base
{
	using System.IO;
	using Artech.Helper;

	public class Template
	{
		public void Write(TextWriter writer, object value)
		{
			writer.Write(value);
		}
	}

	public interface ITemplateInterface
	{
		PropertyTable PropertiesObject { get; set; }

		void CreateEmptyPropertiesTable();

		void RenderCode(TextWriter writer);

		void DisposeDomain();
	}

	public interface ITemplateInfoInterface
	{
		string DirectoryName { get; set; }

		string LanguageString { get; set; }

		string Description { get; set; }

		string TargetLanguage { get; set; }
	}

	public interface IMainTemplateInterface
	{
		bool IsMainTemplate { get; }
	}
}
