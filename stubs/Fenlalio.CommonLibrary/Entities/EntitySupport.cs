// Stand-in for the framework's entity support types (Fenlalio.CommonLibrary.Entities): entity interfaces,
// metadata, clone and comparison options, aggregation information and the entity deserializer, written from
// the generated entities that use them.
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;
using Fenlalio.CommonLibrary.Serialization;

namespace Fenlalio.CommonLibrary.Entities
{
	/// <summary>An entity.</summary>
	public interface IBaseEntity
	{
		long Id { get; set; }
	}

	/// <summary>An entity seen through its identity.</summary>
	public interface IEntity : IBaseEntity
	{
	}

	/// <summary>A row class that reads itself from the current row of a reader.</summary>
	public interface IFillable
	{
		void Fill(System.Data.IDataReader dr);
	}

	/// <summary>The entity's serialization type code and XML element name.</summary>
	[AttributeUsage(AttributeTargets.Class, Inherited = true)]
	public class BaseEntityMetaDataAttribute : Attribute
	{
		public int TypeCode { get; set; }
		public string XmlElementName { get; set; }
	}

	/// <summary>How an entity is cloned.</summary>
	public class EntityCloneConfiguration
	{
		public static EntityCloneConfiguration DefaultConfiguration => new EntityCloneConfiguration();

		public bool MarkAsNew { get; set; }
		public bool CleanParents { get; set; }
		public bool WithoutChilds { get; set; }
		public bool RefreshUniqueIdentifiers { get; set; }
	}

	/// <summary>Which properties of a type an entity comparison looks at.</summary>
	public class BaseEntityComparisonOptions
	{
		private readonly HashSet<string> properties = new HashSet<string>();

		public Type EntityType { get; set; }

		public bool CompareAllValues { get; set; } = true;

		public ICollection<string> Properties => properties;

		public bool ShouldCompare(string propertyName) {
			return CompareAllValues || properties.Contains(propertyName);
		}
	}

	/// <summary>Comparison options per entity type.</summary>
	public class BaseEntityComparisonOptionsCollection : List<BaseEntityComparisonOptions>
	{
		public BaseEntityComparisonOptions GetOptionsForType(Type type) {
			return Find(o => o.EntityType == type);
		}
	}

	/// <summary>Decides whether two entities are compared at all.</summary>
	public delegate bool BaseEntityComparisonOptionsShouldCompareObjectsHandler(object a, object b);

	/// <summary>An aggregated entity met while serializing, keyed to be written once.</summary>
	public class BaseEntityToSerialize
	{
		public string Key { get; set; }
		public BaseEntity Entity { get; set; }
		public string Path { get; set; }
	}

	/// <summary>One aggregation link of an entity: the linked id, the property and the linked type.</summary>
	public class AggregationPropertyInformation
	{
		public long? EntityId { get; set; }
		public string PropertyName { get; set; }
		public string Namespace { get; set; }
	}

	/// <summary>Reads entities written by BaseEntity's binary and XML serialization.</summary>
	public static class BaseEntityDeserializer
	{
		public static T DeserializeFromBinary<T>(BinaryReader br) where T : BaseEntity {
			br.ReadInt32();
			T entity = (T)Activator.CreateInstance(typeof(T), true);
			entity.ReadFromBinary(br);
			return entity;
		}

		public static T DeserializeFromXml<T>(XmlReader reader, XmlSerializationConfig config) where T : BaseEntity {
			reader.MoveToContent();
			T entity = (T)Activator.CreateInstance(typeof(T), true);
			entity.ReadFromXml(reader, config);
			return entity;
		}
	}
}
