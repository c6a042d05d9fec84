using System;
using System.Data;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.IO;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Serialization;
using System.Transactions;
using Fenlalio.CommonLibrary.Collections;
using System.Diagnostics;

namespace AlraBex.Entities.Test
{
	[Serializable]
	[BaseEntityMetaData(TypeCode = 2018467969, XmlElementName = CLASS_NAME)]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
	public abstract class AggregationAttributesEntityGenerated : BaseEntity
	{
		#region Constants

		/// <summary>
		/// The full name of the class
		/// </summary>
		public const string CLASS_NAME = "AlraBex.Entities.Test.AggregationAttributesEntity";
		/// <summary>
		/// The name of the class without the namespace
		/// </summary>
		public const string ENTITY_NAME = "AggregationAttributesEntity";

		#endregion

		#region Private Members

		private long _AggregationId = default(long);
		private AggregationEntity _Aggregation;
		private long? _NullableAggregationId = default(long?);
		private AggregationEntity _NullableAggregation;
		private AggregationList _AggregationListIds; 
		private EntityList<AggregationEntity> _AggregationList;
		private AggregationList _NullableAggregationListIds; 
		private EntityList<AggregationEntity> _NullableAggregationList;

		#endregion

		#region Public Overriden Properties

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

		#endregion

		#region Public Properties

		/// <summary>
		/// Property that represents the aggregation
		///  
		/// </summary>
		[XmlIgnore]
		public virtual AggregationEntity Aggregation
		{
			get
			{
 				if ((this.RuntimeState != BaseEntityStateEnum.SectionCall) && (_Aggregation == null) && (_AggregationId > 0))
					_Aggregation = AlraBex.Entities.Test.AggregationEntityGenerated.Repository.GetById(_AggregationId);
				return _Aggregation;
			}
			set
			{
				if (this._Aggregation != value)
					this._Aggregation = value;

					// Set AggregationId as well
				if (value == null)
					this.AggregationId = 0;
				else
					this.AggregationId = value.Id;
			}
		}
		/// <summary>
		/// Property that represents the aggregation identifier
		///  
		/// </summary>
		public virtual long AggregationId
		{
			get
			{
				// If the aggregation is set to a different entity we return de id of the aggregated entity and request a set for it
				if (this._Aggregation != null && this._Aggregation.Id != this._AggregationId)
				{
					this._AggregationId = this._Aggregation.Id;
				}
				return this._AggregationId;
			}
			set
			{
				if (!CompareProperty(_AggregationId, value))
				{
					// If the current aggregation id is different from the aggregation current id, we clear the aggregation
					if (_Aggregation != null && _Aggregation.Id != value)
						_Aggregation = null;
					AddPersistenceValue("AggregationId", this._AggregationId);
					this._AggregationId = value;
				}
			}
		}
		
		public virtual bool AggregationFilled
		{
			get
			{
				return _AggregationId > 0;
			}
		}

		/// <summary>
		/// Property that represents the nullableAggregation
		///  
		/// </summary>
		[XmlIgnore]
		public virtual AggregationEntity NullableAggregation
		{
			get
			{
 				if ((this.RuntimeState != BaseEntityStateEnum.SectionCall) && (_NullableAggregation == null) && (_NullableAggregationId > 0))
					_NullableAggregation = AlraBex.Entities.Test.AggregationEntityGenerated.Repository.GetById((long)_NullableAggregationId);
				return _NullableAggregation;
			}
			set
			{
				if (this._NullableAggregation != value)
					this._NullableAggregation = value;

					// Set NullableAggregationId as well
				if (value == null)
					this.NullableAggregationId = null;
				else
					this.NullableAggregationId = value.Id;
			}
		}
		/// <summary>
		/// Property that represents the nullableAggregation identifier
		///  
		/// </summary>
		public virtual long? NullableAggregationId
		{
			get
			{
				if (_NullableAggregation != null && _NullableAggregation.Id != _NullableAggregationId)
				{
					_NullableAggregationId = _NullableAggregation.Id;
				}
				return this._NullableAggregationId;
			}
			set
			{
				if (!CompareProperty(_NullableAggregationId, value))
				{
					if (_NullableAggregation != null && (_NullableAggregation.Id != value))
						_NullableAggregation = null;
					AddPersistenceValue("NullableAggregationId", this._NullableAggregationId);
					this._NullableAggregationId = value;
				}
			}
		}
		
		public virtual bool NullableAggregationFilled
		{
			get
			{
				return _NullableAggregationId.HasValue;
			}
		}

