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
		int GetSerializationTypeCode();
		void SerializeToBinary(BinaryWriter bw);
		void SerializeToXml(XmlWriter writer, XmlSerializationConfig config);
		void MarkNew();
		void MarkNew(bool deep);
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
		/// <summary>Reads an entity written by SerializeToBinary: its type code, then its fields.</summary>
		public static T DeserializeFromBinary<T>(BinaryReader br) {
			int typeCode = br.ReadInt32();
			BaseEntity entity = Create(typeof(T), e => e.GetSerializationTypeCode() == typeCode);
			entity.ReadFromBinary(br);
			return (T)(object)entity;
		}

		public static T DeserializeFromXml<T>(XmlReader reader, XmlSerializationConfig config) {
			return (T)(object)DeserializeFromXml(typeof(T), reader, config);
		}

		internal static BaseEntity DeserializeFromXml(Type type, XmlReader reader, XmlSerializationConfig config) {
			reader.MoveToContent();
			string name = reader.Name;
			BaseEntity entity = Create(type, e => e.GetXmlSerializationElementName() == name);
			entity.ReadFromXml(reader, config);
			return entity;
		}

		/// <summary>An instance of the type, or, for an abstract type or interface, of the loaded entity class that matches.</summary>
		private static BaseEntity Create(Type type, Func<BaseEntity, bool> matches) {
			if(!type.IsAbstract && !type.IsInterface) {
				return (BaseEntity)Activator.CreateInstance(type, true);
			}
			foreach(System.Reflection.Assembly assembly in AppDomain.CurrentDomain.GetAssemblies()) {
				Type[] types;
				try {
					types = assembly.GetTypes();
				}
				catch(System.Reflection.ReflectionTypeLoadException e) {
					types = e.Types;
				}
				foreach(Type candidate in types) {
					if(candidate != null && !candidate.IsAbstract && type.IsAssignableFrom(candidate) && typeof(BaseEntity).IsAssignableFrom(candidate) && candidate.GetConstructor(Type.EmptyTypes) != null) {
						BaseEntity entity = (BaseEntity)Activator.CreateInstance(candidate);
						if(matches(entity)) {
							return entity;
						}
					}
				}
			}
			throw new InvalidOperationException("No entity class of " + type.FullName + " matches the serialized data.");
		}
	}
}
