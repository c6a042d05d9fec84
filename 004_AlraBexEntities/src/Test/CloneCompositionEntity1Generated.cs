using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Transactions;
using System.Xml;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Serialization;

namespace AlraBex.Entities.Test
{
	// [MDA] CLASS GENERATED

	/// <summary>
	/// A class representing the <see cref="CloneCompositionEntity1"/> entity.<p />
	/// The base class for <see cref="CloneCompositionEntity1"/>, containing all the generated code.<p />
	/// When writing custom code, the <see cref="CloneCompositionEntity1"/> class should be used instead of this one, because the latter will be overwritten from time to time!
	/// </summary>
	[Serializable]
	[BaseEntityMetaData(XmlElementName = CLASS_NAME, TypeCode = -1720006714)]
	[System.CodeDom.Compiler.GeneratedCode("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
	public abstract class CloneCompositionEntity1Generated : UniqueIdentifiedBaseEntity
    { 
		#region Constants 

		public const string CLASS_NAME = "AlraBex.Entities.Test.CloneCompositionEntity1";
		public const string ENTITY_NAME = "CloneCompositionEntity1";
		#endregion

		#region Fields 

		private String _Name;

		private EntityList<CloneBaseEntity> _Comp;
		#endregion

		#region Properties

		public override string ClassName { get { return CLASS_NAME; } }
		public override string EntityName { get { return ENTITY_NAME; } }

		/// <summary>
		/// The name of the <see cref="CloneCompositionEntity1"/> entity.
		/// </summary>
		public virtual String Name
		{
			get { return _Name; }
			set
			{
				if (CompareProperty(_Name, value) == false)
				{
					// The Persistence value is set before the actual one!
					AddPersistenceValue("Name", _Name);
					_Name = value;
				}
			}
		}
		private static readonly object _xmlConfigLockObj = new object();
		private static XmlSerializationConfig _defaultXmlConfig = null;

		/// <summary>
		/// The <see cref="CloneCompositionEntity1"/> composition collection of <see cref="CloneBaseEntity"/> objects.
		/// </summary>
		[XmlIgnore]
		public virtual EntityList<CloneBaseEntity> Comp
		{
			get
			{
				if (_Comp == null)
				{
					if (IsNew || Id <= 0 || RuntimeState == BaseEntityStateEnum.Deleted)
					{
						_Comp = new EntityList<CloneBaseEntity>(new List<CloneBaseEntity>(), 0, Int32.MaxValue);
					}
					else if (Id > 0)
					{
						_Comp = CloneBaseEntityGenerated.Repository.ByCloneCompositionEntity1Comp(Id);
						foreach (var item in _Comp)
						{
							item.CloneCompositionEntity1Comp = (CloneCompositionEntity1)this;
						}
					}
					_Comp.AddedItem += OnCloneBaseEntityAddedToComp;
					_Comp.RemovedItem += OnCloneBaseEntityRemovedFromComp;
				}
				return _Comp;
			}
			set
			{
				if (_Comp != value)
				{
					if (_Comp != null)
					{
						_Comp.AddedItem -= OnCloneBaseEntityAddedToComp;
						_Comp.RemovedItem -= OnCloneBaseEntityRemovedFromComp;
						foreach (var item in _Comp)
						{
							item.CloneCompositionEntity1Comp = null;
						}
					}

					_Comp = value;

					if (_Comp != null)
					{
						_Comp.AddedItem += OnCloneBaseEntityAddedToComp;
						_Comp.RemovedItem += OnCloneBaseEntityRemovedFromComp;
						foreach (var item in _Comp)
						{
							item.CloneCompositionEntity1Comp = (CloneCompositionEntity1)this;
						}
					}
				}
			}
		}

		protected virtual void OnCloneBaseEntityAddedToComp(CustomListEventArgs<CloneBaseEntity> args)
		{
			args.Item.CloneCompositionEntity1Comp = (CloneCompositionEntity1)this;
		}

		protected virtual void OnCloneBaseEntityRemovedFromComp(CustomListEventArgs<CloneBaseEntity> args)
		{
			args.Item.CloneCompositionEntity1Comp = null;
		}

		/// <summary>
		/// Indicates if the <see cref="Comp"/> collection has been filled with data.<p />
		/// If this is false, accessing the <see cref="Comp"/> can result in a Data Base call to fetch the relevant data.
		/// </summary>
		public virtual bool CompFilled
		{
			get { return _Comp != null && _Comp.Count > 0; }
		}
		public virtual bool CompRemovedIdsFilled
		{
			get { return _Comp != null && _Comp.RemovedIds.Count > 0; }
		}
		#endregion

		#region Repository

		private static volatile CloneCompositionEntity1Repository repository;
		private static String dataBaseName = "MDATests";
		/// <summary>
		/// A <see cref="CloneCompositionEntity1Repository"/> for querying <see cref="CloneCompositionEntity1"/> objects.
		/// </summary>
		public static CloneCompositionEntity1Repository Repository
		{ 
			get
			{
				if (repository == null)
				{
					lock (typeof(CloneCompositionEntity1))
					{
						if (repository == null)
						{
							CloneCompositionEntity1Repository newRepository = new CloneCompositionEntity1Repository(dataBaseName);
							newRepository.Initialize();
							repository = newRepository;
						}
					}
				}

				return repository;
			}
			set { repository = value; }
		} 

		#endregion

		#region Persistance 

		public override void Persist()
		{
			using (TransactionScope transaction = new TransactionScope(TransactionScopeOption.Required, DefaultTransactionOptions))
			{
				Repository.Save((CloneCompositionEntity1)this);
				OnAfterPersist();
				transaction.Complete();
			}		
		}

		public override void Delete()
		{
			using (TransactionScope transaction = new TransactionScope(TransactionScopeOption.Required, DefaultTransactionOptions))
			{
				Repository.Delete((CloneCompositionEntity1)this);
				OnAfterPersist();
				transaction.Complete();
			}
		}

		#endregion

		#region Clone

		public override object Clone()
		{
			return Clone(EntityCloneConfiguration.DefaultConfiguration);
		}

		public virtual CloneCompositionEntity1 Clone(bool markAsNew)
		{
			EntityCloneConfiguration config = new EntityCloneConfiguration() { MarkAsNew = markAsNew };
			return Clone(config);
		}

		public virtual CloneCompositionEntity1 Clone(EntityCloneConfiguration configuration)
		{
			CloneCompositionEntity1 clone = new CloneCompositionEntity1();
			
			if (configuration.CleanParents)
			{
				configuration.CleanParents = false; // So that the childs don't clean the parents...
			}
			
			if (Comp != null && !configuration.WithoutChilds && Comp.Count > 0)
			{
				clone.Comp = new EntityList<CloneBaseEntity>(new List<CloneBaseEntity>(), 0, Int32.MaxValue);
				foreach (CloneBaseEntity entity in Comp)
				{
					CloneBaseEntity cloneChild = entity.Clone(configuration);
					cloneChild.CloneCompositionEntity1Comp = clone;
					clone.Comp.Add(cloneChild);
				}
			}
			
			clone.Id = this.Id;
			clone.Name = this.Name;
			clone.VersionNumber = this.VersionNumber;
			if (configuration.MarkAsNew)
			{
				clone.MarkNew();
				clone.Id = GenerateRandomId();
				clone.UniqueIdentifier = null;
			}

			if (configuration.RefreshUniqueIdentifiers)
			{
				clone.AssignUniqueIdentifier();
			}
			else if (!configuration.MarkAsNew)
			{
				clone.UniqueIdentifier = this.UniqueIdentifier;
			}
			return clone;
		}

		#endregion

		#region Serialization

		public override int GetSerializationTypeCode()
		{
			return -1720006714;
		}

		public override string GetXmlSerializationElementName()
		{
			return CLASS_NAME;
		}

		protected override void SerializeFields(BinaryWriter bw)
		{
			if (Comp != null && (Comp.Count > 0 || (Comp.RemovedIds != null && Comp.RemovedIds.Count > 0)))
			{
				bw.Write((short)2);
				int count = Comp != null ? Comp.Count : 0;
				int removedCount = (Comp != null && Comp.RemovedIds != null) ? Comp.RemovedIds.Count : 0;
				bw.Write(count);
				bw.Write(removedCount);
				for (int i = 0; i < count; i++)
				{
					Comp[i].SerializeToBinary(bw);
				}
				for (int i = 0; i < removedCount; i++)
				{
					bw.Write(Comp.RemovedIds[i]);
				}
			}
			if (Name != null)
			{
				bw.Write((short)11);
				bw.Write(Name);
			}
			if (UniqueIdentifier != null)
			{
				bw.Write((short)13);
				bw.Write(UniqueIdentifier);
			}
			bw.Write(GO_TO_BASE_SERIALIZATION_TOKEN);
			base.SerializeFields(bw);
		}

		protected override void DeserializeFieldsFromBinary(BinaryReader br)
		{
			for (short token = br.ReadInt16(); token != END_OF_OBJECT_SERIALIZATION_TOKEN && token != END_OF_SERIALIZATION_STREAM_TOKEN; token = br.ReadInt16())
			{
				if (token == 0)
				{
					base.DeserializeFieldsFromBinary(br);
				}
				else if (token == 2)
				{
					int count = br.ReadInt32();
					int removedCount = br.ReadInt32();
					Comp = new EntityList<CloneBaseEntity>(count);
					for (int i = 0; i < count; i++)
					{
						Comp.Add(BaseEntityDeserializer.DeserializeFromBinary<CloneBaseEntity>(br));
					}
					for (int i = 0; i < removedCount; i++)
					{
						Comp.RemovedIds.Add(br.ReadInt64());
					}
				}
				else if (token == 11)
				{
					Name = br.ReadString();
				}
				else if (token == 13)
				{
					UniqueIdentifier = br.ReadString();
				}
			}
		}

		protected override void SerializeFieldAsXmlAttribute(XmlWriter writer, AttributeXmlSerializationConfig config, string fieldName, string attributeName)
		{
			if (string.Equals(fieldName, "Comp") && Comp != null && Comp.Count > 0)
			{
				writer.WriteAttributeString(attributeName, Comp.ToString());
				return;
			}
			if (string.Equals(fieldName, "Name") && Name != null)
			{
				writer.WriteAttributeString(attributeName, Name.ToString());
				return;
			}
			if (string.Equals(fieldName, "UniqueIdentifier") && UniqueIdentifier != null)
			{
				writer.WriteAttributeString(attributeName, UniqueIdentifier.ToString());
			}
		}

		protected override void SerializeFieldAsXmlAttributeExtended(Dictionary<string, BaseEntityToSerialize> aggregatedEntities, string currentPath, XmlWriter writer, AttributeXmlSerializationConfig config, string fieldName, string attributeName)
		{
			if (string.Equals(fieldName, "Comp") && Comp != null && Comp.Count > 0)
			{
				writer.WriteAttributeString(attributeName, Comp.ToString());
				return;
			}
			if (string.Equals(fieldName, "Name") && Name != null)
			{
				writer.WriteAttributeString(attributeName, Name.ToString());
				return;
			}
			if (string.Equals(fieldName, "UniqueIdentifier") && UniqueIdentifier != null)
			{
				writer.WriteAttributeString(attributeName, UniqueIdentifier.ToString());
			}
		}

		protected override void SerializeFieldAsXmlElement(XmlWriter writer, ElementXmlSerializationConfig elemConfig, string fieldName, string elementName)
		{
			if (string.Equals(fieldName, "Comp") && Comp != null && Comp.Count > 0)
			{
				writer.WriteStartElement(elementName);
				Comp.ToXml(writer, elemConfig);
				writer.WriteEndElement();
				return;
			}
			if (string.Equals(fieldName, "Name") && Name != null)
			{
				writer.WriteElementString(elementName, Name.ToString());
				return;
			}
			if (string.Equals(fieldName, "UniqueIdentifier") && UniqueIdentifier != null)
			{
				writer.WriteElementString(elementName, UniqueIdentifier.ToString());
			}
		}

		protected override void SerializeFieldAsXmlElementExtended(Dictionary<string, BaseEntityToSerialize> aggregatedEntities, string currentPath, XmlWriter writer, ElementXmlSerializationConfig elemConfig, string fieldName, string elementName)
		{
			if (string.Equals(fieldName, "Comp") && Comp != null && Comp.Count > 0)
			{
				writer.WriteStartElement(elementName);
				Comp.ToXml(writer, elemConfig);
				writer.WriteEndElement();
				return;
			}
			if (string.Equals(fieldName, "Name") && Name != null)
			{
				writer.WriteElementString(elementName, Name.ToString());
				return;
			}
			if (string.Equals(fieldName, "UniqueIdentifier") && UniqueIdentifier != null)
			{
				writer.WriteElementString(elementName, UniqueIdentifier.ToString());
			}
		}

		protected override void DeserializeFieldFromXmlElement(XmlReader reader, string fieldName, ElementXmlSerializationConfig elemConfig)
		{
			if (string.Equals(fieldName, "Comp"))
			{
				Comp = new EntityList<CloneBaseEntity>(reader, elemConfig);
				return;
			}
			if (string.Equals(fieldName, "Name"))
			{
				reader.Read();
				Name = reader.Value;
				reader.Read();
				return;
			}
			if (string.Equals(fieldName, "UniqueIdentifier"))
			{
				reader.Read();
				UniqueIdentifier = reader.Value;
				reader.Read();
			}
		}

		public override void SetFieldValue(string fieldName, string fieldValue)
		{
			if (string.Equals(fieldName, "Comp"))
			{
				throw new NotSupportedException("Cannot set the value of the composition field named \"Comp\" from a String because its not supported!");
			}
			if (string.Equals(fieldName, "Name"))
			{
				_Name = fieldValue;
				return;
			}
			if (string.Equals(fieldName, "UniqueIdentifier"))
			{
				UniqueIdentifier = fieldValue;
			}
		}

		public override void SetAggregationValue(string fieldName, BaseEntity value)
		{
			throw new NotSupportedException(string.Format("Unknown Aggregation field: {0}!", fieldName));
		}

		public override List<AggregationPropertyInformation> GetAggregationsInfo()
		{
			List<AggregationPropertyInformation> aggregations = new List<AggregationPropertyInformation>();
			return aggregations;
		}

		public override void MarkCompositionsNew(bool deep)
		{
			foreach (BaseEntity entity in Comp)
			{
				entity.MarkNew(deep);
			}
		}

		#endregion

		#region Xml Serialization

		public override XmlSerializationConfig GetDefaultXmlSerializationConfiguration()
		{
			if (_defaultXmlConfig == null)
			{
				lock (_xmlConfigLockObj)
				{
					if (_defaultXmlConfig == null)
					{
						XmlSerializationConfig xmlConfig = new XmlSerializationConfig();

						AttributeXmlSerializationConfig attributeXmlConfig = new AttributeXmlSerializationConfig();
						ElementXmlSerializationConfig elementXmlConfig = new ElementXmlSerializationConfig();

						xmlConfig.AddFieldSerialization("Id", attributeXmlConfig);
						xmlConfig.AddFieldSerialization("VersionNumber", attributeXmlConfig);
						xmlConfig.AddFieldSerialization("Comp", elementXmlConfig);
						xmlConfig.AddFieldSerialization("Name", attributeXmlConfig);
						xmlConfig.AddFieldSerialization("UniqueIdentifier", attributeXmlConfig);

						_defaultXmlConfig = xmlConfig;
					}
				}
			}
			return _defaultXmlConfig;
		}

		#endregion

		#region Compare

		public override bool Equals(Object other)
		{
			return Equals(other as CloneCompositionEntity1, null);
		}

		public override int GetHashCode()
		{
			return base.GetHashCode();
		}

		public bool Equals(CloneCompositionEntity1 other, BaseEntityComparisonOptionsCollection compareOptionsList)
		{
			return Equals(other, compareOptionsList, null);
		}

		public bool Equals(CloneCompositionEntity1 other, BaseEntityComparisonOptionsCollection compareOptionsList, BaseEntityComparisonOptionsShouldCompareObjectsHandler compareHandler)
		{
			bool equal = true;
			if (compareHandler == null || compareHandler(this, other))
			{
				if (other != null)
				{
					BaseEntityComparisonOptions options = compareOptionsList != null ? compareOptionsList.GetOptionsForType(this.GetType()) : null;
					bool compareAllValues = options == null || options.CompareAllValues;

					if (equal)
					{
						if (options == null || options.ShouldCompare("Comp"))
						{
							if ((other.Comp == null) && (Comp == null))
							{
								equal = true;
							}
							else
							{
								if ((Comp != null) && (other.Comp != null))
								{
									if (Comp.Count == other.Comp.Count)
									{
										for (int i = 0; equal && (i < Comp.Count); i++)
										{
											if ((Comp[i] == null) && (other.Comp[i] == null))
											{
												equal = true;
											}
											else
											{
												if ((Comp[i] != null) && (other.Comp[i] != null))
												{
													equal = Comp[i].Equals(other.Comp[i], compareOptionsList, compareHandler);
												}
												else
												{
													equal = false;
												}
											}
										}
									}
									else
									{
										equal = false;
									}
								}
								else
								{
									equal = false;
								}
							}
						}
					}

					if (equal)
					{
						if (compareAllValues)
						{
							if (options == null || options.ShouldCompare("Id"))
							{
								equal = (Id.Equals(other.Id));
							}
						}
					}

					if (equal)
					{
						if (options == null || options.ShouldCompare("Name"))
						{
							if ((other.Name == null) && (Name == null))
							{
								equal = true;
							}
							else
							{
								if ((Name != null) && (other.Name != null))
								{
									equal = (Name.Equals(other.Name));
								}
								else
								{
									equal = false;
								}
							}
						}
					}

					if (equal)
					{
						if (options == null || options.ShouldCompare("UniqueIdentifier"))
						{
							if ((other.UniqueIdentifier == null) && (UniqueIdentifier == null))
							{
								equal = true;
							}
							else
							{
								if ((UniqueIdentifier != null) && (other.UniqueIdentifier != null))
								{
									equal = (UniqueIdentifier.Equals(other.UniqueIdentifier));
								}
								else
								{
									equal = false;
								}
							}
						}
					}
				}
				else
				{
					equal = false;
				}
			}

			return equal;
		}

		#endregion

		#region Relationship Methods
		/// <summary>
		/// Returns the repository for the current Entity.
		/// </summary>
		/// <returns>Returns the repository for the current Entity.</returns>
		public override Repository GetRepository()
		{
			return Repository;
		}

		#endregion		

		#region AutoMergeVersions

		public override bool AutoMergeIsPossible(BaseEntity entity)
		{
			CloneCompositionEntity1 compareEntity = (CloneCompositionEntity1)entity;
			bool canAutomerge = true;
			if (true && base.DirtyProperties != null && base.DirtyProperties.Count > 0)
			{
				foreach (string dirtyProperty in base.DirtyProperties)
				{
					switch (dirtyProperty)
					{
						case "Name":
							{
								if (false || !object.Equals(base.GetPersistenceValue("Name"), compareEntity.Name))
								{
									canAutomerge = false;
								}
							}
							break;
						case "UniqueIdentifier":
							{
								if (false || !object.Equals(base.GetPersistenceValue("UniqueIdentifier"), compareEntity.UniqueIdentifier))
								{
									canAutomerge = false;
								}
							}
							break;
					}
					if (canAutomerge == false)
					{
						break;
					}
				}
			}
			return canAutomerge;
		}

		public override void MergeVersions(BaseEntity entity)
		{
			CloneCompositionEntity1 compareEntity = (CloneCompositionEntity1)entity;
			if (DirtyProperties == null || !DirtyProperties.ContainsKey("Name")) this.Name = compareEntity.Name;
			if (DirtyProperties == null || !DirtyProperties.ContainsKey("UniqueIdentifier")) this.UniqueIdentifier = compareEntity.UniqueIdentifier;
			this.VersionNumber = compareEntity.VersionNumber;
		}

		#endregion

		#region AfterPersist

		protected override void OnAfterPersist()
		{
			base.OnAfterPersist();
			if (CompFilled)
			{
				foreach (CloneBaseEntity obj in Comp)
				{
					obj.IsDirty = false;
					obj.AfterPersist();
				}
			}
			if (CompRemovedIdsFilled)
			{
				if (Comp.RemovedIds != null)
					Comp.RemovedIds.Clear();
			}
		}

		#endregion

		#region  FillInternal

		protected override void FillInternal(IDataReader dr)
		{
			base.FillInternal(dr);
			if (!dr.IsDBNull(dr.GetOrdinal("Name")))
				_Name = GetString(dr, "Name");
		}

		#endregion

		#region Misc

		/// <summary>
		/// Indicates if an entity is indexable
		/// </summary>
		public static bool IsIndexable
		{
			get { return false; }
		}

		/// <summary>
		/// Checks if the entity is valid.
		/// Should be overridden by decendant generator code if validation should be performed
		/// </summary>
		public virtual void Validate()
		{
		}

		#endregion
	}
}
