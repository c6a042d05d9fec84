// Stand-in for the framework's XML serialization configuration (Fenlalio.CommonLibrary.Serialization):
// which fields of an entity are written, each as an attribute or as an element.
using System.Collections.Generic;

namespace Fenlalio.CommonLibrary.Serialization
{
	/// <summary>
	/// The fields to serialize, in order, each with its attribute or element configuration.
	/// </summary>
	public class XmlSerializationConfig
	{
		private readonly List<KeyValuePair<string, object>> fields = new List<KeyValuePair<string, object>>();

		public static XmlSerializationConfig DefaultConfiguration => null;

		public void AddFieldSerialization(string fieldName, AttributeXmlSerializationConfig config) {
			fields.Add(new KeyValuePair<string, object>(fieldName, config));
		}

		public void AddFieldSerialization(string fieldName, ElementXmlSerializationConfig config) {
			fields.Add(new KeyValuePair<string, object>(fieldName, config));
		}

		public IEnumerable<KeyValuePair<string, object>> Fields => fields;

		public object GetFieldConfig(string fieldName) {
			foreach(KeyValuePair<string, object> field in fields) {
				if(field.Key == fieldName) {
					return field.Value;
				}
			}
			return null;
		}
	}

	/// <summary>
	/// A field written as an XML attribute (named as the field unless a name is given).
	/// </summary>
	public class AttributeXmlSerializationConfig
	{
		public string AttributeName { get; set; }
	}

	/// <summary>
	/// A field written as an XML element; an entity field may carry the configuration of its own fields.
	/// </summary>
	public class ElementXmlSerializationConfig
	{
		public string ElementName { get; set; }

		public XmlSerializationConfig Config { get; set; }

		public void GetConfig(int typeCode, out XmlSerializationConfig config) {
			config = Config;
		}

		public void GetConfig(string elementName, out XmlSerializationConfig config) {
			config = Config;
		}
	}

	/// <summary>
	/// One translation of a multi-language attribute of an entity.
	/// </summary>
	public class MultiLanguageEntry
	{
		public long InstanceId { get; set; }
		public string ColumnName { get; set; }
		public string ColumnLanguage { get; set; }
		public string ColumnValue { get; set; }
	}
}