		/// <summary>
		/// Property that represents the aggregationList
		///  
		/// </summary>
		[XmlIgnore]
		public virtual EntityList<AggregationEntity> AggregationList
		{
			get
			{
				// Lazy load the entity list
				if (this._AggregationList == null)
				{
					if (IsNew || this.Id <= 0 || RuntimeState == BaseEntityStateEnum.SectionCall)
					{
						this._AggregationList = new EntityList<AggregationEntity>(new List<AggregationEntity>());
						this._AggregationListIds = new AggregationList();
					}
					else
					{
						if (this.Id > 0)
						{
							this._AggregationList = Repository.ByAggregationAttributesEntityAggregationList(Id);
							if (this._AggregationListIds == null)
								this._AggregationListIds = new AggregationList();
							this._AggregationListIds.AddRange(this._AggregationList.ConvertAll<long>(delegate (AggregationEntity inAggItem) { return inAggItem.Id; }));
							_AggregationListIds.MarkAsSaved();
						}
					}
					this._AggregationList.AddedItem += delegate(CustomListEventArgs<AggregationEntity> args)
					{
						_AggregationListIds.Insert(args.Index, args.Item.Id);
					};
					this._AggregationList.RemovedItem += delegate(CustomListEventArgs<AggregationEntity> args)
					{
						_AggregationListIds.RemoveAt(args.Index);
					};
					this._AggregationList.ReplacedItem += delegate(CustomListReplaceItemEventArgs<AggregationEntity> args)
					{
						_AggregationListIds.Insert(args.Index, args.ReplacingItem.Id);
						_AggregationListIds.Remove(args.ReplacedItem.Id);
					};
				}

				return this._AggregationList;
			}
			internal set
			{
				if (RuntimeState == BaseEntityStateEnum.Loading)
				{
					this._AggregationList = value;
					this._AggregationListIds = new AggregationList();
					if (this._AggregationList != null)
					{
						this._AggregationListIds.AddRange(this._AggregationList.ConvertAll<long>(delegate (AggregationEntity inAggItem) { return inAggItem.Id; }));
						
						this._AggregationList.AddedItem += delegate(CustomListEventArgs<AggregationEntity> args)
						{
							_AggregationListIds.Insert(args.Index, args.Item.Id);
						};
						this._AggregationList.RemovedItem += delegate(CustomListEventArgs<AggregationEntity> args)
						{
							_AggregationListIds.RemoveAt(args.Index);
						};
						this._AggregationList.ReplacedItem += delegate(CustomListReplaceItemEventArgs<AggregationEntity> args)
						{
							_AggregationListIds.Insert(args.Index, args.ReplacingItem.Id);
							_AggregationListIds.Remove(args.ReplacedItem.Id);
						};
					}
				}
			}
		}
		
		public virtual AggregationList AggregationListIds
		{
			get
			{
				// Lazy load the ids
				if (this._AggregationListIds == null)
					this._AggregationListIds = new AggregationList(this.AggregationList.ConvertAll<long>(delegate (AggregationEntity inItem) { return inItem.Id; }));
				return _AggregationListIds;
			}
			set
			{
				if (!CompareProperty(_AggregationListIds, value))
				{
					if (_AggregationList != null)
						_AggregationList = null;
					AddPersistenceValue("AggregationListIds", this._AggregationListIds);
					this._AggregationListIds = value;
				}
			}
		}

		public virtual bool AggregationListFilled
		{
			get
			{
				return _AggregationListIds != null && _AggregationListIds.Count > 0;
			}
		}

		public virtual bool AggregationListRemovedIdsFilled
		{
			get
			{
				return _AggregationListIds != null && _AggregationListIds.RemovedIds != null && _AggregationListIds.RemovedIds.Count > 0;
			}
		}

		public virtual bool AggregationListAddedIdsFilled
		{
			get
			{
				return _AggregationListIds != null && _AggregationListIds.AddedIds != null && _AggregationListIds.AddedIds.Count > 0;
			}
		}

		/// <summary>
		/// Property that represents the nullableAggregationList
		///  
		/// </summary>
		[XmlIgnore]
		public virtual EntityList<AggregationEntity> NullableAggregationList
		{
			get
			{
				// Lazy load the entity list
				if (this._NullableAggregationList == null)
				{
					if (IsNew || this.Id <= 0 || RuntimeState == BaseEntityStateEnum.SectionCall)
					{
						this._NullableAggregationList = new EntityList<AggregationEntity>(new List<AggregationEntity>());
						this._NullableAggregationListIds = new AggregationList();
					}
					else
					{
						if (this.Id > 0)
						{
							this._NullableAggregationList = Repository.ByAggregationAttributesEntityNullableAggregationList(Id);
							if (this._NullableAggregationListIds == null)
								this._NullableAggregationListIds = new AggregationList();
							this._NullableAggregationListIds.AddRange(this._NullableAggregationList.ConvertAll<long>(delegate (AggregationEntity inAggItem) { return inAggItem.Id; }));
							_NullableAggregationListIds.MarkAsSaved();
						}
					}
					this._NullableAggregationList.AddedItem += delegate(CustomListEventArgs<AggregationEntity> args)
					{
						_NullableAggregationListIds.Insert(args.Index, args.Item.Id);
					};
					this._NullableAggregationList.RemovedItem += delegate(CustomListEventArgs<AggregationEntity> args)
					{
						_NullableAggregationListIds.RemoveAt(args.Index);
					};
					this._NullableAggregationList.ReplacedItem += delegate(CustomListReplaceItemEventArgs<AggregationEntity> args)
					{
						_NullableAggregationListIds.Insert(args.Index, args.ReplacingItem.Id);
						_NullableAggregationListIds.Remove(args.ReplacedItem.Id);
					};
				}

				return this._NullableAggregationList;
			}
			internal set
			{
				if (RuntimeState == BaseEntityStateEnum.Loading)
				{
					this._NullableAggregationList = value;
					this._NullableAggregationListIds = new AggregationList();
					if (this._NullableAggregationList != null)
					{
						this._NullableAggregationListIds.AddRange(this._NullableAggregationList.ConvertAll<long>(delegate (AggregationEntity inAggItem) { return inAggItem.Id; }));
						
						this._NullableAggregationList.AddedItem += delegate(CustomListEventArgs<AggregationEntity> args)
						{
							_NullableAggregationListIds.Insert(args.Index, args.Item.Id);
						};
						this._NullableAggregationList.RemovedItem += delegate(CustomListEventArgs<AggregationEntity> args)
						{
							_NullableAggregationListIds.RemoveAt(args.Index);
						};
						this._NullableAggregationList.ReplacedItem += delegate(CustomListReplaceItemEventArgs<AggregationEntity> args)
						{
							_NullableAggregationListIds.Insert(args.Index, args.ReplacingItem.Id);
							_NullableAggregationListIds.Remove(args.ReplacedItem.Id);
						};
					}
				}
			}
		}
		
