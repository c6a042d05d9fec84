using System;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities.Indexing;
using Fenlalio.CommonLibrary.Serialization;
using System.Data;
using System.Transactions;
using System.CodeDom.Compiler;
using System.CodeDom;
using System.IO;
using System.Data.SqlClient;

namespace AlraBex.Entities.Test
{
	/// <summary>
	/// This class is part of the Mda.Domain framework technology.
	/// Root of parent child tests
	/// </summary>
	[Serializable]
	[GeneratedCode("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
	[BaseEntityMetaData(TypeCode = -1711425380, XmlElementName = "AlraBex.Entities.Test.RootEntityWithSingleComposition")]
	public abstract class RootEntityWithSingleCompositionGenerated : Fenlalio.CommonLibrary.Entities.BaseEntity
	{
		#region Constants
		public const string CLASS_NAME = "AlraBex.Entities.Test.RootEntityWithSingleComposition";
		public const string ENTITY_NAME = "RootEntityWithSingleComposition";
		#endregion
		
		#region Members
		//FIELDS
		private ChildEntity _SimpleComposition;
		private Fenlalio.CommonLibrary.Entities.EntityList<ChildEntityList> _ListComposition;
		private string _Name;
		private static object _xmlConfigLockObj = new object();
		private static XmlSerializationConfig _defaultXmlConfig = null;
		private static string dataBaseName = "MDATests";
		#endregion
		
		#region Constructors
		protected RootEntityWithSingleCompositionGenerated()
		{
		}
		#endregion
		
		#region Properties
		/// <summary>
		/// Returns the entity actual class name
		/// </summary>
		public override String ClassName 
		{
			get
			{
				return RootEntityWithSingleComposition.CLASS_NAME;
			}
		}
		
		/// <summary>
		/// Returns the entity actual entity name (only name of the class not including the namespace)
		/// </summary>
		public override String EntityName 
		{
			get
			{
				return RootEntityWithSingleComposition.ENTITY_NAME;
			}
		}
		
		
			[XmlIgnore]
			public virtual ChildEntity SimpleComposition 
			{
				get
				{
					if(_SimpleComposition == null && this.Id > 0 && this.RuntimeState != BaseEntityStateEnum.Deleted)
					{
						_SimpleComposition = AlraBex.Entities.Test.ChildEntity.Repository.ByRootEntityWithSingleCompositionSimpleComposition(this.Id);
						if(_SimpleComposition != null)
						{
							_SimpleComposition.RootEntityWithSingleCompositionSimpleComposition = (RootEntityWithSingleComposition)this;
						}
					}
					return _SimpleComposition;
				}
				set
				{
					if (_SimpleComposition != value)
					{
						if(_SimpleComposition != null)
						{
							_SimpleComposition.RootEntityWithSingleCompositionSimpleComposition = null;
						}
						_SimpleComposition = value;
						if(_SimpleComposition != null)
						{
							_SimpleComposition.RootEntityWithSingleCompositionSimpleComposition = (RootEntityWithSingleComposition)this;
						}
					}
				}
			}
			/// <summary>
			/// Indicates that the property 'SimpleComposition' was loaded/filled or is not null.
			/// </summary>
			public virtual bool SimpleCompositionFilled
			{
				get
				{
					return _SimpleComposition != null;
				}
			}
			
			[XmlIgnore]
			public virtual EntityList<ChildEntityList> ListComposition 
			{
				get
				{
					if (_ListComposition == null)
					{
						if(this.IsNew || this.Id <= 0 || this.RuntimeState == BaseEntityStateEnum.Deleted)
						{
							//only filled in memory
							_ListComposition = new EntityList<ChildEntityList>(new List<ChildEntityList>(), 0, int.MaxValue);
						}
						else if(this.Id > 0)
						{
							_ListComposition = AlraBex.Entities.Test.ChildEntityList.Repository.ByRootEntityWithSingleCompositionListComposition(this.Id);
							foreach(ChildEntityList obj in _ListComposition)
							{
								obj.RootEntityWithSingleCompositionListComposition = (RootEntityWithSingleComposition)this;
							}
						}
						_ListComposition.AddedItem += OnChildEntityListAddedToListComposition;
						_ListComposition.RemovedItem += OnChildEntityListRemovedFromListComposition;
					}
					return _ListComposition;
				}
				set
				{
					if(_ListComposition != value)
					{
						if(_ListComposition != null)
						{
							_ListComposition.AddedItem -= OnChildEntityListAddedToListComposition;
							_ListComposition.RemovedItem -= OnChildEntityListRemovedFromListComposition;
							foreach(ChildEntityList obj in _ListComposition)
							{
								obj.RootEntityWithSingleCompositionListComposition = null;
							}
						}
						_ListComposition = value;
						if(_ListComposition != null)
						{
							_ListComposition.AddedItem += OnChildEntityListAddedToListComposition;
							_ListComposition.RemovedItem += OnChildEntityListRemovedFromListComposition;
							foreach(ChildEntityList obj in _ListComposition)
							{
								obj.RootEntityWithSingleCompositionListComposition = (RootEntityWithSingleComposition)this;
							}
						}
					}
				}
			}
			
			/// <summary>
			/// Event handler method called when an <see cref="ChildEntityList"/> object is added to the <see cref="ListComposition"/> collection.
			/// </summary>
			/// <param name="args">Specifies the parameters involved in a Changed event for the CustomList class.</param>
			protected virtual void OnChildEntityListAddedToListComposition(CustomListEventArgs<ChildEntityList> args)
			{
				args.Item.RootEntityWithSingleCompositionListComposition = (RootEntityWithSingleComposition)this;
			}
			
			/// <summary>
			/// Event handler method called when an <see cref="ChildEntityList"/> object is removed from the <see cref="ListComposition"/> collection.
			/// </summary>
			/// <param name="args">Specifies the parameters involved in a Changed event for the CustomList class.</param>
			protected virtual void OnChildEntityListRemovedFromListComposition(CustomListEventArgs<ChildEntityList> args)
			{
				args.Item.RootEntityWithSingleCompositionListComposition = null;
			}
			
			/// <summary>
			/// Indicates that the property 'ListComposition' is filled and has some values.
			/// </summary>
			public virtual bool ListCompositionFilled
			{
				get
				{
					return _ListComposition != null && _ListComposition.Count > 0;
				}
			}
			/// <summary>
			/// Indicates that the property 'ListComposition' has some removed ids.
			/// </summary>
			public virtual bool ListCompositionRemovedIdsFilled
			{
				get { return _ListComposition != null && _ListComposition.RemovedIds.Count > 0; }
			}
		public virtual string Name
		{
			get { return this._Name; }
			set
			{ 
				if(!CompareProperty(this._Name, value))
				{
					AddPersistenceValue("Name", this._Name);
					this._Name = value;
				}
			}
		}
		
		public override string GetEntityUniqueCode
		{
			get { return this.Id.ToString(); }
		}
		#endregion
		
		#region Repository Property
		private static RootEntityWithSingleCompositionRepository repository;
		/// <summary>
		/// Gets the repository.
		/// </summary>
		public static RootEntityWithSingleCompositionRepository Repository
		{
			get
			{
				if (repository == null)
				{
					lock (typeof(RootEntityWithSingleComposition))
					{
						if (repository == null)
						{
							RootEntityWithSingleCompositionRepository newRepository = new RootEntityWithSingleCompositionRepository(RootEntityWithSingleCompositionGenerated.dataBaseName);
							newRepository.Initialize();
							repository = newRepository;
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
		#endregion

		#region Methods
			#region Overidden BaseEntity Methods
			
			public override void Persist()
			{
				using (TransactionScope scope = new TransactionScope(TransactionScopeOption.Required, DefaultTransactionOptions))
				{
					Repository.Save((RootEntityWithSingleComposition)this);
					OnAfterPersist();
					scope.Complete();
				}
			}
			
			public override void Delete()
			{
				using (TransactionScope scope = new TransactionScope(TransactionScopeOption.Required, DefaultTransactionOptions))
				{
					Repository.Delete((RootEntityWithSingleComposition)this);
					OnAfterPersist();
					scope.Complete();
				}
			}
			/// <summary>
			/// Creates a new object that is a copy of the current instance.
			/// </summary>	
			public override object Clone()
			{
				//make a default clone which should clone all the entity and its compositions
				return Clone(EntityCloneConfiguration.DefaultConfiguration);
			}
			
			/// <summary>
			/// Creates a new object that is a copy of the current instance.
			/// </summary>	
			/// <param name="markAsNew"> an indication if the NEW entity is to be marked as new (ready to save in the database as a new inst)</param>
			public virtual RootEntityWithSingleComposition Clone(bool markAsNew)
			{
				return this.Clone(new EntityCloneConfiguration() { MarkAsNew = markAsNew } );
			}
			
			/// <summary>
			/// Creates a new object that is a copy of the current instance.
			/// </summary>
			public virtual RootEntityWithSingleComposition Clone(EntityCloneConfiguration configuration)
			{
				RootEntityWithSingleComposition toReturn = new RootEntityWithSingleComposition();
				
				if(configuration.CleanParents)
				{
					//set it to false because we want to use this only for for the first step, for the next clonings we need the parent to be set if 
					// the compositions need     
					configuration.CleanParents = false;
				}
				toReturn.Id = this.Id;
				if(this.ListComposition != null && !configuration.WithoutChilds && this.ListComposition.Count > 0 )
				{
					toReturn.ListComposition = new EntityList<ChildEntityList>(new List<ChildEntityList>(), 0, int.MaxValue);
					foreach(ChildEntityList entity in this.ListComposition)
					{
						ChildEntityList childEntity = entity.Clone(configuration);
						childEntity.RootEntityWithSingleCompositionListComposition = toReturn;
						toReturn.ListComposition.Add(childEntity);
					}
				}
				toReturn.Name = this.Name;
				if(this.SimpleComposition != null && !configuration.WithoutChilds )
				{
					toReturn.SimpleComposition = this.SimpleComposition.Clone(configuration);
					toReturn.SimpleComposition.RootEntityWithSingleCompositionSimpleComposition = toReturn;
				}
				toReturn.VersionNumber = this.VersionNumber;
				if(configuration.MarkAsNew)
				{
					toReturn.MarkNew();
					toReturn.Id = BaseEntity.GenerateRandomId();
				}
				return toReturn;
			}
			#endregion
			
			#region Serialization & Xml definition
			
			public override int GetSerializationTypeCode()
			{
				return -1711425380;
			}
			
			public override string GetXmlSerializationElementName()
			{
				return CLASS_NAME;
			}
			
			protected override void SerializeFields(BinaryWriter bw)
			{
				if (this.ListComposition != null && (this.ListComposition.Count > 0 || (this.ListComposition.RemovedIds != null && this.ListComposition.RemovedIds.Count > 0)))
				{
					bw.Write((short)10);
				
					int count = (this.ListComposition != null ? this.ListComposition.Count : 0);
					int removedIdsCount = (this.ListComposition != null && this.ListComposition.RemovedIds != null ? this.ListComposition.RemovedIds.Count : 0);
					bw.Write(count);//we're writing the object count as the first value on the stream so that
					bw.Write(removedIdsCount);//we're writing the objects Removed Ids count as the second value on the stream so that
					for (int i = 0; i < count; i++)
					{
						this.ListComposition[i].SerializeToBinary(bw);
					}
					for (int i = 0; i < removedIdsCount; i++)
					{
						bw.Write(this.ListComposition.RemovedIds[i]);
					}
				}
				if(this.Name != null )
				{
					bw.Write((short)11);
					bw.Write(this.Name);
				}
				if(this.SimpleComposition != null )
				{
					bw.Write((short)13);
					this.SimpleComposition.SerializeToBinary(bw);
				}
				bw.Write(BaseEntity.GO_TO_BASE_SERIALIZATION_TOKEN);
				base.SerializeFields(bw);
			}
			
			protected override void DeserializeFieldsFromBinary(BinaryReader br)
			{
				int ANNOTATION;
				for (ANNOTATION = br.ReadInt16(); ANNOTATION != BaseEntity.END_OF_OBJECT_SERIALIZATION_TOKEN 
					                              && ANNOTATION != BaseEntity.END_OF_SERIALIZATION_STREAM_TOKEN;  
				     ANNOTATION = br.ReadInt16())
				{    
					if (ANNOTATION == BaseEntity.GO_TO_BASE_SERIALIZATION_TOKEN)
					{
						base.DeserializeFieldsFromBinary(br);
					}
					else if(ANNOTATION == 10)//ListComposition
					{
						int count = br.ReadInt32();
						int removedIdsCount = br.ReadInt32();
						this.ListComposition = new EntityList<ChildEntityList>(count);
						for (int i = 0; i < count; i++)
						{
							this.ListComposition.Add(BaseEntityDeserializer.DeserializeFromBinary<ChildEntityList>(br));
						}
						for (int i = 0; i < removedIdsCount; i++)
						{
							this.ListComposition.RemovedIds.Add(br.ReadInt64());
						}
					}
					else if(ANNOTATION == 11)//Name
					{
					   this.Name = br.ReadString();
					}
					else if(ANNOTATION == 13)//SimpleComposition
					{
						this.SimpleComposition = BaseEntityDeserializer.DeserializeFromBinary<ChildEntity>(br);
					}
				}
			}
			
			protected override void SerializeFieldAsXmlAttribute(XmlWriter writer, AttributeXmlSerializationConfig config, string fieldName, string attributeName)
			{
				if (String.Equals(fieldName, "ListComposition") && this.ListComposition != null && this.ListComposition.Count > 0)
				{
					writer.WriteAttributeString(attributeName, this.ListComposition.ToString());
				}
				else if (String.Equals(fieldName, "Name") && this.Name != null)
				{
					writer.WriteAttributeString(attributeName, this.Name.ToString());
				}
				else if (String.Equals(fieldName, "SimpleComposition") && this.SimpleComposition != null)
				{
					writer.WriteAttributeString(attributeName, this.SimpleComposition.ToString());
				}
			}
			
			protected override void SerializeFieldAsXmlAttributeExtended(Dictionary<string, BaseEntityToSerialize> aggregatedEntities, string currentPath, XmlWriter writer, AttributeXmlSerializationConfig config, string fieldName, string attributeName)
			{
				if (String.Equals(fieldName, "ListComposition") && this.ListComposition != null && this.ListComposition.Count > 0)
				{
					writer.WriteAttributeString(attributeName, this.ListComposition.ToString());
				}
				else if (String.Equals(fieldName, "Name") && this.Name != null)
				{
					writer.WriteAttributeString(attributeName, this.Name.ToString());
				}
				else if (String.Equals(fieldName, "SimpleComposition") && this.SimpleComposition != null)
				{
					writer.WriteAttributeString(attributeName, this.SimpleComposition.ToString());
				}
			}
			
			protected override void SerializeFieldAsXmlElement(XmlWriter writer, ElementXmlSerializationConfig elemConfig, string fieldName, string elementName)
			{
				if (String.Equals(fieldName, "ListComposition") && this.ListComposition != null && this.ListComposition.Count > 0)
				{
					writer.WriteStartElement(elementName);
					this.ListComposition.ToXml(writer, elemConfig);
					writer.WriteEndElement();
				}
				else if (String.Equals(fieldName, "Name") && this.Name != null) 
				{
					writer.WriteElementString(elementName, this.Name.ToString());
				}
				else if (String.Equals(fieldName, "SimpleComposition") && this.SimpleComposition != null)
				{
					writer.WriteStartElement(elementName);
					XmlSerializationConfig compConfig = null;
					elemConfig.GetConfig(this.SimpleComposition.GetSerializationTypeCode(), out compConfig);
					this.SimpleComposition.SerializeToXml(writer, compConfig);
					writer.WriteEndElement();
				}
			}
			
			protected override void SerializeFieldAsXmlElementExtended(Dictionary<string, BaseEntityToSerialize> aggregatedEntities, string currentPath, XmlWriter writer, ElementXmlSerializationConfig elemConfig, string fieldName, string elementName)
			{
				if (String.Equals(fieldName, "ListComposition") && this.ListComposition != null && this.ListComposition.Count > 0)
				{
					writer.WriteStartElement(elementName);
					this.ListComposition.ToXml(writer, elemConfig);
					writer.WriteEndElement();
				}
				else if (String.Equals(fieldName, "Name") && this.Name != null) 
				{
					writer.WriteElementString(elementName, this.Name.ToString());
				}
				else if (String.Equals(fieldName, "SimpleComposition") && this.SimpleComposition != null)
				{
					writer.WriteStartElement(elementName);
					XmlSerializationConfig compConfig = null;
					elemConfig.GetConfig(this.SimpleComposition.GetSerializationTypeCode(), out compConfig);
					this.SimpleComposition.SerializeToXml(writer, compConfig);
					writer.WriteEndElement();
				}
			}
			
			protected override void DeserializeFieldFromXmlElement(XmlReader reader, string fieldName, ElementXmlSerializationConfig elemConfig)
			{
				if (String.Equals(fieldName, "ListComposition"))
				{
					this.ListComposition = new EntityList<ChildEntityList>(reader, elemConfig);
				}
				else if (String.Equals(fieldName, "Name")) 
				{
					reader.Read();
					this.Name = reader.Value;
					reader.Read();
				}
				else if (String.Equals(fieldName, "SimpleComposition")) 
				{
					reader.Read();
					XmlSerializationConfig compConfig = null;
					elemConfig.GetConfig(reader.Name, out compConfig);
					this.SimpleComposition = BaseEntityDeserializer.DeserializeFromXml<ChildEntity>(reader, compConfig);
					reader.Read();
				}
			}
			#endregion
			
			public override void SetFieldValue(string fieldName, string fieldValue)
			{
				if (String.Equals(fieldName, "ListComposition"))
				{
					throw new NotSupportedException("Cannot set the value of the composition field named \"ListComposition\" from a String because its not supported!");
				}
				else if (String.Equals(fieldName, "Name"))
				{
				    this._Name = fieldValue;
				}
				else if (String.Equals(fieldName, "SimpleComposition"))
				{
					throw new NotSupportedException("Cannot set the value of the composition field named \"SimpleComposition\" from a String because its not supported!");
				}
			}
			
			public override void SetAggregationValue(string fieldName, BaseEntity value)
			{
				throw new NotSupportedException(String.Format("Unknown Aggregation field: {0}!", fieldName));
			}
			
			public override List<AggregationPropertyInformation> GetAggregationsInfo()
			{
				List<AggregationPropertyInformation> aggregationsInfo = new List<AggregationPropertyInformation>();
				return aggregationsInfo;
			}
			
			public override void MarkCompositionsNew(bool deep)
			{
				if(this.ListComposition != null)
				{
					foreach(BaseEntity obj in this.ListComposition)
					{
						obj.MarkNew(deep);
					}
				}
				if(this.SimpleComposition != null)
				{
					this.SimpleComposition.MarkNew(deep);
				}
			}
			
			public override XmlSerializationConfig GetDefaultXmlSerializationConfiguration()
			{
				if(_defaultXmlConfig == null)
				{
					lock (_xmlConfigLockObj)
					{
						if(_defaultXmlConfig == null){
							XmlSerializationConfig toReturn = new XmlSerializationConfig();
							AttributeXmlSerializationConfig attrConfig = new AttributeXmlSerializationConfig();
							ElementXmlSerializationConfig elemConfig = new ElementXmlSerializationConfig();
							toReturn.AddFieldSerialization("Id", attrConfig);
							toReturn.AddFieldSerialization("VersionNumber", attrConfig);
							toReturn.AddFieldSerialization("ListComposition", elemConfig);
							toReturn.AddFieldSerialization("Name", attrConfig);
							toReturn.AddFieldSerialization("SimpleComposition", elemConfig);
							_defaultXmlConfig = toReturn;
						}
					}
				}
				return _defaultXmlConfig;
			}
			
			public override bool Equals(object other)
			{
				return other is RootEntityWithSingleComposition && this.Equals((RootEntityWithSingleComposition)other, null);
			}
			
			public override int GetHashCode()
			{
				return base.GetHashCode();
			}
			
			public bool Equals(RootEntityWithSingleComposition other, BaseEntityComparisonOptionsCollection compareOptionsList)
			{
				return this.Equals(other, compareOptionsList, null);
			}

			public bool Equals(RootEntityWithSingleComposition other, BaseEntityComparisonOptionsCollection compareOptionsList, BaseEntityComparisonOptionsShouldCompareObjectsHandler compareHandler)
			{
                bool toReturn = true;

				if(compareHandler == null || compareHandler(this, other))
				{
	                if(other != null )
	                {
						BaseEntityComparisonOptions thisTypeOptions = compareOptionsList != null ? compareOptionsList.GetOptionsForType(this.GetType()) : null;
						bool compareAllFields = thisTypeOptions == null || thisTypeOptions.CompareAllValues;
	                    
	                    if (toReturn && compareAllFields)
	                    {
	                        if (thisTypeOptions == null || thisTypeOptions.ShouldCompare("Id"))
	                        {
	                            toReturn = this.Id.Equals(other.Id);
	                        }
	                    }
	                    if(toReturn)
	                    {
	                        if (thisTypeOptions == null || thisTypeOptions.ShouldCompare("ListComposition"))
	                        {
	                            if (other.ListComposition == null && this.ListComposition == null)
	                            {
	                                toReturn = true;
	                            }
	                            else if (this.ListComposition != null && other.ListComposition != null)
	                            {
	                                if (this.ListComposition.Count == other.ListComposition.Count)
	                                {
	                                    for (int i = 0; toReturn && i < this.ListComposition.Count; i++)
	                                    {
	                                        if (this.ListComposition[i] == null && other.ListComposition[i] == null)
	                                        {
	                                            toReturn = true;
	                                        }
	                                        else if (this.ListComposition[i] != null && other.ListComposition[i] != null)
	                                        {
	                                            toReturn = this.ListComposition[i].Equals(other.ListComposition[i], compareOptionsList, compareHandler);
	                                        }
	                                        else
	                                        {
	                                            toReturn = false;
	                                        }
	                                    }
	                                }
	                                else
	                                {
	                                    toReturn = false;
	                                }
	                            }
	                            else
	                            {
	                                toReturn = false;
	                            }
	                        }
	                    }
	                    if(toReturn)
	                    {
	                        if (thisTypeOptions == null || thisTypeOptions.ShouldCompare("Name"))
	                        {
	                            if (other.Name == null && this.Name == null)
	                            {
	                                toReturn = true;
	                            }
	                            else if (this.Name != null && other.Name != null)
	                            {
	                                toReturn = this.Name.Equals(other.Name);
	                            }
	                            else
	                            {
	                                toReturn = false;
	                            }
	                        }
	                    }
	                    if(toReturn)
	                    {
	                        if (thisTypeOptions == null || thisTypeOptions.ShouldCompare("SimpleComposition"))
	                        {
	                            if (other.SimpleComposition == null && this.SimpleComposition == null)
	                            {
	                                toReturn = true;
	                            }
	                            else if (this.SimpleComposition != null && other.SimpleComposition != null)
	                            {
	                                toReturn = this.SimpleComposition.Equals(other.SimpleComposition, compareOptionsList, compareHandler);
	                            }
	                            else
	                            {
	                                toReturn = false;
	                            }
	                        }
	                    }
	                }
	                else
	                {
	                    toReturn = false;
	                }
	            }
				return toReturn;
			}
			public override Repository GetRepository()
			{
				return RootEntityWithSingleCompositionGenerated.Repository;
			}
			/// <summary>
			/// Tells if a other instance of this class can be merged with this instance as a result of a depdholock detecion for example
			/// </summary>
			public override bool AutoMergeIsPossible(BaseEntity entity)
			{
                bool toReturn = true;
                RootEntityWithSingleComposition ent = (RootEntityWithSingleComposition)entity;
                if (this.DirtyProperties != null && this.DirtyProperties.Count > 0)
                {
                    foreach (string prop in this.DirtyProperties)
                    {
                        switch (prop)
                        {
                        case "Name":
                            {
                                if (!object.Equals(this.GetPersistenceValue("Name"), ent.Name))
                                {
                                    return false;
                                }
                                break;
                            }
                        }
                    }
                }
                return toReturn;
			}
			
			public override void MergeVersions(BaseEntity entity)
			{
                RootEntityWithSingleComposition ent = (RootEntityWithSingleComposition)entity;
				if (DirtyProperties == null || !DirtyProperties.ContainsKey("Name")) this.Name = ent.Name;
				this.VersionNumber = ent.VersionNumber;
			}

			protected override void OnAfterPersist()
			{
				base.OnAfterPersist();
				if (this.ListCompositionFilled)
				{
					foreach(ChildEntityList obj in this.ListComposition)
					{
						obj.IsDirty = false;
						obj.AfterPersist();
					}
				}   
				if (this.ListCompositionRemovedIdsFilled && this.ListComposition.RemovedIds != null)
				{
				    this.ListComposition.RemovedIds.Clear();
				}
			}         
			
			protected override void FillInternal(System.Data.IDataReader dr)
			{
			   base.FillInternal(dr);
			   if (!dr.IsDBNull(dr.GetOrdinal("Name")))
			   {
			       this._Name = GetString(dr, "Name");
			   }
			}
			#endregion
					
			#region Indexing Functionality
			public static Boolean IsIndexable
			{
				get
				{
					return false;
				}
			}
			#endregion
			
			#region Validation
			public virtual void Validate()
			{
			}
			#endregion
	}
}
