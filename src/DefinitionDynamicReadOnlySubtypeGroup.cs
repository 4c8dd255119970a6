/*
 * Renders an XML group-structure part that declares two subtypes, each named from a configured
 * definition attribute and given a system attribute as its supertype. Inputs arrive through a
 * property table keyed "Object", "Part", "Instance" and "Element". RenderCode reads Instance and
 * Element from that table, so both must be set before it is called. The descriptive properties are
 * backed by static fields, so setting one changes it for every instance.
 */
namespace Artech.TemplateEngine 
{
	using System;
	using System.IO;
	using Artech.Template.Base;
	using Artech.Helper;
	using Artech.Architecture.Common;
	using Artech.Genexus.Common;
	using Artech.Packages.Patterns.Objects;

	[Serializable]
	public class DefinitionDynamicReadOnlySubtypeGroup : Template, ITemplateInterface, ITemplateInfoInterface, IMainTemplateInterface
	{

		public DefinitionDynamicReadOnlySubtypeGroup()
		{
			
		}
		
		public virtual bool IsMainTemplate
		{
			get
			{
				return true;
			}
		}

		public virtual string DirectoryName
		{
			get
			{
				return  myDirectoryName;
			}
			set
			{
				myDirectoryName = value;
			}
		}

		public virtual string LanguageString
		{
			get
			{
				return myLanguageString;
			}
			set
			{
				myLanguageString = value;
			}
		}
		
		public virtual string Description
		{
			get
			{
				return  myDescription;
			}
			set
			{
				myDescription = value;
			}
		}

		public virtual string TargetLanguage
		{
			get
			{
				return  myTargetLanguage;
			}
			set
			{
				myTargetLanguage = value;
			}
		}

		/// <summary>
		/// Each instance starts with its own table holding the four specs; the typed accessors
		/// below cast stored values back out, so storing a value of another type makes the matching
		/// getter's cast throw.
		/// </summary>
		protected Artech.Helper.PropertyTable m_Properties = CreatePropertiesTable();

		public virtual Artech.Helper.PropertyTable PropertiesObject
		{
			get
			{
				return m_Properties;
			}
			set
			{
				m_Properties = value;
			}
		}

		[System.ComponentModel.Description("")]
		public virtual Artech.Architecture.Common.Objects.KBObject Object
		{
			get
			{
				return  ((Artech.Architecture.Common.Objects.KBObject)(m_Properties["Object"]));
			}
			set
			{
				m_Properties["Object"] = value;
			}
		}
		
		[System.ComponentModel.Description("")]
		public virtual Artech.Architecture.Common.Objects.KBObjectPart Part
		{
			get
			{
				return  ((Artech.Architecture.Common.Objects.KBObjectPart)(m_Properties["Part"]));
			}
			set
			{
				m_Properties["Part"] = value;
			}
		}
		
		[System.ComponentModel.Description("")]
		public virtual Artech.Packages.Patterns.Objects.PatternInstance Instance
		{
			get
			{
				return  ((Artech.Packages.Patterns.Objects.PatternInstance)(m_Properties["Instance"]));
			}
			set
			{
				m_Properties["Instance"] = value;
			}
		}
		
		[System.ComponentModel.Description("")]
		public virtual Artech.Packages.Patterns.Objects.PatternInstanceElement Element
		{
			get
			{
				return  ((Artech.Packages.Patterns.Objects.PatternInstanceElement)(m_Properties["Element"]));
			}
			set
			{
				m_Properties["Element"] = value;
			}
		}

		/// <summary>
		/// Swaps in a fresh table, discarding any Object, Part, Instance or Element set earlier.
		/// </summary>
		public virtual void CreateEmptyPropertiesTable()
		{
			m_Properties = CreatePropertiesTable();
		}