		public virtual AggregationList NullableAggregationListIds
		{
			get
			{
				// Lazy load the ids
				if (this._NullableAggregationListIds == null)
					this._NullableAggregationListIds = new AggregationList(this.NullableAggregationList.ConvertAll<long>(delegate (AggregationEntity inItem) { return inItem.Id; }));
				return _NullableAggregationListIds;
			}
			set
			{
				if (!CompareProperty(_NullableAggregationListIds, value))
				{
					if (_NullableAggregationList != null)
						_NullableAggregationList = null;
					AddPersistenceValue("NullableAggregationListIds", this._NullableAggregationListIds);
					this._NullableAggregationListIds = value;
				}
			}
		}

		public virtual bool NullableAggregationListFilled
		{
			get
			{
				return _NullableAggregationListIds != null && _NullableAggregationListIds.Count > 0;
			}
		}

		public virtual bool NullableAggregationListRemovedIdsFilled
		{
			get
			{
				return _NullableAggregationListIds != null && _NullableAggregationListIds.RemovedIds != null && _NullableAggregationListIds.RemovedIds.Count > 0;
			}
		}

		public virtual bool NullableAggregationListAddedIdsFilled
		{
			get
			{
				return _NullableAggregationListIds != null && _NullableAggregationListIds.AddedIds != null && _NullableAggregationListIds.AddedIds.Count > 0;
			}
		}
		#endregion
		
		#region Overriden Properties

		public override string GetEntityUniqueCode
		{
			get
			{
				return this.Id.ToString();
			}
		}

		#endregion
		
		#region Static Members

		private static volatile AggregationAttributesEntityRepository repository;

