using System;
using System.Security.Permissions;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Transactions;
using System.Xml.Serialization;
using System.Xml;
using System.IO;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Serialization;
using NextWay.CommonBusiness.Entities;
using Fenlalio.CommonLibrary.Common;

#region VersionNumber 1
namespace AlraBex.Entities.ModelTests{
	/// <summary>
	/// Generated class designed to be used as a base class for ComplexEntity entity class
	/// </summary>
	[Serializable]
	[BaseEntityMetaData(
		TypeCode = -1578690732,
		XmlElementName = AlraBex.Entities.ModelTests.ComplexEntityGenerated.CLASS_NAME
	)]
	[System.CodeDom.Compiler.GeneratedCode("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
	public abstract class ComplexEntityGenerated : Fenlalio.CommonLibrary.Entities.BaseEntity{
		#region Constants
		public const string CLASS_NAME = "AlraBex.Entities.ModelTests.ComplexEntity";
		public const string ENTITY_NAME = "ComplexEntity";
		#endregion Constants
		#region Constructors

		protected ComplexEntityGenerated()
		{
		}

		#endregion Constructors
		#region Properties
		public override string ClassName
		{
			get
			{
				return CLASS_NAME;
			}
		}
		public override string EntityName
		{
			get
			{
				return ENTITY_NAME;
			}
		}
		#endregion Properties
		#region Data properties - Compositions and Aggregations

		private EntityList<CompositeEntity> _Compositions;
		/// <summary>
		/// List property for holding Compositions entities
		/// </summary>
		[XmlIgnore]
		public virtual EntityList<CompositeEntity> Compositions
		{
			get
			{
				if (_Compositions == null)
				{
					if (IsNew || Id <= 0 || RuntimeState == BaseEntityStateEnum.Deserializing)
					{
						_Compositions = new EntityList<CompositeEntity>(new List<CompositeEntity>(), 0, int.MaxValue);
					}
					else if (Id > 0)
					{
						_Compositions = CompositeEntityGenerated.Repository.ByComplexEntityCompositions(Id);
						foreach (CompositeEntity prop in _Compositions)
						{
							prop.ComplexEntityCompositions = (ComplexEntity)this;
						}
					}

					_Compositions.AddedItem += OnCompositeEntityAddedToCompositions;
					_Compositions.RemovedItem += OnCompositeEntityRemovedFromCompositions;
				}

				return _Compositions;
			}
			set
			{
				if (_Compositions != value)
				{
					if (_Compositions != null)
					{
						_Compositions.AddedItem -= OnCompositeEntityAddedToCompositions;
						_Compositions.RemovedItem -= OnCompositeEntityRemovedFromCompositions;
						foreach (CompositeEntity prop in _Compositions)
						{
							prop.ComplexEntityCompositions = null;
						}
					}

					_Compositions = value;

					if (_Compositions != null)
					{
						_Compositions.AddedItem += OnCompositeEntityAddedToCompositions;
						_Compositions.RemovedItem += OnCompositeEntityRemovedFromCompositions;
						foreach (CompositeEntity prop in _Compositions)
						{
							prop.ComplexEntityCompositions = (ComplexEntity)this;
						}
					}
				}
			}
		}

		protected virtual void OnCompositeEntityAddedToCompositions(CustomListEventArgs<CompositeEntity> args)
		{
			args.Item.ComplexEntityCompositions = (ComplexEntity)this;
		}
		protected virtual void OnCompositeEntityRemovedFromCompositions(CustomListEventArgs<CompositeEntity> args)
		{
			args.Item.ComplexEntityCompositions = null;
		}
		/// <summary>
		/// Returns true if list with Compositions entities is not empty
		/// </summary>
		public virtual bool CompositionsFilled
		{
			get
			{
				return _Compositions != null && _Compositions.Count > 0;
			}
		}
		/// <summary>
		/// Returns true if list with removed ids of Compositions entities is not empty
		/// </summary>
		public virtual bool CompositionsRemovedIdsFilled
		{
			get { return _Compositions != null && _Compositions.RemovedIds.Count > 0; }
		}

		private EntityList<AggregateEntity> _Aggregations;
		/// <summary>
		/// List property for holding Aggregations entities
		/// </summary>
		[XmlIgnore]
		public virtual EntityList<AggregateEntity> Aggregations
		{
			get
			{
				if (_Aggregations == null)
				{
					if (IsNew || Id <= 0 || RuntimeState == BaseEntityStateEnum.Deserializing)
					{
						_Aggregations = new EntityList<AggregateEntity>(new List<AggregateEntity>(), 0, int.MaxValue);
					}
					else if (Id > 0)
					{
						_Aggregations = AggregateEntityGenerated.Repository.ByComplexEntityAggregations(Id);
						foreach (AggregateEntity prop in _Aggregations)
						{
							prop.ComplexEntityAggregations = (ComplexEntity)this;
						}
					}

					_Aggregations.AddedItem += OnAggregateEntityAddedToAggregations;
					_Aggregations.RemovedItem += OnAggregateEntityRemovedFromAggregations;
				}

				return _Aggregations;
			}
			set
			{
				if (_Aggregations != value)
				{
					if (_Aggregations != null)
					{
						_Aggregations.AddedItem -= OnAggregateEntityAddedToAggregations;
						_Aggregations.RemovedItem -= OnAggregateEntityRemovedFromAggregations;
						foreach (AggregateEntity prop in _Aggregations)
						{
							prop.ComplexEntityAggregations = null;
						}
					}

					_Aggregations = value;

					if (_Aggregations != null)
					{
						_Aggregations.AddedItem += OnAggregateEntityAddedToAggregations;
						_Aggregations.RemovedItem += OnAggregateEntityRemovedFromAggregations;
						foreach (AggregateEntity prop in _Aggregations)
						{
							prop.ComplexEntityAggregations = (ComplexEntity)this;
						}
					}
				}
			}
		}

		protected virtual void OnAggregateEntityAddedToAggregations(CustomListEventArgs<AggregateEntity> args)
		{
			args.Item.ComplexEntityAggregations = (ComplexEntity)this;
		}
		protected virtual void OnAggregateEntityRemovedFromAggregations(CustomListEventArgs<AggregateEntity> args)
		{
			args.Item.ComplexEntityAggregations = null;
		}
		/// <summary>
		/// Returns true if list with Aggregations entities is not empty
		/// </summary>
		public virtual bool AggregationsFilled
		{
			get
			{
				return _Aggregations != null && _Aggregations.Count > 0;
			}
		}
		/// <summary>
		/// Returns true if list with removed ids of Aggregations entities is not empty
		/// </summary>
		public virtual bool AggregationsRemovedIdsFilled
		{
			get { return _Aggregations != null && _Aggregations.RemovedIds.Count > 0; }
		}

		#endregion
		#region GetEntityUniqueCode

		public override string GetEntityUniqueCode
		{
			get
			{
				return this.Id.ToString();
			}
		}

		#endregion
		#region Repository property and Load method

		private static string dataBaseName = "MDATests";

		private static ComplexEntityRepository repository;

		public static ComplexEntityRepository Repository
		{
			get
			{
                if(repository == null)
                {

                    lock(typeof(ComplexEntity))
                    {

                        if(repository == null)
                        {

                            ComplexEntityRepository newRepository = new ComplexEntityRepository(ComplexEntityGenerated.dataBaseName); newRepository.Initialize(); repository = newRepository;
                        }
                    }
                }

                return repository;

			}
			set
			{
				repository = value;
			}
		}

		/// <summary>
		/// Saves the changes in the entire object graph that starts in this instance.
		/// Is transactional
		/// </summary>
		public override void Persist()
		{
			using (TransactionScope scope = new TransactionScope(TransactionScopeOption.Required, DefaultTransactionOptions))
			{
				Repository.Save((ComplexEntity)this);
				OnAfterPersist();
				scope.Complete();
			}
		}

		/// <summary>
		/// Deletes this instance (transactional)
		/// </summary>
		public override void Delete()
		{
			using (TransactionScope scope = new TransactionScope(TransactionScopeOption.Required, DefaultTransactionOptions))
			{
				Repository.Delete((ComplexEntity)this);
				OnAfterPersist();
				scope.Complete();
			}
		}
		#endregion Repository property and Load method
		#region Cloning
		/// <summary>
		/// Clones the current instance with the default configuration - see DefaultConfiguration from EntityCloneConfiguration
		/// </summary>
		/// <returns>Clone of the current instance</returns>
		public override object Clone()
		{
			return this.Clone(EntityCloneConfiguration.DefaultConfiguration);
		}

		/// <summary>
		/// Clones the current instance
		/// </summary>
		/// <param name="markAsNew">True to mark the clone as new</param>
		/// <returns>Clone of the current instance</returns>
		public virtual ComplexEntity Clone(bool markAsNew)
		{
			return this.Clone(new EntityCloneConfiguration { MarkAsNew = markAsNew, });
		}

		/// <summary>
		/// Clones the current instance
		/// </summary>
		/// <param name="configuration">Clone configuration to use</param>
		/// <returns>Clone of the current instance</returns>
		public virtual ComplexEntity Clone(EntityCloneConfiguration configuration)
		{
			var result = new ComplexEntity();

			if (configuration.CleanParents)
			{
				configuration.CleanParents = false;
			}

			if (Aggregations != null && !configuration.WithoutChilds && Aggregations.Count > 0)
			{
				result.Aggregations = new EntityList<AggregateEntity>(new List<AggregateEntity>(), 0, int.MaxValue);
				foreach (var aggregations in Aggregations)
				{
					var aggregationsClone = aggregations.Clone(configuration);
					aggregationsClone.ComplexEntityAggregations = result;
					result.Aggregations.Add(aggregationsClone);
				}
			}

			if (Compositions != null && !configuration.WithoutChilds && Compositions.Count > 0)
			{
				result.Compositions = new EntityList<CompositeEntity>(new List<CompositeEntity>(), 0, int.MaxValue);
				foreach (var compositions in Compositions)
				{
					var compositionsClone = compositions.Clone(configuration);
					compositionsClone.ComplexEntityCompositions = result;
					result.Compositions.Add(compositionsClone);
				}
			}

			result.Id = this.Id;

			result.VersionNumber = this.VersionNumber;

			if (configuration.MarkAsNew)
			{
				result.MarkNew();
				result.Id = Fenlalio.CommonLibrary.Entities.BaseEntity.GenerateRandomId(); ;
			}

			return result;
		}


		#endregion Cloning
		#region Serialization support - internal
		/// <summary>
		/// Gets the binary serialization type code/identifier used for fast deserialization
		/// </summary>
		/// <returns>Integer value containing the type code/identifier</returns>
		public override int GetSerializationTypeCode()
		{
			return -1578690732;
		}

		/// <summary>
		/// Gets the name used for the XML root element when only this object is serialized in XMl format
		/// </summary>
		/// <returns>String that contain the XML element name to use for serialization</returns>
		public override string GetXmlSerializationElementName()
		{
			return AlraBex.Entities.ModelTests.ComplexEntityGenerated.CLASS_NAME;
		}

		/// <summary>
		/// Serializes the current instance in binary format
		/// </summary>
		/// <param name="bw">BinaryWriter instance for current serialization</param>
		protected override void SerializeFields(BinaryWriter bw)
		{
			if (Aggregations != null && (Aggregations.Count > 0 || (Aggregations.RemovedIds != null && Aggregations.RemovedIds.Count > 0)))			{
				bw.Write((short)1);
				int count = Aggregations != null ? Aggregations.Count : 0;
				int count2 = (Aggregations != null && Aggregations.RemovedIds != null ? Aggregations.RemovedIds.Count : 0);
				bw.Write(count);
				bw.Write(count2);
				for (int i = 0; i < count; i++)
				{
					this.Aggregations[i].SerializeToBinary(bw);
				}
				for (int i = 0; i < count2; i++)
				{
					bw.Write(Aggregations.RemovedIds[i]);
				}
			}
			if (Compositions != null && (Compositions.Count > 0 || (Compositions.RemovedIds != null && Compositions.RemovedIds.Count > 0)))			{
				bw.Write((short)3);
				int count = Compositions != null ? Compositions.Count : 0;
				int count2 = (Compositions != null && Compositions.RemovedIds != null ? Compositions.RemovedIds.Count : 0);
				bw.Write(count);
				bw.Write(count2);
				for (int i = 0; i < count; i++)
				{
					this.Compositions[i].SerializeToBinary(bw);
				}
				for (int i = 0; i < count2; i++)
				{
					bw.Write(Compositions.RemovedIds[i]);
				}
			}
			bw.Write(BaseEntity.GO_TO_BASE_SERIALIZATION_TOKEN);
			base.SerializeFields(bw);
		}

		/// <summary>
		/// Deserializes the properties and compositions of this instance from a binary reader
		/// </summary>
		/// <param name="br">Binary Reader instance for current deserialization</param>
		protected override void DeserializeFieldsFromBinary(BinaryReader br)
		{
			for (short tokenTypeCode = br.ReadInt16(); tokenTypeCode != Fenlalio.CommonLibrary.Entities.BaseEntity.END_OF_OBJECT_SERIALIZATION_TOKEN && tokenTypeCode != Fenlalio.CommonLibrary.Entities.BaseEntity.END_OF_SERIALIZATION_STREAM_TOKEN; tokenTypeCode = br.ReadInt16())
			{
				switch (tokenTypeCode)
				{
					case GO_TO_BASE_SERIALIZATION_TOKEN:
						{
							base.DeserializeFieldsFromBinary(br);
							break;
						}
					case 1:
						{
							int count = br.ReadInt32();
							int removedCount = br.ReadInt32();
							Aggregations = new EntityList<AggregateEntity>(count);
							for (int i = 0; i < count; i++)
							{
								Aggregations.Add(Fenlalio.CommonLibrary.Entities.BaseEntityDeserializer.DeserializeFromBinary<AlraBex.Entities.ModelTests.AggregateEntity>(br));
							}
							for (int i = 0; i < removedCount; i++)
							{
								Aggregations.RemovedIds.Add(br.ReadInt64());
							}
							break;
						}
					case 3:
						{
							int count = br.ReadInt32();
							int removedCount = br.ReadInt32();
							Compositions = new EntityList<CompositeEntity>(count);
							for (int i = 0; i < count; i++)
							{
								Compositions.Add(Fenlalio.CommonLibrary.Entities.BaseEntityDeserializer.DeserializeFromBinary<AlraBex.Entities.ModelTests.CompositeEntity>(br));
							}
							for (int i = 0; i < removedCount; i++)
							{
								Compositions.RemovedIds.Add(br.ReadInt64());
							}
							break;
						}
				}
			}
		}
		#endregion
	#region Serialization support - Xml

		/// <summary>
		/// Serializes a custom field as an XML attribute
		/// </summary>
		/// <param name="writer">XmlWriter instance for current serialization</param>
		/// <param name="config">Serialization configuration. Defines the XML desired output format</param>
		/// <param name="fieldName">Field name to be serialized</param>
		/// <param name="attributeName">Attribute name string representation to serialize</param>
		protected override void SerializeFieldAsXmlAttribute(XmlWriter writer,
			AttributeXmlSerializationConfig config,
			string fieldName,
			string attributeName)
		{
			if (string.Equals(fieldName, "Aggregations") && Aggregations != null && Aggregations.Count > 0)
			{
				writer.WriteAttributeString(attributeName, Aggregations.ToString());
				return;
			}
			if (string.Equals(fieldName, "Compositions") && Compositions != null && Compositions.Count > 0)
			{
				writer.WriteAttributeString(attributeName, Compositions.ToString());
			}
		}

		/// <summary>
		/// Serializes a custom field as an XML attribute - extended
		/// </summary>
		/// <param name="aggregatedEntities">Dictionary where the aggregated entities path will be put</param>
		/// <param name="currentPath">Current path inside the Xml</param>
		/// <param name="writer">XmlWriter instance for current serialization</param>
		/// <param name="config">Serialization configuration. Defines the XML desired output format</param>
		/// <param name="fieldName">Field name to be serialized</param>
		/// <param name="attributeName">Attribute name string representation to serialize</param>
		protected override void SerializeFieldAsXmlAttributeExtended(Dictionary<string, Fenlalio.CommonLibrary.Entities.BaseEntityToSerialize> aggregatedEntities,
			string currentPath,
			XmlWriter writer,
			AttributeXmlSerializationConfig config,
			string fieldName,
			string attributeName)
		{
			if (string.Equals(fieldName, "Aggregations") && Aggregations != null && Aggregations.Count > 0)
			{
				writer.WriteAttributeString(attributeName, Aggregations.ToString());
				return;
			}
			if (string.Equals(fieldName, "Compositions") && Compositions != null && Compositions.Count > 0)
			{
				writer.WriteAttributeString(attributeName, Compositions.ToString());
			}
		}

		/// <summary>
		/// Serializes a property as an XML element
		/// </summary>
		/// <param name="writer">XmlWriter instance for current serialization</param>
		/// <param name="elemConfig">Element serialization configuration. Defines the XML desired output format</param>
		/// <param name="fieldName">Field name to be serialized</param>
		/// <param name="elementName">Element name string representation to serialize</param>
		protected override void SerializeFieldAsXmlElement(XmlWriter writer,
			ElementXmlSerializationConfig elemConfig,
			string fieldName,
			string elementName)
		{
			if (string.Equals(fieldName, "Aggregations") && Aggregations != null && Aggregations.Count > 0)
			{
				writer.WriteStartElement(elementName);
				Aggregations.ToXml(writer, elemConfig);
				writer.WriteEndElement();
				return;
			}
			if (string.Equals(fieldName, "Compositions") && Compositions != null && Compositions.Count > 0)
			{
				writer.WriteStartElement(elementName);
				Compositions.ToXml(writer, elemConfig);
				writer.WriteEndElement();
			}
		}

		/// <summary>
		/// Serializes a property as an XML element - extended
		/// </summary>
		/// <param name="aggregatedEntities">Dictionary where the aggregated entities path will be put</param>
		/// <param name="currentPath">Current path inside the Xml</param>
		/// <param name="writer">XmlWriter instance for current serialization</param>
		/// <param name="elemConfig">Element serialization configuration. Defines the XML desired output format</param>
		/// <param name="fieldName">Field name to be serialized</param>
		/// <param name="elementName">Element name string representation to serialize</param>
		protected override void SerializeFieldAsXmlElementExtended(Dictionary<string, Fenlalio.CommonLibrary.Entities.BaseEntityToSerialize> aggregatedEntities,
			string currentPath,
			XmlWriter writer,
			ElementXmlSerializationConfig elemConfig,
			string fieldName,
			string elementName)
		{
			if (string.Equals(fieldName, "Aggregations") && Aggregations != null && Aggregations.Count > 0)
			{
				writer.WriteStartElement(elementName);
				Aggregations.ToXml(writer, elemConfig);
				writer.WriteEndElement();
				return;
			}
			if (string.Equals(fieldName, "Compositions") && Compositions != null && Compositions.Count > 0)
			{
				writer.WriteStartElement(elementName);
				Compositions.ToXml(writer, elemConfig);
				writer.WriteEndElement();
			}
		}

		/// <summary>
		/// Deserializes a property from an XML element
		/// </summary>
		/// <param name="reader">XmlReader instance for current deserialization</param>
		/// <param name="fieldName">Field name to be deserialized</param>
		/// <param name="elemConfig">Element serialization configuration. Defines the XML input format</param>
		protected override void DeserializeFieldFromXmlElement(XmlReader reader, string fieldName, ElementXmlSerializationConfig elemConfig)
		{
			if (string.Equals(fieldName, "Aggregations"))
			{
				this.Aggregations = new EntityList<AggregateEntity>(reader, elemConfig);
				return;
			}
			if (string.Equals(fieldName, "Compositions"))
			{
				this.Compositions = new EntityList<CompositeEntity>(reader, elemConfig);
			}
		}
	#endregion Serialization support - Xml
		#region Setting support (for deserialization) - From String value
		/// <summary>
		/// Manually sets the property value from a string value (for deserialization purposes)
		/// </summary>
		/// <param name="fieldName">Field name to set</param>
		/// <param name="fieldValue">Field value to set</param>
		public override void SetFieldValue(string fieldName, string fieldValue)
		{
			if (string.Equals(fieldName, "Aggregations"))
			{
				throw new NotSupportedException("Cannot set the value of the composition field named \"Aggregations\" from a String because its not supported!");
			}
			if (string.Equals(fieldName, "Compositions"))
			{
				throw new NotSupportedException("Cannot set the value of the composition field named \"Compositions\" from a String because its not supported!");
			}
		}
		#endregion Setting support (for deserialization) - From String value
		#region Setting support (for deserialization) - From Entity value

		/// <summary>
		/// Manually sets the aggregation value (for deserialization purposes)
		/// </summary>
		/// <param name="fieldName">fieldName is ignored</param>
		/// <param name="value">value is ignored</param>
		public override void SetAggregationValue(string fieldName, BaseEntity value)
		{
			throw new NotSupportedException($@"Unknown Aggregation field: {fieldName}!");
		}

		#endregion Setting support (for deserialization) - From Entity value
		#region Setting support (for deserialization) - EntitiesChanged

		/// <summary>
		/// Gets the aggregation property information of this entity
		/// </summary>
		/// <returns>An empty list, as this entity has no aggregation properties</returns>
		public override List<AggregationPropertyInformation> GetAggregationsInfo()
		{
			var result = new List<AggregationPropertyInformation>()
			{};
			return result;
		}
		#endregion Setting support (for deserialization) - EntitiesChanged
		#region Child/parent navigation

		/// <summary>
		/// Change to new status true if the entity had compositions
		/// </summary>
		/// <param name="deep">Weather or not to go deep in the graph replacing the Ids with 0 for the related entities</param>
		public override void MarkCompositionsNew(bool deep)
		{
			foreach (var entity in Aggregations)
			{
				entity.MarkNew(deep);
			}
			foreach (var entity in Compositions)
			{
				entity.MarkNew(deep);
			}
		}

		#endregion Child/parent navigation
		#region Serialization meta information

		private static object _xmlConfigLockObj = new object();
		private static XmlSerializationConfig _defaultXmlConfig = null;
		/// <summary>
		/// Gets the default XmlSerializationConfig that should be used when serializing this entity in Xml format
		/// </summary>
		/// <returns>Property containing all the needed information in order to be able to serialize this entity in Xml format</returns>
		public override XmlSerializationConfig GetDefaultXmlSerializationConfiguration()
		{
			if (_defaultXmlConfig == null)
			{
				lock (_xmlConfigLockObj)
				{
					if (_defaultXmlConfig == null)
					{
						var __result = new XmlSerializationConfig();
							var __attributeConfig = new AttributeXmlSerializationConfig();
							var __elemConfig = new ElementXmlSerializationConfig();
							__result.AddFieldSerialization("Id", __attributeConfig);
							__result.AddFieldSerialization("VersionNumber", __attributeConfig);
							__result.AddFieldSerialization("Aggregations", __elemConfig);
							__result.AddFieldSerialization("Compositions", __elemConfig);
						_defaultXmlConfig = __result;
					}
				}
			}
			return _defaultXmlConfig;
		}

		#endregion Serialization meta information
		#region Override object members and IEquatable interface

		public override bool Equals(object other)
		{
			return (other is ComplexEntity) ? this.Equals((ComplexEntity)other, (BaseEntityComparisonOptionsCollection)null) : false;
		}

		public override int GetHashCode()
		{
			return base.GetHashCode();
		}
		/// <summary>
		/// Compares this instance to another one and returns true if this 2 entities and their full object graphs of they childs is with the same values
		/// </summary>
		/// <param name="other">The instance to compare to</param>
		/// <param name="compareOptionsList">Entity comparison options list. If not null, allows the caller to specifiy a comparison effort "threshold" - what properties to compare and what to ignore. Also allows the caller to specify a specific interface/base class/class to compare the properties for - ORly to compare the properties from a specific implementation. As last, it allows the caller to specify specific properties to compare for a certain class - for ORly comparing the properties from a specific implementation. </param>
		/// <returns>True if the other instance has the same values</returns>
		public bool Equals(ComplexEntity other, BaseEntityComparisonOptionsCollection compareOptionsList)
		{
			return this.Equals(other, compareOptionsList, null);
		}

		/// <summary>
		/// Compares this instance to another one and returns true if this 2 entities and their full object graphs of they childs is with the same values
		/// </summary>
		/// <param name="other">The instance to compare to</param>
		/// <param name="compareOptionsList">Entity comparison options list. If not null, allows the caller to specifiy a comparison effort "threshold" - what properties to compare and what to ignore. Also allows the caller to specify a specific interface/base class/class to compare the properties for - ORly to compare the properties from a specific implementation. As last, it allows the caller to specify specific properties to compare for a certain class - for ORly comparing the properties from a specific implementation. </param>
		/// <param name="compareHandler">Compare implementation to execute before comparing entities - OnEquals is called after this</param>
		/// <returns>True if the other instance has the same values</returns>
		public bool Equals(ComplexEntity other, BaseEntityComparisonOptionsCollection compareOptionsList, BaseEntityComparisonOptionsShouldCompareObjectsHandler compareHandler)
		{
			bool result = true;

			if(compareHandler == null || compareHandler(this, other))
			{
				if (other != null)
				{
					var itemOptions = (compareOptionsList != null ? compareOptionsList.GetOptionsForType(this.GetType()) : null);
					bool propertiesValueEquals = (itemOptions == null || itemOptions.CompareAllValues);

					if (result && (itemOptions == null || itemOptions.ShouldCompare("Aggregations")))
					{
						if (other.Aggregations == null && this.Aggregations == null)
						{
							result = true;
						}
						else
						{
							if (this.Aggregations != null && other.Aggregations != null)
							{
								if (this.Aggregations.Count == other.Aggregations.Count)
								{
									for (int idx = 0; result && idx < this.Aggregations.Count; idx++)
									{
										if (this.Aggregations[idx] == null && other.Aggregations[idx] == null)
										{
											result = true;
										}
										else if (this.Aggregations[idx] != null && other.Aggregations[idx] != null)
										{
											result = this.Aggregations[idx].Equals(other.Aggregations[idx], compareOptionsList, compareHandler);
										}
										else
										{
											result = false;
										}
									}
								}
								else
								{
									result = false;
								}
							}
							else
							{
								result = false;
							}
						}
					}

					if (result && (itemOptions == null || itemOptions.ShouldCompare("Compositions")))
					{
						if (other.Compositions == null && this.Compositions == null)
						{
							result = true;
						}
						else
						{
							if (this.Compositions != null && other.Compositions != null)
							{
								if (this.Compositions.Count == other.Compositions.Count)
								{
									for (int idx = 0; result && idx < this.Compositions.Count; idx++)
									{
										if (this.Compositions[idx] == null && other.Compositions[idx] == null)
										{
											result = true;
										}
										else if (this.Compositions[idx] != null && other.Compositions[idx] != null)
										{
											result = this.Compositions[idx].Equals(other.Compositions[idx], compareOptionsList, compareHandler);
										}
										else
										{
											result = false;
										}
									}
								}
								else
								{
									result = false;
								}
							}
							else
							{
								result = false;
							}
						}
					}

					if (result)
					{
						if (propertiesValueEquals && (itemOptions == null || itemOptions.ShouldCompare("Id")))
						{
							result = Id.Equals(other.Id);
						}
					}
				}
				else
				{
					result = false;
				}
			}

			return result;
		}
		#endregion Override object members and IEquatable interface

		#region IBaseEntity interface implementation

		public override Repository GetRepository()
		{
			return Repository;
		}

		/// <summary>
		/// Returns true if the auto merge functionality can merge this entity instance with another entity
		/// </summary>
		/// <param name="entity"></param>
		/// <returns></returns>
		public override bool AutoMergeIsPossible(BaseEntity entity)
		{
			return true;
		}

		/// <summary>
		/// This method will copy the values of only the fields (properties - excluding compositions) from the specified entity into this instance. Used when SaveAll is performed and version number of the existing entity is different from the one of the entity that is about to be saved
		/// </summary>
		/// <param name="entity">Excpeted to be an instance of the current type, or an inherited one</param>
		public override void MergeVersions(BaseEntity entity)
		{
			var entityTyped = (ComplexEntity)entity;

			this.VersionNumber = entityTyped.VersionNumber;
		}


		/// <summary>
		/// Performs cleanup logic - setting all child entities IsDirty to false, marking the object as not new (already persisted)
		/// and clearing the removed ids
		/// </summary>
		protected override void OnAfterPersist()
		{
			base.OnAfterPersist();

			if (AggregationsFilled)
			{
				foreach (var obj in Aggregations)
				{
					obj.IsDirty = false;
					obj.AfterPersist();
				}
			}
			if (AggregationsRemovedIdsFilled && Aggregations.RemovedIds != null)
			{
				Aggregations.RemovedIds.Clear();
			}


			if (CompositionsFilled)
			{
				foreach (var obj in Compositions)
				{
					obj.IsDirty = false;
					obj.AfterPersist();
				}
			}
			if (CompositionsRemovedIdsFilled && Compositions.RemovedIds != null)
			{
				Compositions.RemovedIds.Clear();
			}
		}
		#endregion IBaseEntity interface implementation


		#region From DataReader

		protected override void FillInternal(IDataReader dr)
		{
			base.FillInternal(dr);
		}
		#endregion From DataReader

		#region IndexableEntity pattern
		public static bool IsIndexable { get { return false; } }
		#endregion IndexableEntity pattern

		#region Validation

		/// <summary>
		/// Validates the data object values 
		/// </summary>
		public virtual void Validate()
		{

		}

		#endregion Validation




	}
}
#endregion VersionNumber 1
