// Stand-in for the host's property table, through which it hands values to a template.
namespace Artech.Helper
{
	using System;
	using System.Collections.Generic;

	public class PropertyTable
	{
		private Dictionary<string, object> m_Values = new Dictionary<string, object>();

		public List<PropertySpec> Properties { get; } = new List<PropertySpec>();

		/// <summary>
		/// An unset key reads as null; no type is checked.
		/// </summary>
		public object this[string key]
		{
			get
			{
				object value;
				m_Values.TryGetValue(key, out value);
				return value;
			}
			set
			{
				m_Values[key] = value;
			}
		}
	}

	public class PropertySpec
	{
		public PropertySpec(string name, Type type, string category, string description)
		{
		}
	}
}