		public static AggregationAttributesEntityRepository Repository
		{
			get
			{
				if (repository == null) // double-checked locking for performance
				{
					// only lock when its necessary to lock
					lock (typeof(AggregationAttributesEntity))
					{
						// Check the repository again just in case it was created while we were waiting for the lock
						if (repository == null)
						{
							AggregationAttributesEntityRepository newRepository = new AggregationAttributesEntityRepository(dataBaseName);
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

		#region Persistence Methods

		/// <summary>
		/// Saves the entity on the database.
		/// </summary>
		public override void Persist()
		{
			using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required, DefaultTransactionOptions))
			{
				Repository.Save((AggregationAttributesEntity)this);

				// After persist for all objects of the object graph (from the root parent to the childs)
				OnAfterPersist();

				//indicate that the transation is completed
				ts.Complete();
			} //END USING (ts)
		}

		/// <summary>
		/// Deletes an entity from the database
		/// </summary>
		public override void Delete()
		{
			using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required, DefaultTransactionOptions))
			{
				Repository.Delete((AggregationAttributesEntity)this);

				// After persist for all objects of the object graph (from the root parent to the childs)
				OnAfterPersist();

				//indicate that the transation is completed
				ts.Complete();
			} //END USING (ts)
		}

		#endregion

		#region Clone Methods

		/// <summary>
		/// Clones the entity (deep copy).
		/// </summary>
		/// <returns>Returns a copy of the entity.</returns>
		public override object Clone()
		{
			return this.Clone(EntityCloneConfiguration.DefaultConfiguration);
		}

		/// <summary>
		/// Clones the entity (deep copy).
		/// </summary>
		/// <param name="markAsNew">If true, marks the entities as new. This has also the effect of settings its id to a random one</param>
		/// <returns>Returns a copy of the entity.</returns>
		public virtual AggregationAttributesEntity Clone(bool markAsNew)
		{
			return this.Clone(new EntityCloneConfiguration() { MarkAsNew = markAsNew });
		}
		/// <summary>
		/// Clones the entity (deep copy).
		/// </summary>
		/// <param name="configuration">Configuration to use.</param>
		/// <returns>Returns a copy of the entity.</returns>
		public virtual AggregationAttributesEntity Clone(EntityCloneConfiguration configuration)
		{
			AggregationAttributesEntity toRet = new AggregationAttributesEntity();
			if (configuration.CleanParents)
				configuration.CleanParents = false;
			else
			{
				toRet.AggregationId = this.AggregationId;
				toRet.NullableAggregationId = this.NullableAggregationId;
			}

			if (!configuration.WithoutChilds)
				toRet.AggregationList.AddRange(this.AggregationList);
			toRet.Id = this.Id;

			if (!configuration.WithoutChilds)
				toRet.NullableAggregationList.AddRange(this.NullableAggregationList);
			toRet.VersionNumber = this.VersionNumber;
			if (configuration.MarkAsNew)
			{
				toRet.MarkNew();
				toRet.Id = BaseEntity.GenerateRandomId();
			}
			return toRet;
		}

		#endregion

		#region Serialization

		/// <summary>
		/// Gets the type code for serialization.
		/// </summary>
		/// <returns>the type code for serialization</returns>
		public override int GetSerializationTypeCode()
		{
			return 2018467969;
		}

		/// <summary>
		/// Gets the name for the XML element for serialization.
		/// </summary>
		/// <returns>the name for the XML element for serialization</returns>
		public override string GetXmlSerializationElementName()
		{
			return AggregationAttributesEntity.CLASS_NAME;
		}

		/// <summary>
		/// Serializes the fields of this entity.
		/// </summary>
		/// <param name="bw">the BinaryWriter to serialize the entity(ies) in</param>
		protected override void SerializeFields(BinaryWriter bw)
		{
			 //if the aggregation property is set
			if (this.Aggregation != null)
			{
				bw.Write((Int16)0x1);
				bw.Write(AggregationId);
			}
			 //if the aggregationList property is set
			if (this.AggregationList != null && (this.AggregationList.Count > 0 || this.AggregationListRemovedIdsFilled))
			{
				bw.Write((Int16)0x2);
				int propertyItemsCount = this.AggregationListIds.Count;
				bw.Write(propertyItemsCount);
				int addedRelationsCount = this.AggregationListIds != null && this.AggregationListIds.AddedIds != null ? this.AggregationListIds.AddedIds.Count : 0;
				bw.Write(addedRelationsCount);
				int removedRelationsCount = this.AggregationListIds != null && this.AggregationListIds.RemovedIds != null ? this.AggregationListIds.RemovedIds.Count : 0;
				bw.Write(removedRelationsCount);
				if (propertyItemsCount > 0)
				{
					foreach (long val in this.AggregationListIds)
					{
						bw.Write(val);
					}
				}
				if (addedRelationsCount > 0)
				{
					foreach (long val in this.AggregationListIds.AddedIds)
					{
						bw.Write(val);
					}
				}
				if (removedRelationsCount > 0)
				{
					foreach (long val in this.AggregationListIds.RemovedIds)
					{
						bw.Write(val);
					}
				}
			}
			 //if the nullableAggregation property is set
			if (this.NullableAggregation != null)
			{
				bw.Write((Int16)0xc);
				bw.Write(NullableAggregationId.Value);
			}
			 //if the nullableAggregationList property is set
			if (this.NullableAggregationList != null && (this.NullableAggregationList.Count > 0 || this.NullableAggregationListRemovedIdsFilled))
			{
				bw.Write((Int16)0xd);
				int propertyItemsCount = this.NullableAggregationListIds.Count;
				bw.Write(propertyItemsCount);
				int addedRelationsCount = this.NullableAggregationListIds != null && this.NullableAggregationListIds.AddedIds != null ? this.NullableAggregationListIds.AddedIds.Count : 0;
				bw.Write(addedRelationsCount);
				int removedRelationsCount = this.NullableAggregationListIds != null && this.NullableAggregationListIds.RemovedIds != null ? this.NullableAggregationListIds.RemovedIds.Count : 0;
				bw.Write(removedRelationsCount);
				if (propertyItemsCount > 0)
				{
					foreach (long val in this.NullableAggregationListIds)
					{
						bw.Write(val);
					}
				}
				if (addedRelationsCount > 0)
				{
					foreach (long val in this.NullableAggregationListIds.AddedIds)
					{
						bw.Write(val);
					}
				}
				if (removedRelationsCount > 0)
				{
					foreach (long val in this.NullableAggregationListIds.RemovedIds)
					{
						bw.Write(val);
					}
				}
			}

			bw.Write(BaseEntity.GO_TO_BASE_SERIALIZATION_TOKEN);
			base.SerializeFields(bw);
		}

		/// <summary>
		/// Process a token while deserializing. Currently it deserializes the current token and the parent tokens.
		/// </summary>
		/// <param name="br">the reader to read the entity(ies) from</param>
		protected override void DeserializeFieldsFromBinary(BinaryReader br)
		{
			bool finished = false;
			Int16 currToken;
			while(!finished)
			{
				currToken = br.ReadInt16();
				if(currToken == END_OF_OBJECT_SERIALIZATION_TOKEN || currToken == END_OF_SERIALIZATION_STREAM_TOKEN)
					finished = true;
				else
				{
					if(currToken == 0x0)
						base.DeserializeFieldsFromBinary(br);
					else if(currToken == 0x1)
					{
						this._AggregationId = br.ReadInt64();
					}
					else if(currToken == 0x2)
					{
						int propertyItemsCount = br.ReadInt32();
						int addedRelationsCount = br.ReadInt32();
						int removedRelationsCount = br.ReadInt32();
						long[] itemsAr = new long[propertyItemsCount];
						long[] addedAr = new long[addedRelationsCount];
						long[] delAr = new long[removedRelationsCount];
						for (int i = 0; i < propertyItemsCount; i++)
						{
							itemsAr[i] = br.ReadInt64();
						}
						for (int i = 0; i < addedRelationsCount; i++)
						{
							addedAr[i] = br.ReadInt64();
						}
						for (int i = 0; i < removedRelationsCount; i++)
						{
							delAr[i] = br.ReadInt64();
						}
						this.AggregationListIds = new AggregationList(addedAr, itemsAr, delAr);
					}
					else if(currToken == 0xc)
					{
						this._NullableAggregationId = br.ReadInt64();
					}
					else if(currToken == 0xd)
					{
						int propertyItemsCount = br.ReadInt32();
						int addedRelationsCount = br.ReadInt32();
						int removedRelationsCount = br.ReadInt32();
						long[] itemsAr = new long[propertyItemsCount];
						long[] addedAr = new long[addedRelationsCount];
						long[] delAr = new long[removedRelationsCount];
						for (int i = 0; i < propertyItemsCount; i++)
						{
							itemsAr[i] = br.ReadInt64();
						}
						for (int i = 0; i < addedRelationsCount; i++)
						{
							addedAr[i] = br.ReadInt64();
						}
						for (int i = 0; i < removedRelationsCount; i++)
						{
							delAr[i] = br.ReadInt64();
						}
						this.NullableAggregationListIds = new AggregationList(addedAr, itemsAr, delAr);
					}
				}
			}
		}

		/// <summary>
		/// Serializes the requested field as an XML attribute. THIS METHOD IS OBSOLETE AND WILL BE DELETED IN THE NEXT RELEASE - USE THE SPECIFIC METHOD SERIALIZE WITH EXTENDED METADATA
		/// </summary>
		/// <param name="writer">the writer to serialize with</param>
		/// <param name="config">the config for serialization</param>
		/// <param name="fieldName">the name of the field to serialize as XML attribute</param>
		/// <param name="attributeName">the name of the attribute</param>
		protected override void SerializeFieldAsXmlAttribute(XmlWriter writer, AttributeXmlSerializationConfig config, string fieldName, string attributeName)
		{
			if(string.Equals(fieldName, "Aggregation"))
			{
				if (this.Aggregation != null)
					writer.WriteAttributeString(attributeName, AggregationId.ToString());
			}
			else if(string.Equals(fieldName, "AggregationList"))
			{
				if (this.AggregationList != null && this.AggregationList.Count > 0)
					throw new NotSupportedException("Cannot serialize the multiple aggregation field named \"AggregationList\" as an attribute!");
			}
			else if(string.Equals(fieldName, "NullableAggregation"))
			{
				if (this.NullableAggregation != null)
					writer.WriteAttributeString(attributeName, NullableAggregationId.ToString());
			}
			else if(string.Equals(fieldName, "NullableAggregationList"))
			{
				if (this.NullableAggregationList != null && this.NullableAggregationList.Count > 0)
					throw new NotSupportedException("Cannot serialize the multiple aggregation field named \"NullableAggregationList\" as an attribute!");
			}
		}

		/// <summary>
		/// Serializes the requested field as an XML attribute.
		/// </summary>
		/// <param name="aggregatedEntities">Collection of entities that were already serialized</param>
		/// <param name="currentPath">Represents the path for parent elements</param>
		/// <param name="writer">the writer to serialize with</param>
		/// <param name="config">the config for element serialization</param>
		/// <param name="fieldName">the name of the field to serialize as XML attribute</param>
		/// <param name="attributeName">the name of the attribute</param>
		protected override void SerializeFieldAsXmlAttributeExtended(Dictionary<string, BaseEntityToSerialize> aggregatedEntities, string currentPath, XmlWriter writer, AttributeXmlSerializationConfig config, string fieldName, string attributeName)
		{
			if (string.Equals(fieldName, "Aggregation"))
			{
				if (this.Aggregation != null)
				{
					writer.WriteAttributeString(attributeName, AggregationId.ToString());
					string key = this.Aggregation.GetExtendedEntityKey();
					if (!aggregatedEntities.ContainsKey(key))
					{
						BaseEntityToSerialize baseEntity = new BaseEntityToSerialize()
						{
							Key = key,
							Entity = this.Aggregation,
							Path = currentPath + ".Aggregation"
						};
						aggregatedEntities.Add(key, baseEntity);
					}
				}
			}
			else if (string.Equals(fieldName, "AggregationList"))
			{
				if (this.AggregationList != null && this.AggregationList.Count > 0)
				{
					throw new NotSupportedException("Cannot serialize the multiple aggregation field named \"AggregationList\" as an attribute!");
				}
			}
			else if (string.Equals(fieldName, "NullableAggregation"))
			{
				if (this.NullableAggregation != null)
				{
					writer.WriteAttributeString(attributeName, NullableAggregationId.ToString());
					string key = this.NullableAggregation.GetExtendedEntityKey();
					if (!aggregatedEntities.ContainsKey(key))
					{
						BaseEntityToSerialize baseEntity = new BaseEntityToSerialize()
						{
							Key = key,
							Entity = this.NullableAggregation,
							Path = currentPath + ".NullableAggregation"
						};
						aggregatedEntities.Add(key, baseEntity);
					}
				}
			}
			else if (string.Equals(fieldName, "NullableAggregationList"))
			{
				if (this.NullableAggregationList != null && this.NullableAggregationList.Count > 0)
				{
					throw new NotSupportedException("Cannot serialize the multiple aggregation field named \"NullableAggregationList\" as an attribute!");
				}
			}
		}

		/// <summary>
		/// Serializes the requested field as an element XML. THIS METHOD IS OBSOLETE AND WILL BE DELETED IN THE NEXT RELEASE - USE THE SPECIFIC METHOD FOR EXTENDED SERIALIZATION
		/// </summary>
		/// <param name="writer">the writer to serialize with</param>
		/// <param name="elemConfig">the config for element serialization</param>
		/// <param name="fieldName">the field name</param>
		/// <param name="elementName">the name of the element</param>
		protected override void SerializeFieldAsXmlElement(XmlWriter writer, ElementXmlSerializationConfig elemConfig, string fieldName, string elementName)
		{
			if (string.Equals(fieldName, "Aggregation"))
			{
				if (this.Aggregation != null)
				{
					writer.WriteElementString(elementName, AggregationId.ToString());
				}
			}
			else if (string.Equals(fieldName, "AggregationList"))
			{
				if (this.AggregationList != null && this.AggregationList.Count > 0)
				{
					this.AggregationListIds.ToXml(writer, elementName);
				}
			}
			else if (string.Equals(fieldName, "NullableAggregation"))
			{
				if (this.NullableAggregation != null)
				{
					writer.WriteElementString(elementName, NullableAggregationId.ToString());
				}
			}
			else if (string.Equals(fieldName, "NullableAggregationList"))
			{
				if (this.NullableAggregationList != null && this.NullableAggregationList.Count > 0)
				{
					this.NullableAggregationListIds.ToXml(writer, elementName);
				}
			}
		}

		/// <summary>
		/// Serializes the requested field as an XML element.
		/// </summary>
		/// <param name="aggregatedEntities">Collection of entities that were already serialized</param>
		/// <param name="currentPath">Represents the path for parent elements</param>
		/// <param name="writer">the writer to serialize with</param>
		/// <param name="elemConfig">the config for element serialization</param>
		/// <param name="fieldName">the field name</param>
		/// <param name="elementName">the name of the element</param>
		protected override void SerializeFieldAsXmlElementExtended(Dictionary<string, BaseEntityToSerialize> aggregatedEntities, string currentPath, XmlWriter writer, ElementXmlSerializationConfig elemConfig, string fieldName, string elementName)
		{
			if (string.Equals(fieldName, "Aggregation"))
			{
				if (this.Aggregation != null)
				{
					writer.WriteElementString(elementName, AggregationId.ToString());
					string key = this.Aggregation.GetExtendedEntityKey();
					if (!aggregatedEntities.ContainsKey(key))
					{
						BaseEntityToSerialize baseEntity = new BaseEntityToSerialize()
						{
							Key = key,
							Entity = this.Aggregation,
							Path = currentPath + ".Aggregation"
						};
						aggregatedEntities.Add(key, baseEntity);
					}
					
				}
			}
			else if (string.Equals(fieldName, "AggregationList"))
			{
				if (this.AggregationList != null && this.AggregationList.Count > 0)
				{
					this.AggregationListIds.ToXml(writer, elementName);
							string childKey = "";
					foreach (BaseEntity val in this.AggregationList)
					{
						childKey = val.GetExtendedEntityKey();
						if (!aggregatedEntities.ContainsKey(childKey))
						{
							BaseEntityToSerialize baseEntity = new BaseEntityToSerialize()
							{
								Key = childKey,
								Entity = val,
								Path = currentPath + ".AggregationList"
							};
							aggregatedEntities.Add(childKey, baseEntity);
						}
					}
				}
			}
			else if (string.Equals(fieldName, "NullableAggregation"))
			{
				if (this.NullableAggregation != null)
				{
					writer.WriteElementString(elementName, NullableAggregationId.ToString());
					string key = this.NullableAggregation.GetExtendedEntityKey();
					if (!aggregatedEntities.ContainsKey(key))
					{
						BaseEntityToSerialize baseEntity = new BaseEntityToSerialize()
						{
							Key = key,
							Entity = this.NullableAggregation,
							Path = currentPath + ".NullableAggregation"
						};
						aggregatedEntities.Add(key, baseEntity);
					}
					
				}
			}
			else if (string.Equals(fieldName, "NullableAggregationList"))
			{
				if (this.NullableAggregationList != null && this.NullableAggregationList.Count > 0)
				{
					this.NullableAggregationListIds.ToXml(writer, elementName);
							string childKey = "";
					foreach (BaseEntity val in this.NullableAggregationList)
					{
						childKey = val.GetExtendedEntityKey();
						if (!aggregatedEntities.ContainsKey(childKey))
						{
							BaseEntityToSerialize baseEntity = new BaseEntityToSerialize()
							{
								Key = childKey,
								Entity = val,
								Path = currentPath + ".NullableAggregationList"
							};
							aggregatedEntities.Add(childKey, baseEntity);
						}
					}
				}
			}
		}

		/// <summary>
		/// Deserializes the field with the specified name with the content from the xml reader.
		/// </summary>
		/// <param name="reader">the xml reader to deserialize from</param>
		/// <param name="fieldName">the name of the field to deserialize</param>
		/// <param name="elemConfig">the config for serialization</param>
		protected override void DeserializeFieldFromXmlElement(XmlReader reader, string fieldName, ElementXmlSerializationConfig elemConfig)
		{
			if (string.Equals(fieldName, "Aggregation"))
			{
				reader.Read();
				this.AggregationId = Convert.ToInt64(reader.Value);
				reader.Read();
			}
			else if (string.Equals(fieldName, "AggregationList"))
			{
				if (!reader.IsEmptyElement)
				{
					this.AggregationListIds = new AggregationList(reader);
				}
			}
			else if (string.Equals(fieldName, "NullableAggregation"))
			{
				reader.Read();
				this.NullableAggregationId = Convert.ToInt64(reader.Value);
				reader.Read();
			}
			else if (string.Equals(fieldName, "NullableAggregationList"))
			{
				if (!reader.IsEmptyElement)
				{
					this.NullableAggregationListIds = new AggregationList(reader);
				}
			}
		}

		#endregion

		#region SetValue

		/// <summary>
		///  This method sets the specified property with the specified value from a string.
		///  Note that this is just for Entities with only a simple property identifier
		/// </summary>
		/// <param name="fieldName"> the name of the property</param>
		/// <param name="fieldValue"> the value of the property as a string</param>
		public override void SetFieldValue(string fieldName, string fieldValue)
		{
			if (string.Equals(fieldName, "Aggregation"))
			{
				this.AggregationId = Convert.ToInt64(fieldValue);
			}
			else if (string.Equals(fieldName, "AggregationList"))
			{
				throw new NotSupportedException("Cannot set the value of the multiple aggregation field named \"AggregationList\" from a String because its not supported!");
			}
			else if (string.Equals(fieldName, "NullableAggregation"))
			{
				this.NullableAggregationId = Convert.ToInt64(fieldValue);
			}
			else if (string.Equals(fieldName, "NullableAggregationList"))
			{
				throw new NotSupportedException("Cannot set the value of the multiple aggregation field named \"NullableAggregationList\" from a String because its not supported!");
			}
		}

		/// <summary>
		///  This method sets the specified property with the specified value
		/// </summary>
		/// <param name="fieldName"> the name of the property</param>
		/// <param name="value"> the value of the property to set</param>
		public override void SetAggregationValue(string fieldName, BaseEntity value)
		{
			if (string.Equals(fieldName, "Aggregation"))
			{
				this.Aggregation = (AggregationEntity)value;
			}
			else if (string.Equals(fieldName, "AggregationList"))
			{
				AggregationEntity enToAdd = (AggregationEntity)value;
				this.AggregationListIds.Remove(enToAdd.Id);
				this.AggregationList.Add(enToAdd);
			}
			else if (string.Equals(fieldName, "NullableAggregation"))
			{
				this.NullableAggregation = (AggregationEntity)value;
			}
			else if (string.Equals(fieldName, "NullableAggregationList"))
			{
				AggregationEntity enToAdd = (AggregationEntity)value;
				this.NullableAggregationListIds.Remove(enToAdd.Id);
				this.NullableAggregationList.Add(enToAdd);
			}
			else
				throw new NotSupportedException(string.Format("Unknown Aggregation field: {0}!", fieldName));
		}

		#endregion
		
		#region GetAggregationInfo

		/// <summary>
		/// Gets The Ids of The Aggregations for all of the entity's aggregation properties
		/// </summary>
		/// <returns>The list of Ids of Aggregations</returns>
		public override List<AggregationPropertyInformation> GetAggregationsInfo()
		{
			List<AggregationPropertyInformation> lstInfo = new List<AggregationPropertyInformation>();
			if (this.AggregationId > 0)
			{
				lstInfo.Add(new AggregationPropertyInformation()
				{
					EntityId = this.AggregationId,
					PropertyName = "Aggregation",
					Namespace = "AlraBex.Entities.Test.AggregationEntity"
				});
			}
			foreach (long aggregationId in this.AggregationListIds)
			{
				lstInfo.Add(new AggregationPropertyInformation()
				{
					EntityId = aggregationId,
					PropertyName = "AggregationList",
					Namespace = "AlraBex.Entities.Test.AggregationEntity"
				});
			}
			if (this.NullableAggregationId != null)
			{
				lstInfo.Add(new AggregationPropertyInformation()
				{
					EntityId = this.NullableAggregationId,
					PropertyName = "NullableAggregation",
					Namespace = "AlraBex.Entities.Test.AggregationEntity"
				});
			}
			foreach (long aggregationId in this.NullableAggregationListIds)
			{
				lstInfo.Add(new AggregationPropertyInformation()
				{
					EntityId = aggregationId,
					PropertyName = "NullableAggregationList",
					Namespace = "AlraBex.Entities.Test.AggregationEntity"
				});
			}
			return lstInfo;
		}

		#endregion

		#region MarkCompositionsNew method

		/// <summary>
		/// Marks the entity's properties that represent compositions (such Lists and child entities) as new
		/// </summary>
		/// <param name="deep">Determines wether composition objects' compositions are to be marked as new</param>
		public override void MarkCompositionsNew(bool deep)
		{
		}

		#endregion

		#region XmlSerializationConfig

		/// <summary>
		/// Gets the default xml configuration for XML serialization.
		/// </summary>
		/// <returns>The default xml configuration for XML serialization.</returns>
		public override XmlSerializationConfig GetDefaultXmlSerializationConfiguration()
		{
			if(_defaultXmlConfig == null)
			{
				lock(_xmlConfigLockObj)
				{
					if(_defaultXmlConfig == null)
					{
						XmlSerializationConfig defaultXmlConfig = new XmlSerializationConfig();
						AttributeXmlSerializationConfig attCfg = new AttributeXmlSerializationConfig();
						ElementXmlSerializationConfig elemCfg = new ElementXmlSerializationConfig();

						defaultXmlConfig.AddFieldSerialization("Id",attCfg);

						defaultXmlConfig.AddFieldSerialization("VersionNumber",attCfg);

						defaultXmlConfig.AddFieldSerialization("Aggregation",attCfg);

						defaultXmlConfig.AddFieldSerialization("AggregationList",elemCfg);

						defaultXmlConfig.AddFieldSerialization("NullableAggregation",attCfg);

						defaultXmlConfig.AddFieldSerialization("NullableAggregationList",elemCfg);

						_defaultXmlConfig = defaultXmlConfig;
					}
				}
			}
			return _defaultXmlConfig;
		}

		#endregion

		#region Equals

		/// <summary>
		/// Checks to see if the entity equals another.
		/// </summary>
		/// <param name="other">the entity to check if they are equal</param>
		/// <returns>true if the two entities are equal (all properties are compared)</returns>
		public override bool Equals(object other)
		{
			return (other is AggregationAttributesEntity ? this.Equals((AggregationAttributesEntity)other, null) : false);
		}

		/// <summary>
		/// Hash code
		/// </summary>
		/// <returns>the hash code</returns>
		public override int GetHashCode()
		{
			return base.GetHashCode();
		}

		/// <summary>
		/// Checks to see if entity is equal to another using a collection of comparison options.
		/// </summary>
		/// <param name="other">the entity to check with</param>
		/// <param name="compareOptionsList">the comparison options</param>
		/// <returns>true if the entity is equal to other</returns>
		public bool Equals(AggregationAttributesEntity other, BaseEntityComparisonOptionsCollection compareOptionsList)
		{
			return this.Equals(other, compareOptionsList, null);
		}

		/// <summary>
		/// Checks to see if entity is equal to another using a collection of comparison options.
		/// </summary>
		/// <param name="other">the entity to check with</param>
		/// <param name="compareOptionsList">the comparison options</param>
		/// <param name="compareHandler">method to determine if compare should be done</param>
		/// <returns>true if the entity is equal to other</returns>
		public bool Equals(AggregationAttributesEntity other, BaseEntityComparisonOptionsCollection compareOptionsList, BaseEntityComparisonOptionsShouldCompareObjectsHandler compareHandler)
		{
			bool result = true;
			if (compareHandler == null || compareHandler(this, other))
			{
				if (other == null)
					result = false;
				else
				{
					BaseEntityComparisonOptions compareOptions = (compareOptionsList != null ? compareOptionsList.GetOptionsForType(this.GetType()) : null);
					bool shouldCompareAllValues = (compareOptions == null ? true : compareOptions.CompareAllValues);


					if(result)
					{
						if(compareOptions == null || compareOptions.ShouldCompare("Aggregation"))
						{
							result = (this.AggregationId.Equals(other.AggregationId));
							;
						}
					}

					if(result)
					{
						if(compareOptions == null || compareOptions.ShouldCompare("AggregationList"))
						{
							if(other.AggregationListIds == null && this.AggregationListIds == null)
								result = true;
							else if(this.AggregationListIds != null && other.AggregationListIds != null)
								result = this.AggregationListIds.Equals(other.AggregationListIds);
							else
								result = false;

						}
					}

					if(result)
					{
						if(shouldCompareAllValues)
							if(compareOptions == null || compareOptions.ShouldCompare("Id"))
								result = this.Id.Equals(other.Id);
					}

					if(result)
					{
						if (compareOptions == null || compareOptions.ShouldCompare("NullableAggregation"))
							if (!other.NullableAggregationId.HasValue && !this.NullableAggregationId.HasValue)
								result = true;
							else if (this.NullableAggregationId.HasValue && other.NullableAggregationId.HasValue)
								result = (this.NullableAggregationId.Equals(other.NullableAggregationId));
							else
								result = false;

					}

					if (result)
					{
						if(compareOptions == null || compareOptions.ShouldCompare("NullableAggregationList"))
						{
							if(other.NullableAggregationListIds == null && this.NullableAggregationListIds == null)
								result = true;
							else if(this.NullableAggregationListIds != null && other.NullableAggregationListIds != null)
								result = this.NullableAggregationListIds.Equals(other.NullableAggregationListIds);
							else
								result = false;

						}
					}

				}
			} // compareHandler
			return result;
		}
		#endregion

		#region Other Functions

		/// <summary>
		/// Returns the entity's repository
		/// </summary>
		/// <returns>The entity's repository</returns>
		public override Repository GetRepository()
		{
			return Repository;
		}

		/// <summary>
		/// Checks if During Auto Merge it is possible OverWrite the entity
		/// The reason may vary from different Entities, Time comparasion etc....
		/// </summary>
		/// <param name="entity">The Other Entity</param>
		/// <returns>true OverWrite is possible, false otherwise</returns>
		public override bool AutoMergeIsPossible(BaseEntity entity)
		{
			return true;
		}

		/// <summary>
		/// Merge the entity's info
		/// </summary>
		/// <param name="entity">The Other Entity that will merge with this</param>
		public override void MergeVersions(BaseEntity entity)
		{
			AggregationAttributesEntity entityToMerge = (AggregationAttributesEntity)entity;
			this.VersionNumber = entityToMerge.VersionNumber;
		}

		#endregion

		#region Overriden internal methods

		/// <summary>
		/// Applies all of the entities' property changes (changes the state of the entity)
		/// </summary>
		protected override void OnAfterPersist()
		{
			base.OnAfterPersist();
			if (this.AggregationListRemovedIdsFilled)
				this.AggregationListIds.RemovedIds.Clear();
			if (this.AggregationListAddedIdsFilled)
				this.AggregationListIds.AddedIds.Clear();
			if (this.NullableAggregationListRemovedIdsFilled)
				this.NullableAggregationListIds.RemovedIds.Clear();
			if (this.NullableAggregationListAddedIdsFilled)
				this.NullableAggregationListIds.AddedIds.Clear();
		}

		/// <summary>
		/// Fills the entity from a datareader, usually called from BusinessHelper
		/// </summary>
		/// <param name="dr">the datareader</param>
		protected override void FillInternal(IDataReader dr)
		{
			base.FillInternal(dr);
			if (!dr.IsDBNull(dr.GetOrdinal("Aggregation")))
				_AggregationId = BaseEntity.GetInt64(dr, "Aggregation");
			if (!dr.IsDBNull(dr.GetOrdinal("NullableAggregation")))
				_NullableAggregationId = BaseEntity.GetInt64(dr, "NullableAggregation");
			
		}
		#endregion

		#region Public Static Properties (Custom/Advanced)

		#endregion

		#region Static Properties
		
		#endregion
		
		#region Validate Methods

		/// <summary>
		/// Validates the entity.
		/// </summary>
		public virtual void Validate()
		{
		}
		#endregion
		
		#region Not Indexable Properties
		public static bool IsIndexable
		{
			get
			{
				return false;
			}
		}

		#endregion

		#region Converter Functions

		#endregion

		#region Private/Internal/Protected Members

		private static object _xmlConfigLockObj = new object();
		private static XmlSerializationConfig _defaultXmlConfig = null;

		#endregion

		#region Constructors

		/// <summary>
		/// You cannot call this constructor since this class is an abstract class.
		/// </summary>
		/// <remarks>
		/// This constructor is here for only for documentation purpose.
		/// </remarks>
		protected AggregationAttributesEntityGenerated()
		{
		}

		#endregion
		#region Repository override

		private static string dataBaseName = "MDATests";

		#endregion
		
		#region GetExtendedEntity
		#endregion
	} // AggregationAttributesEntity
} // AlraBex.Entities.Test