		public virtual void RenderCode(TextWriter writer)
		{
			 // Instance.Model supplies the settings and Instance.PatternPart the XML, so a null
			 // Instance fails here.
			 PuntoExe.Patterns.PXOAV.PXOAVInstance instPXOAV = PuntoExe.Patterns.PXOAV.PXOAVInstance.Load(Instance);
			 PuntoExe.Patterns.PXOAV.PXOAVSettings patSettings = PuntoExe.Patterns.PXOAV.PXOAVSettings.Get(Instance.Model);
			 
			 // Both global configs are loaded from the model's settings before the lines below
			 // read GlobalOAVConfig.Config to build attribute names.
			 PuntoExe.Patterns.PXOAV.Helpers.GlobalOAVConfig.FromXml(patSettings);
			 PuntoExe.Patterns.PXTools.Helper.GlobalConfigGeneral.FromXml(patSettings.ToXmlDocument());
			 
			 System.Xml.XmlDocument xml = Instance.PatternPart.ToXmlDocument();
			 // SelectSingleNode yields null when Element.InternalPath matches no node, and that
			 // null is what the parameters object receives.
			 System.Xml.XmlNode xmlElement = xml.SelectSingleNode(Element.InternalPath);
			 
			 PuntoExe.Patterns.PXOAV.Helpers.DktOAVParameters Params = new PuntoExe.Patterns.PXOAV.Helpers.DktOAVParameters(instPXOAV,xmlElement);
			 
				// Names are chained: the definition's prefix yields the definition-attributes
				// name, which in turn yields both subtype names.
				string  prefix = instPXOAV.Definition.AttributesPrefix;
				string  definitionAttributes = PuntoExe.Patterns.PXOAV.Helpers.GlobalOAVConfig.Config.Suffix("DefinitionAttributes",prefix);
				string  idDefinitionDynamicReadOnlySubtype = PuntoExe.Patterns.PXOAV.Helpers.GlobalOAVConfig.Config.Suffix("DefinitionDynamicReadOnlyId",definitionAttributes);
				string  urlDefinitionDynamicReadOnlySubtype = PuntoExe.Patterns.PXOAV.Helpers.GlobalOAVConfig.Config.Suffix("DefinitionDynamicReadOnlyURL",definitionAttributes);
						
			
			// Output is assembled from literal fragments whose embedded carriage returns, newlines
			// and tabs set the emitted layout.
			this.Write(writer, "<Part type=\"");
			this.Write(writer, Artech.Genexus.Common.PartType.GroupStructure);
			this.Write(writer, "\">   \r\n\t<Subtype>\r\n\t\t\t<Name>");
			// Escape turns characters such as <, >, & and quotes into entity references, so
			// configured names cannot break the XML structure.
			this.Write(writer, System.Security.SecurityElement.Escape(idDefinitionDynamicReadOnlySubtype));
			this.Write(writer, "</Name>\r\n\t\t\t<Supertype>");
			this.Write(writer, System.Security.SecurityElement.Escape(PuntoExe.Patterns.PXOAV.Helpers.GlobalOAVConfig.Config.SystemAttribute("DynamicCallReferenceId")));
			this.Write(writer, "</Supertype>\t\t\r\n\t</Subtype>\r\n\t<Subtype>\r\n\t\t\t<Name>");
			this.Write(writer, System.Security.SecurityElement.Escape(urlDefinitionDynamicReadOnlySubtype));
			this.Write(writer, "</Name>\r\n\t\t\t<Supertype>");
			this.Write(writer, System.Security.SecurityElement.Escape(PuntoExe.Patterns.PXOAV.Helpers.GlobalOAVConfig.Config.SystemAttribute("DynamicCallReferenceURL")));
			this.Write(writer, "</Supertype>\r\n\t</Subtype>\r\n</Part>\r\n");
		}

		public virtual void DisposeDomain()
		{
		}
		
		/// <summary>
		/// Registers one spec per typed property; the spec names must match the string keys used by
		/// the accessors above.
		/// </summary>
		static private Artech.Helper.PropertyTable CreatePropertiesTable()
		{
			Artech.Helper.PropertyTable properties;
			Artech.Helper.PropertySpec curProperty;
			
			properties = new Artech.Helper.PropertyTable();
			
			curProperty = new Artech.Helper.PropertySpec("Object", typeof(Artech.Architecture.Common.Objects.KBObject), "", "");
			properties.Properties.Add(curProperty);
			curProperty = new Artech.Helper.PropertySpec("Part", typeof(Artech.Architecture.Common.Objects.KBObjectPart), "", "");
			properties.Properties.Add(curProperty);
			curProperty = new Artech.Helper.PropertySpec("Instance", typeof(Artech.Packages.Patterns.Objects.PatternInstance), "", "");
			properties.Properties.Add(curProperty);
			curProperty = new Artech.Helper.PropertySpec("Element", typeof(Artech.Packages.Patterns.Objects.PatternInstanceElement), "", "");
			properties.Properties.Add(curProperty);

			return properties;
		}
		

		
		//Default values
		static public string myLanguageString = "C#";
		/// <summary>
		/// These static defaults back the instance properties, so a setter on one template instance
		/// changes the value seen by all of them.
		/// </summary>
		static private string myDirectoryName = "P:\\Patterns\\PuntoExe\\5.0\\for XTilo\\DktCompiler\\PXOAV\\";
		static public string myDescription = "";
		static public string myTargetLanguage = "GX";
		
	}
}
