// ReSharper disable once CheckNamespace
namespace AlraBex.Entities.Test
{
	using System;
	using System.Data;
	using System.Collections.Generic;
	using System.Text;
	using System.IO;
	using System.Linq;
	using System.Transactions;
	using System.Xml;
	using System.Xml.Serialization;
	using Microsoft.Practices.EnterpriseLibrary.Data;
	using Fenlalio.CommonLibrary.Collections;
	using Fenlalio.CommonLibrary.Entities;
	using Fenlalio.CommonLibrary.Serialization;
	using Fenlalio.ReferenceData.Entities.Client;

	/// <summary>
	/// The abstract entity object providing the generated properties and methods for the <see cref="ChildEntityList"/> type.
	/// </summary>
	/// <remarks>
	/// Do not code directly against this generated class.  
	/// If you need to add to or modify this type, please use the public <see cref="ChildEntityList"/> class.
	/// </remarks>
	[System.CodeDom.Compiler.GeneratedCode("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
	[System.Serializable()]
	[BaseEntityMetaDataAttribute(TypeCode = -198423998, XmlElementName = "AlraBex.Entities.Test.ChildEntityList")]
	public abstract class ChildEntityListGenerated : BaseEntity
	{
		public const string CLASS_NAME = "AlraBex.Entities.Test.ChildEntityList";
		public const string ENTITY_NAME = "ChildEntityList";
		
		private EntityList<GrandChildListEntity> _Children;
		private string _Name;
		private long? _ParentId;
		private CompositionAttributesEntity _Parent;
		private long? _RootEntityListCompositionId;
		private RootEntity _RootEntityListComposition;
		private long? _RootEntityWithSingleCompositionListCompositionId;
		private RootEntityWithSingleComposition _RootEntityWithSingleCompositionListComposition;

		protected ChildEntityListGenerated()
		{
		}

		public override string ClassName
		{
			get { return CLASS_NAME; }
		}
		public override string EntityName
		{
			get { return ENTITY_NAME; }
		}
		[XmlIgnore()]
		public virtual EntityList<GrandChildListEntity> Children
		{
			get
			{
				if (_Children == null)
				{
					// We must account for the situation where an Id is set but the entity does not exist in the DB
					if (this.IsNew || Id <= 0 || RuntimeState == BaseEntityStateEnum.MarkedAsDeleted) 
					{
						_Children = new EntityList<GrandChildListEntity>(new List<GrandChildListEntity>(), 0, int.MaxValue);
					}
					else if (Id > 0) 
					{
						_Children = GrandChildListEntityGenerated.Repository.ByChildEntityListChildren(this.Id);
						foreach (GrandChildListEntity child in _Children) { child.ChildEntityListChildren = (ChildEntityList)this; }
					}
					_Children.AddedItem += OnGrandChildListEntityAddedToChildren;
					_Children.RemovedItem += OnGrandChildListEntityRemovedFromChildren;
				}

				return _Children;
			}
			set
			{
				if (_Children != value) 
				{
					if (_Children != null) 
					{
						_Children.AddedItem -= OnGrandChildListEntityAddedToChildren;
						_Children.RemovedItem -= OnGrandChildListEntityRemovedFromChildren;
						foreach (GrandChildListEntity i in _Children) { i.ChildEntityListChildren = null; }
					}

					_Children = value;
					
					if (_Children != null) 
					{
						_Children.AddedItem += OnGrandChildListEntityAddedToChildren;
						_Children.RemovedItem += OnGrandChildListEntityRemovedFromChildren;
						foreach (GrandChildListEntity i in _Children) { i.ChildEntityListChildren = (ChildEntityList)this; }
					}
				}
			}
		}

		protected virtual void OnGrandChildListEntityAddedToChildren(CustomListEventArgs<GrandChildListEntity> args)
		{
			args.Item.ChildEntityListChildren = (ChildEntityList)this;
		}

		protected virtual void OnGrandChildListEntityRemovedFromChildren(CustomListEventArgs<GrandChildListEntity> args)
		{
			args.Item.ChildEntityListChildren = null;
		}

		/// <summary>
		/// Returns true if the composition reference type named 'Children' has completed initialization, otherwise false
		/// </summary>
		public virtual bool ChildrenFilled
		{
			get { return _Children != null && _Children.Count > 0; }
		}

		/// <summary>
		/// Returns true if the removed Id collection within the composition reference type named 'Children' has completed initialization, otherwise false
		/// </summary>
		public virtual bool ChildrenRemovedIdsFilled
		{
			get { return _Children != null && _Children.RemovedIds.Count > 0; }
		}
		public virtual string Name
		{
			get { return _Name; }
			set 
			{
				if (!CompareProperty(_Name, value)) 
				{
					AddPersistenceValue("Name", _Name);
					_Name = value;
				}
			}
		}
		[XmlIgnore()]
		public virtual CompositionAttributesEntity Parent
		{
			get 
			{
				if (RuntimeState != BaseEntityStateEnum.MarkedAsDeleted)
				if (_Parent == null
				&& ((_ParentId != null && _ParentId.Value > 0) == true))
				{
					_Parent = CompositionAttributesEntityGenerated.Repository.GetById(ParentId.Value);
				}
				return _Parent;
			}
			set 
			{
				if (_Parent != value) 
				{
					_Parent = value;
				}

				if (value == null)
				{
					ParentId = null;
				}
				else
				{
					ParentId = value.Id;
				}
			}
		}
		public virtual long? ParentId
		{
			get
			{
				if (_Parent != null &&
				((_Parent.Id != _ParentId) || (_ParentId == null)))
				{
					_ParentId = _Parent.Id;
				}
				return _ParentId;
			}
			set 
			{
				if (!CompareProperty(_ParentId, value)) 
				{
					if (_Parent != null &&
					((_Parent.Id != value) || (value == null)))
					{
						_Parent = null;
					}
					AddPersistenceValue("ParentId", _ParentId);
					_ParentId = value;
				}
			}
		}

		/// <summary>
		/// Returns true if the instance of the relational id type named 'ParentId' has completed initialization, otherwise false
		/// </summary>
		public virtual bool ParentFilled
		{
			get { return _ParentId.HasValue; }
		}
		[XmlIgnore()]
		public virtual RootEntity RootEntityListComposition
		{
			get 
			{
				if (RuntimeState != BaseEntityStateEnum.MarkedAsDeleted)
				if (_RootEntityListComposition == null
				&& ((_RootEntityListCompositionId != null && _RootEntityListCompositionId.Value > 0) == true))
				{
					_RootEntityListComposition = RootEntityGenerated.Repository.GetById(RootEntityListCompositionId.Value);
				}
				return _RootEntityListComposition;
			}
			set 
			{
				if (_RootEntityListComposition != value) 
				{
					_RootEntityListComposition = value;
				}

				if (value == null)
				{
					RootEntityListCompositionId = null;
				}
				else
				{
					RootEntityListCompositionId = value.Id;
				}
			}
		}
		public virtual long? RootEntityListCompositionId
		{
			get
			{
				if (_RootEntityListComposition != null &&
				((_RootEntityListComposition.Id != _RootEntityListCompositionId) || (_RootEntityListCompositionId == null)))
				{
					_RootEntityListCompositionId = _RootEntityListComposition.Id;
				}
				return _RootEntityListCompositionId;
			}
			set 
			{
				if (!CompareProperty(_RootEntityListCompositionId, value)) 
				{
					if (_RootEntityListComposition != null &&
					((_RootEntityListComposition.Id != value) || (value == null)))
					{
						_RootEntityListComposition = null;
					}
					AddPersistenceValue("RootEntityListCompositionId", _RootEntityListCompositionId);
					_RootEntityListCompositionId = value;
				}
			}
		}

		/// <summary>
		/// Returns true if the instance of the relational id type named 'RootEntityListCompositionId' has completed initialization, otherwise false
		/// </summary>
		public virtual bool RootEntityListCompositionFilled
		{
			get { return _RootEntityListCompositionId.HasValue; }
		}
		[XmlIgnore()]
		public virtual RootEntityWithSingleComposition RootEntityWithSingleCompositionListComposition
		{
			get 
			{
				if (RuntimeState != BaseEntityStateEnum.MarkedAsDeleted)
				if (_RootEntityWithSingleCompositionListComposition == null
				&& ((_RootEntityWithSingleCompositionListCompositionId != null && _RootEntityWithSingleCompositionListCompositionId.Value > 0) == true))
				{
					_RootEntityWithSingleCompositionListComposition = RootEntityWithSingleCompositionGenerated.Repository.GetById(RootEntityWithSingleCompositionListCompositionId.Value);
				}
				return _RootEntityWithSingleCompositionListComposition;
			}
			set 
			{
				if (_RootEntityWithSingleCompositionListComposition != value) 
				{
					_RootEntityWithSingleCompositionListComposition = value;
				}

				if (value == null)
				{
					RootEntityWithSingleCompositionListCompositionId = null;
				}
				else
				{
					RootEntityWithSingleCompositionListCompositionId = value.Id;
				}
			}
		}
		public virtual long? RootEntityWithSingleCompositionListCompositionId
		{
			get
			{
				if (_RootEntityWithSingleCompositionListComposition != null &&
				((_RootEntityWithSingleCompositionListComposition.Id != _RootEntityWithSingleCompositionListCompositionId) || (_RootEntityWithSingleCompositionListCompositionId == null)))
				{
					_RootEntityWithSingleCompositionListCompositionId = _RootEntityWithSingleCompositionListComposition.Id;
				}
				return _RootEntityWithSingleCompositionListCompositionId;
			}
			set 
			{
				if (!CompareProperty(_RootEntityWithSingleCompositionListCompositionId, value)) 
				{
					if (_RootEntityWithSingleCompositionListComposition != null &&
					((_RootEntityWithSingleCompositionListComposition.Id != value) || (value == null)))
					{
						_RootEntityWithSingleCompositionListComposition = null;
					}
					AddPersistenceValue("RootEntityWithSingleCompositionListCompositionId", _RootEntityWithSingleCompositionListCompositionId);
					_RootEntityWithSingleCompositionListCompositionId = value;
				}
			}
		}

		/// <summary>
		/// Returns true if the instance of the relational id type named 'RootEntityWithSingleCompositionListCompositionId' has completed initialization, otherwise false
		/// </summary>
		public virtual bool RootEntityWithSingleCompositionListCompositionFilled
		{
			get { return _RootEntityWithSingleCompositionListCompositionId.HasValue; }
		}

		public override string GetEntityUniqueCode
		{
			get { return Id.ToString(); }
		}

		#region Static Repository
		private static object _xmlConfigLockObj = new object();
		private static XmlSerializationConfig _defaultXmlConfig = null;
		private static string dataBaseName = "MDATests";

		private static volatile ChildEntityListRepository repository;
		/// <summary>
		/// Repository for the ChildEntityList entity
		/// </summary>
		public static ChildEntityListRepository Repository
		{
			get
			{
				if (repository == null)
				{
					lock (typeof(ChildEntityList))
					{
						if (repository == null)
						{
							ChildEntityListRepository newRepository = new ChildEntityListRepository(ChildEntityListGenerated.dataBaseName);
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
		
		#region Overrides
		public override void Persist()
		{
			using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required, DefaultTransactionOptions))
			{
 				ChildEntityList.Repository.Save((ChildEntityList)this);
				OnAfterPersist();
				ts.Complete();
			}
		}

		public override void Delete()
		{
			using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required, DefaultTransactionOptions))
			{
 				ChildEntityList.Repository.Delete((ChildEntityList)this);
				OnAfterPersist();
				ts.Complete();
			}
		}

		/// <summary>
		/// Provides a deep-copy of the ChildEntityList instance.
		/// </summary>
		/// <returns>Clone of the ChildEntityList instance being copied.</returns>
		public override object Clone()
		{
			return this.Clone( EntityCloneConfiguration.DefaultConfiguration);
		}

		/// <summary>
		/// Provides a deep-copy of the ChildEntityList instance.
		/// </summary>
		/// <param name="markAsNew">True to mark the copy as new, false to leave state intact.</param>
		/// <returns>Clone of the ChildEntityList instance being copied.</returns>
		public virtual ChildEntityList Clone(bool markAsNew)
		{
			return this.Clone( new EntityCloneConfiguration() { MarkAsNew = markAsNew } );
		}

		/// <summary>
		/// Provides a copy of the ChildEntityList instance.
		/// </summary>
		/// <returns>Clone of the ChildEntityList instance being copied.</returns>
		public virtual ChildEntityList Clone(EntityCloneConfiguration configuration)
		{
			var clone = new ChildEntityList();			

			if (configuration.CleanParents)
			{
				configuration.CleanParents = false; // Immediately turn false so it gets passed down to all children
				
				// Because the CleanParent property is set then we need to do the following:
				// Do not clone any Parent, RootComposition, or similar fields
			}
			else
			{
				clone.ParentId = (long?)ParentId;
				clone.RootEntityListCompositionId = (long?)RootEntityListCompositionId;
				clone.RootEntityWithSingleCompositionListCompositionId = (long?)RootEntityWithSingleCompositionListCompositionId;
			}

			if (Children != null && !configuration.WithoutChilds)
			if (Children.Count > 0)
			{
				clone.Children = new EntityList<GrandChildListEntity>(new List<GrandChildListEntity>(), 0, int.MaxValue);
				foreach (var child in Children)
				{
					var c = child.Clone(configuration);
					c.ChildEntityListChildren = clone;
					clone.Children.Add(c);
				}
			}
			clone.Id = this.Id;
			clone.Name = this.Name;
			clone.VersionNumber = this.VersionNumber;
			if (configuration.MarkAsNew)
			{
				clone.MarkNew();
				clone.Id = GenerateRandomId();
			}
			return clone;
		}

		public override int GetSerializationTypeCode()
		{
			return -198423998;
		}

		/// <summary>
		/// Returns the to be serialized entity name
		/// </summary>
		public override string GetXmlSerializationElementName()
		{
			return CLASS_NAME;
		}


		protected override void SerializeFields(BinaryWriter bw)
		{
			if (Children != null)
			if (Children.Count > 0 || (Children.RemovedIds != null && Children.RemovedIds.Count > 0))
			{
				bw.Write((short)2);
				int childrenCount = Children != null ? Children.Count : 0;
				int childrenRemovedCount = Children != null && Children.RemovedIds != null ? Children.RemovedIds.Count : 0;
				bw.Write(childrenCount);
				bw.Write(childrenRemovedCount);
				for (int i = 0; i < childrenCount; i++)
				{
					_Children[i].SerializeToBinary(bw);
				}
				for (int i = 0; i < childrenRemovedCount; i++)
				{
					bw.Write(Children.RemovedIds[i]);
				}
			}
			if (Name != null) { bw.Write((short)11); bw.Write(Name); }
			bw.Write(BaseEntity.GO_TO_BASE_SERIALIZATION_TOKEN);
			base.SerializeFields(bw);
		}

		protected override void DeserializeFieldsFromBinary(BinaryReader br)
		{
			for (short token = br.ReadInt16(); (token != END_OF_OBJECT_SERIALIZATION_TOKEN && token != END_OF_SERIALIZATION_STREAM_TOKEN); token = br.ReadInt16())
			{
				switch(token) 
				{
					case GO_TO_BASE_SERIALIZATION_TOKEN:
						base.DeserializeFieldsFromBinary(br);
						break;
					case 2:
						int childrenCount = br.ReadInt32();
						int childrenRemovedCount = br.ReadInt32();
						Children = new EntityList<GrandChildListEntity>(childrenCount);
						for (int i = 0; i < childrenCount; i++)
						{
							_Children.Add(BaseEntityDeserializer.DeserializeFromBinary<GrandChildListEntity>(br));
						}
						for (int i = 0; i < childrenRemovedCount; i++)
						{
							Children.RemovedIds.Add(br.ReadInt64());
						}
						break;
					case 11:
						Name = br.ReadString();
						break;
				}
			}
		}

		protected override void SerializeFieldAsXmlAttribute(XmlWriter writer, AttributeXmlSerializationConfig config, string fieldName, string attributeName)
		{
			if (string.Equals(fieldName, "Children"))
			{
				if (Children != null && _Children.Count > 0)
				{
					writer.WriteAttributeString(attributeName, Children.ToString());
				}
				return;
			}
			if (string.Equals(fieldName, "Name"))
			{
				if (Name != null)
				{
					writer.WriteAttributeString(attributeName, Name.ToString());
				}
				return;
			}
		}

		protected override void SerializeFieldAsXmlAttributeExtended(Dictionary<string, BaseEntityToSerialize> aggregatedEntities, string currentPath, XmlWriter writer, AttributeXmlSerializationConfig config, string fieldName, string attributeName)
		{
			if (string.Equals(fieldName, "Children"))
			{
				if (Children != null && _Children.Count > 0)
				{
					writer.WriteAttributeString(attributeName, Children.ToString());
				}
				return;
			}
			if (string.Equals(fieldName, "Name"))
			{
				if (Name != null)
				{
					writer.WriteAttributeString(attributeName, Name.ToString());
				}
				return;
			}
		}

		protected override void SerializeFieldAsXmlElement(XmlWriter writer, ElementXmlSerializationConfig elemConfig, string fieldName, string elementName)		
		{
			if (string.Equals(fieldName, "Children"))
			{
				if (Children != null && _Children.Count > 0)
				{
					writer.WriteStartElement(elementName);
					Children.ToXml(writer, elemConfig);
					writer.WriteEndElement();
				}
				return;
			}
			if (string.Equals(fieldName, "Name"))
			{
				if (Name != null)
				{
					writer.WriteElementString(elementName, Name.ToString());
				}
				return;
			}
		}

		protected override void SerializeFieldAsXmlElementExtended(Dictionary<string, BaseEntityToSerialize> aggregatedEntities, string currentPath, XmlWriter writer, ElementXmlSerializationConfig elemConfig, string fieldName, string elementName)		
		{
			if (string.Equals(fieldName, "Children"))
			{
				if (Children != null && _Children.Count > 0)
				{
					writer.WriteStartElement(elementName);
					Children.ToXml(writer, elemConfig);
					writer.WriteEndElement();
				}
				return;
			}
			if (string.Equals(fieldName, "Name"))
			{
				if (Name != null)
				{
					writer.WriteElementString(elementName, Name.ToString());
				}
				return;
			}
		}

		protected override void DeserializeFieldFromXmlElement(XmlReader reader, string fieldName, ElementXmlSerializationConfig elemConfig)
		{
			if (string.Equals(fieldName, "Children"))
			{
				Children = new EntityList<GrandChildListEntity>(reader, elemConfig);
				return;
			}
			if (string.Equals(fieldName, "Name"))
			{
				reader.Read();
				Name = reader.Value;
				reader.Read();
				return;
			}
		}

		/// <summary>
		/// Strictly hard codes the fieldValue to being used for the field named by fieldName.
		/// </summary>
		/// <param name="fieldName">Field to set fieldValue to.</param>
		/// <param name="fieldValue">Value to set field to.</param>
		public override void SetFieldValue(string fieldName, string fieldValue)
		{
			if (string.Equals(fieldName, "Children")) 
			{
				throw new NotSupportedException("Cannot set the value of the composition field named \"Children\" from a String because its not supported!");
			}
			if (string.Equals(fieldName, "Name")) _Name = fieldValue;
		}

		/// <summary>
		/// Strictly hard codes the value to being aggregated in the composition field referenced by fieldName.
		/// </summary>
		/// <param name="fieldName">Aggregation property name to set value to</param>
		/// <param name="value">Value to set field to.</param>
		public override void SetAggregationValue(string fieldName, BaseEntity value)
		{
			throw new NotSupportedException(string.Format("Unknown Aggregation field: {0}!", fieldName));
		}

		/// <summary>
		/// Gets all of the aggregation information for the entity instance.
		/// </summary>
		/// <returns></returns>
		public override List<AggregationPropertyInformation> GetAggregationsInfo()
		{			
			List<AggregationPropertyInformation> aggregations = new List<AggregationPropertyInformation>();
			return aggregations;
		}

		/// <summary>
		/// This routine will set the <see cref="BaseEntity.IsNew"/> property
		/// to true for all compositions of the current entity.
		/// </summary>
		public override void MarkCompositionsNew(bool deep)
		{
			foreach (var child in this.Children)
			{
				child.MarkNew(deep);
			}
		}

		public override XmlSerializationConfig GetDefaultXmlSerializationConfiguration()
		{
			if (_defaultXmlConfig == null)
			{
				lock(_xmlConfigLockObj)
				{
					if (_defaultXmlConfig == null)
					{
						XmlSerializationConfig config = new XmlSerializationConfig();
						AttributeXmlSerializationConfig aConfig = new AttributeXmlSerializationConfig();
						ElementXmlSerializationConfig eConfig = new ElementXmlSerializationConfig();
				
						config.AddFieldSerialization("Id", aConfig);
 						config.AddFieldSerialization("VersionNumber", aConfig);
						config.AddFieldSerialization("Children", eConfig);
						config.AddFieldSerialization("Name", aConfig);
						_defaultXmlConfig = config;
					}
				}
			}
			return _defaultXmlConfig;
		}

		public override bool Equals(object other) { return Equals(other as ChildEntityList, (BaseEntityComparisonOptionsCollection)null); }

		public override int GetHashCode() { return base.GetHashCode(); }

		public bool Equals(ChildEntityList other, BaseEntityComparisonOptionsCollection compareOptionsList) { return Equals(other, compareOptionsList, null); }

		public bool Equals(ChildEntityList other, BaseEntityComparisonOptionsCollection compareOptionsList, BaseEntityComparisonOptionsShouldCompareObjectsHandler compareHandler)
		{
			var equalsResult = true;
			if (compareHandler == null || compareHandler(this, other))
			{
				if (other != null)
				{
					var compareOptions = compareOptionsList?.GetOptionsForType(GetType());
					
					var compareAll = (compareOptions == null || compareOptions.CompareAllValues);

					if (equalsResult)
					{
						if ((compareOptions == null || compareOptions.ShouldCompare("Children")))
						{
							if (other.Children == null && Children == null)
							{
								equalsResult = true;
							}
							else if (Children != null && other.Children != null)
							{
								if (Children.Count == other.Children.Count)
								{
									for (var index = 0; equalsResult && index < Children.Count; index++)
									{
										if (Children[index] == null && other.Children[index] == null)
										{
											equalsResult = true;
										}
										else if (Children[index] != null && other.Children[index] != null)
										{
											equalsResult = Children[index].Equals(other.Children[index], compareOptionsList, compareHandler);
										}
										else
										{
											equalsResult = false;
										}
									}
								}
								else
								{
									equalsResult = false;
								}
							}
							else
							{
								equalsResult = false;
							}
						}
					}

					if (equalsResult)
					{
						if (compareAll)
						{
							if ((compareOptions == null || compareOptions.ShouldCompare("Id")))
							{
							 	equalsResult = Id.Equals(other.Id);
							}
						}
					}
					if (equalsResult)
					{
						if ((compareOptions == null || compareOptions.ShouldCompare("Name")))
						{
						 		if (other.Name == null && Name == null)
								{
									equalsResult = true;
								}
								else if (Name != null && other.Name != null)
								{
									equalsResult = Name.Equals(other.Name);
								}
								else
								{
									equalsResult = false;
								}
						}
					}
					if (equalsResult)
					{
						if ((compareOptions == null || compareOptions.ShouldCompare("Parent")))
						{
						 		if (other.ParentId == null && ParentId == null)
								{
									equalsResult = true;
								}
								else if (ParentId != null && other.ParentId != null)
								{
									equalsResult = ((long?)ParentId).Equals((long?)other.ParentId);
								}
								else
								{
									equalsResult = false;
								}
						}
					}
					if (equalsResult)
					{
						if ((compareOptions == null || compareOptions.ShouldCompare("RootEntityListComposition")))
						{
						 		if (other.RootEntityListCompositionId == null && RootEntityListCompositionId == null)
								{
									equalsResult = true;
								}
								else if (RootEntityListCompositionId != null && other.RootEntityListCompositionId != null)
								{
									equalsResult = ((long?)RootEntityListCompositionId).Equals((long?)other.RootEntityListCompositionId);
								}
								else
								{
									equalsResult = false;
								}
						}
					}
					if (equalsResult)
					{
						if ((compareOptions == null || compareOptions.ShouldCompare("RootEntityWithSingleCompositionListComposition")))
						{
						 		if (other.RootEntityWithSingleCompositionListCompositionId == null && RootEntityWithSingleCompositionListCompositionId == null)
								{
									equalsResult = true;
								}
								else if (RootEntityWithSingleCompositionListCompositionId != null && other.RootEntityWithSingleCompositionListCompositionId != null)
								{
									equalsResult = ((long?)RootEntityWithSingleCompositionListCompositionId).Equals((long?)other.RootEntityWithSingleCompositionListCompositionId);
								}
								else
								{
									equalsResult = false;
								}
						}
					}
				}
				else
				{
					equalsResult = false;
				}
			}
			return equalsResult;
		}

		public override Repository GetRepository()
		{
			return Repository;
		}

		/// <summary>
		/// If the entity has dirty properties then true if and only 
		/// if all those properties contain the final version of the value.
		/// If the entity is not dirty then it can always auto merge since 
		/// the dirty members contain the entity's persistence 
		/// values from the original pull from database.
		/// </summary>
		public override bool AutoMergeIsPossible(BaseEntity entity)
		{
			ChildEntityList otherEntity = (ChildEntityList)entity;
			// If not dirty then return true - we can always merge
			if (DirtyProperties != null	&& DirtyProperties.Count > 0)
			{
				foreach (var dirtyProp in DirtyProperties)
				{
					switch (dirtyProp)
					{
						case "Name":
							if (!string.Equals((string)GetPersistenceValue("Name"), (string)otherEntity.Name))
							{
								return false;
							}
							break;
					}
				}
			}
			return true;
		}

		/// <summary>
		/// Merges the entity into the calling object, the caller object will be changed unless the AutoMerge is possible returns false.
		/// </summary>
		public override void MergeVersions(BaseEntity entity)
		{
			ChildEntityList otherEntity = (ChildEntityList)entity;
			if (DirtyProperties == null || !DirtyProperties.ContainsKey("Name")) Name = otherEntity.Name;
			VersionNumber = otherEntity.VersionNumber;
		}

		protected override void OnAfterPersist()
		{
			base.OnAfterPersist();
			if (ChildrenFilled)
			{
				foreach (var child in Children)
				{
					child.IsDirty = false;
					child.AfterPersist();
				}
			}
			if (ChildrenRemovedIdsFilled && Children.RemovedIds != null)
			{
				Children.RemovedIds.Clear();
			}
		}

		#endregion
		#region Fill
		/// <summary>
		/// Populates the object from an open data reader but does not advance it.
		/// </summary>
		protected override void FillInternal(IDataReader dr)
		{
			base.FillInternal(dr);
			if (!dr.IsDBNull(dr.GetOrdinal("Name"))) _Name = BaseEntity.GetString(dr, "Name");
			if (!dr.IsDBNull(dr.GetOrdinal("Parent"))) _ParentId = BaseEntity.GetInt64(dr, "Parent");
			if (!dr.IsDBNull(dr.GetOrdinal("RootEntityListComposition"))) _RootEntityListCompositionId = BaseEntity.GetInt64(dr, "RootEntityListComposition");
			if (!dr.IsDBNull(dr.GetOrdinal("RootEntityWithSingleCompositionListComposition"))) _RootEntityWithSingleCompositionListCompositionId = BaseEntity.GetInt64(dr, "RootEntityWithSingleCompositionListComposition");
		}

		/// <summary>
		/// Returns a boolean indicting if this entity has been configured as being indexable by MDA
		/// </summary>
		public static bool IsIndexable
		{
			get { return false; }
		}

		#endregion

		public virtual void Validate()
		{
		}
	}
}
