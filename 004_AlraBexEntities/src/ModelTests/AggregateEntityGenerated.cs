using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Xml.Serialization;
using System.Xml;
using System.Transactions;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Serialization;


namespace AlraBex.Entities.ModelTests
{
	[System.CodeDom.Compiler.GeneratedCode("MdaStudio.EntityCodeGenerator","1.0.0.0")]
	[Serializable]
	[BaseEntityMetaData(TypeCode = -458734365, XmlElementName = "AlraBex.Entities.ModelTests.AggregateEntity")]
	public abstract class AggregateEntityGenerated : BaseEntity
	{
		#region Constants
		
		public new const string CLASS_NAME = "AlraBex.Entities.ModelTests.AggregateEntity";
		public new const string ENTITY_NAME = "AggregateEntity";

		#endregion

		#region Private fields

		private long? _AggregationZero2OneId;
		private SimpleEntity _AggregationZero2One;
		private AggregationList _AggregationZero2ManyIds;
		private EntityList<SimpleEntity> _AggregationZero2Many;
		private long _AggregationOne2OneId;
		private SimpleEntity _AggregationOne2One;
		private AggregationList _AggregationOne2ManyIds;
		private EntityList<SimpleEntity> _AggregationOne2Many;
		private long? _ComplexEntityAggregationsId;
		private ComplexEntity _ComplexEntityAggregations;

		#endregion
		
		#region Inherited abstract properties

		public override string ClassName
		{
			get { return CLASS_NAME; }
		}

		public override string EntityName
		{
			get { return ENTITY_NAME; }
		}

		#region Scalar Properties

		#endregion

		#region Object Properties
		
		[XmlIgnore]
		public virtual SimpleEntity AggregationZero2One
		{
			get
			{
				if (RuntimeState != BaseEntityStateEnum.AfterRead && _AggregationZero2One == null && _AggregationZero2OneId > 0)
				{
					_AggregationZero2One = SimpleEntity.Repository.GetById(_AggregationZero2OneId.Value);
				}
				return _AggregationZero2One;
			}
			set
			{
				if (_AggregationZero2One != value) { _AggregationZero2One = value; }
				if (value == null) { AggregationZero2OneId = null; } else { AggregationZero2OneId = value.Id; }
			}
		}
		
		public virtual long? AggregationZero2OneId
		{
			get 
			{ 
				if (_AggregationZero2One != null && (_AggregationZero2One.Id != _AggregationZero2OneId)) 
				{ _AggregationZero2OneId = _AggregationZero2One.Id; }
				return _AggregationZero2OneId;
			}
			set
			{
				if (!CompareProperty(_AggregationZero2OneId, value))
				{
					if (_AggregationZero2One != null && _AggregationZero2One.Id != value) { _AggregationZero2One = null; }
					AddPersistenceValue("AggregationZero2OneId", _AggregationZero2OneId);
					_AggregationZero2OneId = value;
				}
			}
		}

		public virtual bool AggregationZero2OneFilled
		{
			get
			{
			    return _AggregationZero2OneId.HasValue;
			}
		}
		
		[XmlIgnore]
		public virtual EntityList<SimpleEntity> AggregationZero2Many
		{
			get
			{
				if (_AggregationZero2Many == null)
				{
					if (IsNew || Id <= 0 || RuntimeState == BaseEntityStateEnum.AfterRead)
					{
						_AggregationZero2Many = new EntityList<SimpleEntity>(new List<SimpleEntity>());
						_AggregationZero2ManyIds = new AggregationList();
					}
					else if (Id > 0)
					{
						_AggregationZero2Many = AggregateEntity.Repository.ByAggregateEntityAggregationZero2Many(Id);
						if (_AggregationZero2ManyIds == null) { _AggregationZero2ManyIds = new AggregationList(); }
						_AggregationZero2ManyIds.AddRange(_AggregationZero2Many.ConvertAll(inAggItem => inAggItem.Id));
						_AggregationZero2ManyIds.MarkAsSaved();
					}
					
					_AggregationZero2Many.AddedItem += delegate(CustomListEventArgs<SimpleEntity> args)
					{
						_AggregationZero2ManyIds.Insert(args.Index, args.Item.Id);
					};
					_AggregationZero2Many.RemovedItem += delegate(CustomListEventArgs<SimpleEntity> args)
					{ 
						_AggregationZero2ManyIds.RemoveAt(args.Index);
					};
					_AggregationZero2Many.ReplacedItem += delegate(CustomListReplaceItemEventArgs<SimpleEntity> args)
					{
						_AggregationZero2ManyIds.Insert(args.Index, args.ReplacingItem.Id);
						_AggregationZero2ManyIds.Remove(args.ReplacedItem.Id);
					};
				}
				return _AggregationZero2Many;
			}
			internal set
			{
               if (RuntimeState == BaseEntityStateEnum.InPersistence)
               {
                  _AggregationZero2Many = value;
                  _AggregationZero2ManyIds = new AggregationList();
                  if (_AggregationZero2Many != null)
                  {
                     _AggregationZero2ManyIds.AddRange(_AggregationZero2Many.ConvertAll(inAggItem => inAggItem.Id));
					_AggregationZero2Many.AddedItem += delegate(CustomListEventArgs<SimpleEntity> args)
						{
							_AggregationZero2ManyIds.Insert(args.Index, args.Item.Id);
						};
						_AggregationZero2Many.RemovedItem += delegate(CustomListEventArgs<SimpleEntity> args)
						{ 
							_AggregationZero2ManyIds.RemoveAt(args.Index);
						};
						_AggregationZero2Many.ReplacedItem += delegate(CustomListReplaceItemEventArgs<SimpleEntity> args)
						{
							_AggregationZero2ManyIds.Insert(args.Index, args.ReplacingItem.Id);
							_AggregationZero2ManyIds.Remove(args.ReplacedItem.Id);
						};
                  }
                }
			}
		}
		
		public virtual AggregationList AggregationZero2ManyIds
		{
			get
			{
				if (_AggregationZero2ManyIds == null)
				{
	                _AggregationZero2ManyIds = new AggregationList(AggregationZero2Many.ConvertAll(inItem => inItem.Id));
				}
				return _AggregationZero2ManyIds;
			}
			set
			{
				if (!CompareProperty(_AggregationZero2ManyIds, value))
				{
					if (_AggregationZero2Many != null) { _AggregationZero2Many = null; }
					AddPersistenceValue("AggregationZero2ManyIds", _AggregationZero2ManyIds);
					_AggregationZero2ManyIds = value;
				}
			}
		}

		public virtual bool AggregationZero2ManyFilled
		{
			get
			{
			    return _AggregationZero2ManyIds != null && _AggregationZero2ManyIds.Count > 0;
			}
		}

		public virtual bool AggregationZero2ManyRemovedIdsFilled
		{
			get
			{
				return _AggregationZero2ManyIds != null && _AggregationZero2ManyIds.RemovedIds != null && _AggregationZero2ManyIds.RemovedIds.Count > 0;
			}
		}

		public virtual bool AggregationZero2ManyAddedIdsFilled
		{
			get
			{
				return _AggregationZero2ManyIds != null && _AggregationZero2ManyIds.AddedIds != null && _AggregationZero2ManyIds.AddedIds.Count > 0;
			}
		}
		
		[XmlIgnore]
		public virtual SimpleEntity AggregationOne2One
		{
			get
			{
				if (RuntimeState != BaseEntityStateEnum.AfterRead && _AggregationOne2One == null && _AggregationOne2OneId > 0)
				{
					_AggregationOne2One = SimpleEntity.Repository.GetById(_AggregationOne2OneId);
				}
				return _AggregationOne2One;
			}
			set
			{
				if (_AggregationOne2One != value) { _AggregationOne2One = value; }
				if (value == null) { AggregationOne2OneId = 0; } else { AggregationOne2OneId = value.Id; }
			}
		}
		
		public virtual long AggregationOne2OneId
		{
			get 
			{ 
				if (_AggregationOne2One != null && (_AggregationOne2One.Id != _AggregationOne2OneId)) 
				{ _AggregationOne2OneId = _AggregationOne2One.Id; }
				return _AggregationOne2OneId;
			}
			set
			{
				if (!CompareProperty(_AggregationOne2OneId, value))
				{
					if (_AggregationOne2One != null && _AggregationOne2One.Id != value) { _AggregationOne2One = null; }
					AddPersistenceValue("AggregationOne2OneId", _AggregationOne2OneId);
					_AggregationOne2OneId = value;
				}
			}
		}

		public virtual bool AggregationOne2OneFilled
		{
			get
			{
			    return _AggregationOne2OneId > 0;
			}
		}
		
		[XmlIgnore]
		public virtual EntityList<SimpleEntity> AggregationOne2Many
		{
			get
			{
				if (_AggregationOne2Many == null)
				{
					if (IsNew || Id <= 0 || RuntimeState == BaseEntityStateEnum.AfterRead)
					{
						_AggregationOne2Many = new EntityList<SimpleEntity>(new List<SimpleEntity>());
						_AggregationOne2ManyIds = new AggregationList();
					}
					else if (Id > 0)
					{
						_AggregationOne2Many = AggregateEntity.Repository.ByAggregateEntityAggregationOne2Many(Id);
						if (_AggregationOne2ManyIds == null) { _AggregationOne2ManyIds = new AggregationList(); }
						_AggregationOne2ManyIds.AddRange(_AggregationOne2Many.ConvertAll(inAggItem => inAggItem.Id));
						_AggregationOne2ManyIds.MarkAsSaved();
					}
					
					_AggregationOne2Many.AddedItem += delegate(CustomListEventArgs<SimpleEntity> args)
					{
						_AggregationOne2ManyIds.Insert(args.Index, args.Item.Id);
					};
					_AggregationOne2Many.RemovedItem += delegate(CustomListEventArgs<SimpleEntity> args)
					{ 
						_AggregationOne2ManyIds.RemoveAt(args.Index);
					};
					_AggregationOne2Many.ReplacedItem += delegate(CustomListReplaceItemEventArgs<SimpleEntity> args)
					{
						_AggregationOne2ManyIds.Insert(args.Index, args.ReplacingItem.Id);
						_AggregationOne2ManyIds.Remove(args.ReplacedItem.Id);
					};
				}
				return _AggregationOne2Many;
			}
			internal set
			{
               if (RuntimeState == BaseEntityStateEnum.InPersistence)
               {
                  _AggregationOne2Many = value;
                  _AggregationOne2ManyIds = new AggregationList();
                  if (_AggregationOne2Many != null)
                  {
                     _AggregationOne2ManyIds.AddRange(_AggregationOne2Many.ConvertAll(inAggItem => inAggItem.Id));
					_AggregationOne2Many.AddedItem += delegate(CustomListEventArgs<SimpleEntity> args)
						{
							_AggregationOne2ManyIds.Insert(args.Index, args.Item.Id);
						};
						_AggregationOne2Many.RemovedItem += delegate(CustomListEventArgs<SimpleEntity> args)
						{ 
							_AggregationOne2ManyIds.RemoveAt(args.Index);
						};
						_AggregationOne2Many.ReplacedItem += delegate(CustomListReplaceItemEventArgs<SimpleEntity> args)
						{
							_AggregationOne2ManyIds.Insert(args.Index, args.ReplacingItem.Id);
							_AggregationOne2ManyIds.Remove(args.ReplacedItem.Id);
						};
                  }
                }
			}
		}
		
		public virtual AggregationList AggregationOne2ManyIds
		{
			get
			{
				if (_AggregationOne2ManyIds == null)
				{
	                _AggregationOne2ManyIds = new AggregationList(AggregationOne2Many.ConvertAll(inItem => inItem.Id));
				}
				return _AggregationOne2ManyIds;
			}
			set
			{
				if (!CompareProperty(_AggregationOne2ManyIds, value))
				{
					if (_AggregationOne2Many != null) { _AggregationOne2Many = null; }
					AddPersistenceValue("AggregationOne2ManyIds", _AggregationOne2ManyIds);
					_AggregationOne2ManyIds = value;
				}
			}
		}

		public virtual bool AggregationOne2ManyFilled
		{
			get
			{
			    return _AggregationOne2ManyIds != null && _AggregationOne2ManyIds.Count > 0;
			}
		}

		public virtual bool AggregationOne2ManyRemovedIdsFilled
		{
			get
			{
				return _AggregationOne2ManyIds != null && _AggregationOne2ManyIds.RemovedIds != null && _AggregationOne2ManyIds.RemovedIds.Count > 0;
			}
		}

		public virtual bool AggregationOne2ManyAddedIdsFilled
		{
			get
			{
				return _AggregationOne2ManyIds != null && _AggregationOne2ManyIds.AddedIds != null && _AggregationOne2ManyIds.AddedIds.Count > 0;
			}
		}
		
		[XmlIgnore]
		public virtual ComplexEntity ComplexEntityAggregations
		{
			get
			{
				if (RuntimeState != BaseEntityStateEnum.AfterRead && _ComplexEntityAggregations == null && _ComplexEntityAggregationsId > 0)
				{
					_ComplexEntityAggregations = ComplexEntity.Repository.GetById(_ComplexEntityAggregationsId.Value);
				}
				return _ComplexEntityAggregations;
			}
			set
			{
				if (_ComplexEntityAggregations != value) { _ComplexEntityAggregations = value; }
				if (value == null) { ComplexEntityAggregationsId = null; } else { ComplexEntityAggregationsId = value.Id; }
			}
		}
		
		public virtual long? ComplexEntityAggregationsId
		{
			get 
			{ 
				if (_ComplexEntityAggregations != null && (_ComplexEntityAggregations.Id != _ComplexEntityAggregationsId)) 
				{ _ComplexEntityAggregationsId = _ComplexEntityAggregations.Id; }
				return _ComplexEntityAggregationsId;
			}
			set
			{
				if (!CompareProperty(_ComplexEntityAggregationsId, value))
				{
					if (_ComplexEntityAggregations != null && _ComplexEntityAggregations.Id != value) { _ComplexEntityAggregations = null; }
					AddPersistenceValue("ComplexEntityAggregationsId", _ComplexEntityAggregationsId);
					_ComplexEntityAggregationsId = value;
				}
			}
		}

		public virtual bool ComplexEntityAggregationsFilled
		{
			get
			{
			    return _ComplexEntityAggregationsId.HasValue;
			}
		}

		public override string GetEntityUniqueCode
		{
			get 
			{
				return this.Id.ToString();
			}
		}

		#endregion
		
		#endregion
		
		#region Repository
		
		private static AggregateEntityRepository repository = null;
		
		private static string dataBaseName = "MDATests";
		
		public static AggregateEntityRepository Repository
		{
			get
			{
				if (repository == null)
				{
					lock (typeof(AggregateEntity))
					{
						if (repository == null)
						{
							AggregateEntityRepository newRepository = new AggregateEntityRepository(dataBaseName);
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
		
		#region Public Methods

		public override void Persist()
		{
			using(TransactionScope scope = new TransactionScope(TransactionScopeOption.Required, BaseEntity.DefaultTransactionOptions))
			{
				AggregateEntity.Repository.Save((AggregateEntity)this);
				OnAfterPersist();
				scope.Complete();
			}
		}

		public override void Delete()
		{
			using(TransactionScope scope = new TransactionScope(TransactionScopeOption.Required, BaseEntity.DefaultTransactionOptions))
			{
				AggregateEntity.Repository.Delete((AggregateEntity)this);
				OnAfterPersist();
				scope.Complete();
			}
		}

		public override object Clone()
		{
			return Clone(EntityCloneConfiguration.DefaultConfiguration);
		}
		
		public virtual AggregateEntity Clone(bool markAsNew)
		{
			return Clone(new EntityCloneConfiguration() { MarkAsNew = markAsNew});
		}

		public virtual AggregateEntity Clone(EntityCloneConfiguration configuration)
		{
			AggregateEntity instance = new AggregateEntity();
			if (configuration.CleanParents)
			{
				configuration.CleanParents = false;
			}
			else
			{
				instance.AggregationOne2OneId = AggregationOne2OneId;
				instance.AggregationZero2OneId = AggregationZero2OneId;
				instance.ComplexEntityAggregationsId = ComplexEntityAggregationsId;
			}
			if (!configuration.WithoutChilds)
			{
				instance.AggregationOne2Many.AddRange(AggregationOne2Many);
			}
			if (!configuration.WithoutChilds)
			{
				instance.AggregationZero2Many.AddRange(AggregationZero2Many);
			}
			instance.Id = this.Id;
			instance.VersionNumber = this.VersionNumber;
			if (configuration.MarkAsNew)
			{
				instance.MarkNew();
				instance.Id = GenerateRandomId();
			}
			return instance;
		}
		
		#endregion
		
		#region Serialization Methods

		public override int GetSerializationTypeCode()
		{
			return -458734365;
		}

		public override string GetXmlSerializationElementName()
		{
			return CLASS_NAME;
		}

		protected override void SerializeFields(BinaryWriter bw)
		{
			if (this.AggregationOne2Many != null && (this.AggregationOne2Many.Count > 0 || this.AggregationOne2ManyRemovedIdsFilled))
			{
				bw.Write((Int16)1);
				int count = this.AggregationOne2ManyIds.Count;
				bw.Write(count);
				int added = this.AggregationOne2ManyIds != null && this.AggregationOne2ManyIds.AddedIds != null ? this.AggregationOne2ManyIds.AddedIds.Count : 0;
				bw.Write(added);
				int removed = this.AggregationOne2ManyIds != null && this.AggregationOne2ManyIds.RemovedIds != null ? this.AggregationOne2ManyIds.RemovedIds.Count : 0;
				bw.Write(removed);
				if (count > 0)
				{
					foreach(long id in this.AggregationOne2ManyIds)
					{
						bw.Write(id);
					}
				}
				if (added > 0)
				{
					foreach(long id in this.AggregationOne2ManyIds.AddedIds)
					{
						bw.Write(id);
					}
				}
				if (removed > 0)
				{
					foreach(long id in this.AggregationOne2ManyIds.RemovedIds)
					{
						bw.Write(id);
					}
				}
			}
			if (this.AggregationOne2One != null)
			{
				bw.Write((Int16)2);
				bw.Write(this.AggregationOne2OneId);
			}
			if (this.AggregationZero2Many != null && (this.AggregationZero2Many.Count > 0 || this.AggregationZero2ManyRemovedIdsFilled))
			{
				bw.Write((Int16)3);
				int count = this.AggregationZero2ManyIds.Count;
				bw.Write(count);
				int added = this.AggregationZero2ManyIds != null && this.AggregationZero2ManyIds.AddedIds != null ? this.AggregationZero2ManyIds.AddedIds.Count : 0;
				bw.Write(added);
				int removed = this.AggregationZero2ManyIds != null && this.AggregationZero2ManyIds.RemovedIds != null ? this.AggregationZero2ManyIds.RemovedIds.Count : 0;
				bw.Write(removed);
				if (count > 0)
				{
					foreach(long id in this.AggregationZero2ManyIds)
					{
						bw.Write(id);
					}
				}
				if (added > 0)
				{
					foreach(long id in this.AggregationZero2ManyIds.AddedIds)
					{
						bw.Write(id);
					}
				}
				if (removed > 0)
				{
					foreach(long id in this.AggregationZero2ManyIds.RemovedIds)
					{
						bw.Write(id);
					}
				}
			}
			if (this.AggregationZero2One != null)
			{
				bw.Write((Int16)4);
				bw.Write(this.AggregationZero2OneId.Value);
			}
			bw.Write(GO_TO_BASE_SERIALIZATION_TOKEN);
			base.SerializeFields(bw);
		}

		protected override void DeserializeFieldsFromBinary(BinaryReader br)
		{
			for (Int16 code = br.ReadInt16(); (code != END_OF_OBJECT_SERIALIZATION_TOKEN) && (code != END_OF_SERIALIZATION_STREAM_TOKEN); code = br.ReadInt16())
			{
				if (code == 0)
				{
					base.DeserializeFieldsFromBinary(br);
				}
				else if (code == 1)
				{
					int count;
					int added;
					int removed;
					count = br.ReadInt32();
					added = br.ReadInt32();
					removed = br.ReadInt32();
					long[] values = new long[count];
					long[] addedArray = new long[added];
					long[] removedArray = new long[removed];
					for(int i = 0; i < count; i++)
					{
						values[i] = br.ReadInt64();
					}
					for(int i = 0; i < added; i++)
					{
						addedArray[i] = br.ReadInt64();
					}
					for(int i = 0; i < removed; i++)
					{
						removedArray[i] = br.ReadInt64();
					}
					this.AggregationOne2ManyIds = new AggregationList(addedArray, values, removedArray);
				}
				else if (code == 2)
				{
					this._AggregationOne2OneId = br.ReadInt64();
				}
				else if (code == 3)
				{
					int count;
					int added;
					int removed;
					count = br.ReadInt32();
					added = br.ReadInt32();
					removed = br.ReadInt32();
					long[] values = new long[count];
					long[] addedArray = new long[added];
					long[] removedArray = new long[removed];
					for(int i = 0; i < count; i++)
					{
						values[i] = br.ReadInt64();
					}
					for(int i = 0; i < added; i++)
					{
						addedArray[i] = br.ReadInt64();
					}
					for(int i = 0; i < removed; i++)
					{
						removedArray[i] = br.ReadInt64();
					}
					this.AggregationZero2ManyIds = new AggregationList(addedArray, values, removedArray);
				}
				else if (code == 4)
				{
					this._AggregationZero2OneId = br.ReadInt64();
				}
			}
		}

		protected override void SerializeFieldAsXmlAttribute(XmlWriter writer, AttributeXmlSerializationConfig config, string fieldName, string attributeName)
		{
			if (String.Equals(fieldName, "AggregationOne2Many"))
			{
				if (this.AggregationOne2Many != null && this.AggregationOne2Many.Count > 0)
				{
					throw new NotSupportedException(@"Cannot serialize the multiple aggregation field named ""AggregationOne2Many"" as an attribute!");
				}
			}
			else if (String.Equals(fieldName, "AggregationOne2One"))
			{
				if (this.AggregationOne2One != null)
				{
					writer.WriteAttributeString(attributeName, this.AggregationOne2OneId.ToString());
				}
			}
			else if (String.Equals(fieldName, "AggregationZero2Many"))
			{
				if (this.AggregationZero2Many != null && this.AggregationZero2Many.Count > 0)
				{
					throw new NotSupportedException(@"Cannot serialize the multiple aggregation field named ""AggregationZero2Many"" as an attribute!");
				}
			}
			else if (String.Equals(fieldName, "AggregationZero2One"))
			{
				if (this.AggregationZero2One != null)
				{
					writer.WriteAttributeString(attributeName, this.AggregationZero2OneId.ToString());
				}
			}
		}
		
		protected override void SerializeFieldAsXmlAttributeExtended(Dictionary<string, BaseEntityToSerialize> aggregatedEntities, string currentPath, XmlWriter writer, AttributeXmlSerializationConfig config, string fieldName, string attributeName)
		{
			if (String.Equals(fieldName, "AggregationOne2Many"))
			{
				if (this.AggregationOne2Many != null && this.AggregationOne2Many.Count > 0)
				{
					throw new NotSupportedException(@"Cannot serialize the multiple aggregation field named ""AggregationOne2Many"" as an attribute!");
				}
			}
			else if ( String.Equals(fieldName, "AggregationOne2One"))
			{
				if (this.AggregationOne2One != null)
				{
					writer.WriteAttributeString(attributeName, this.AggregationOne2OneId.ToString());
					string extId = this.AggregationOne2One.GetExtendedEntityKey();
					if (!aggregatedEntities.ContainsKey(extId))
					{
						BaseEntityToSerialize beToSer = new BaseEntityToSerialize() { Key = extId, Entity = this.AggregationOne2One, Path = currentPath + ".AggregationOne2One"};
						aggregatedEntities.Add(extId, beToSer);
					}
				}
			}
			else if ( String.Equals(fieldName, "AggregationZero2Many") )
			{
				if (this.AggregationZero2Many != null && this.AggregationZero2Many.Count > 0)
				{
					throw new NotSupportedException(@"Cannot serialize the multiple aggregation field named ""AggregationZero2Many"" as an attribute!");
				}
			}
			else if ( String.Equals(fieldName, "AggregationZero2One"))
			{
				if (this.AggregationZero2One != null)
				{
					writer.WriteAttributeString(attributeName, this.AggregationZero2OneId.ToString());
					string extId = this.AggregationZero2One.GetExtendedEntityKey();
					if (!aggregatedEntities.ContainsKey(extId))
					{
						BaseEntityToSerialize beToSer = new BaseEntityToSerialize() { Key = extId, Entity = this.AggregationZero2One, Path = currentPath + ".AggregationZero2One"};
						aggregatedEntities.Add(extId, beToSer);
					}
				}
			}
		}
		
		protected override void SerializeFieldAsXmlElement(XmlWriter writer, ElementXmlSerializationConfig elemConfig, string fieldName, string elementName)
		{
			if (String.Equals(fieldName, "AggregationOne2Many"))
			{
				if (this.AggregationOne2Many != null && this.AggregationOne2Many.Count > 0)
				{
					this.AggregationOne2ManyIds.ToXml(writer, elementName);
				}
			}
			else if (String.Equals(fieldName, "AggregationOne2One"))
			{
				if (this.AggregationOne2One != null)
				{
					writer.WriteElementString(elementName, this.AggregationOne2OneId.ToString());
				}
			}
			else if (String.Equals(fieldName, "AggregationZero2Many"))
			{
				if (this.AggregationZero2Many != null && this.AggregationZero2Many.Count > 0)
				{
					this.AggregationZero2ManyIds.ToXml(writer, elementName);
				}
			}
			else if (String.Equals(fieldName, "AggregationZero2One"))
			{
				if (this.AggregationZero2One != null)
				{
					writer.WriteElementString(elementName, this.AggregationZero2OneId.ToString());
				}
			}
		}
		
		protected override void SerializeFieldAsXmlElementExtended(Dictionary<string, BaseEntityToSerialize> aggregatedEntities, string currentPath, XmlWriter writer, ElementXmlSerializationConfig elemConfig, string fieldName, string elementName)
		{
			if ( String.Equals(fieldName, "AggregationOne2Many") )
			{
				if (this.AggregationOne2Many != null && this.AggregationOne2Many.Count > 0)
				{
					this.AggregationOne2ManyIds.ToXml(writer, elementName);
					string extId = "";
					foreach(BaseEntity child in this.AggregationOne2Many)
					{
						extId = child.GetExtendedEntityKey();
						if (!aggregatedEntities.ContainsKey(extId))
						{
							BaseEntityToSerialize beToSer = new BaseEntityToSerialize() { Key = extId, Entity = child, Path = currentPath + ".AggregationOne2Many"};
							aggregatedEntities.Add(extId, beToSer);
						}
					}
				}
			}
			else if ( String.Equals(fieldName, "AggregationOne2One") )
			{
				if (this.AggregationOne2One != null)
				{
					writer.WriteElementString(elementName, this.AggregationOne2OneId.ToString());
					string extId = this.AggregationOne2One.GetExtendedEntityKey();
					if (!aggregatedEntities.ContainsKey(extId))
					{
						BaseEntityToSerialize beToSer = new BaseEntityToSerialize() { Key = extId, Entity = this.AggregationOne2One, Path = currentPath + ".AggregationOne2One"};
						aggregatedEntities.Add(extId, beToSer);
					}
				}
			}
			else if ( String.Equals(fieldName, "AggregationZero2Many") )
			{
				if (this.AggregationZero2Many != null && this.AggregationZero2Many.Count > 0)
				{
					this.AggregationZero2ManyIds.ToXml(writer, elementName);
					string extId = "";
					foreach(BaseEntity child in this.AggregationZero2Many)
					{
						extId = child.GetExtendedEntityKey();
						if (!aggregatedEntities.ContainsKey(extId))
						{
							BaseEntityToSerialize beToSer = new BaseEntityToSerialize() { Key = extId, Entity = child, Path = currentPath + ".AggregationZero2Many"};
							aggregatedEntities.Add(extId, beToSer);
						}
					}
				}
			}
			else if ( String.Equals(fieldName, "AggregationZero2One") )
			{
				if (this.AggregationZero2One != null)
				{
					writer.WriteElementString(elementName, this.AggregationZero2OneId.ToString());
					string extId = this.AggregationZero2One.GetExtendedEntityKey();
					if (!aggregatedEntities.ContainsKey(extId))
					{
						BaseEntityToSerialize beToSer = new BaseEntityToSerialize() { Key = extId, Entity = this.AggregationZero2One, Path = currentPath + ".AggregationZero2One"};
						aggregatedEntities.Add(extId, beToSer);
					}
				}
			}
		}

		protected override void DeserializeFieldFromXmlElement(XmlReader reader, string fieldName, ElementXmlSerializationConfig elemConfig)
		{
			if (String.Equals(fieldName, "AggregationOne2Many"))
			{
				if (!reader.IsEmptyElement)
				{
					this.AggregationOne2ManyIds = new AggregationList(reader);
				}
			}
			else if ( String.Equals(fieldName, "AggregationOne2One"))
			{
				reader.Read();
				this.AggregationOne2OneId = Convert.ToInt64(reader.Value);
				reader.Read();
			}
			else if ( String.Equals(fieldName, "AggregationZero2Many"))
			{
				if (!reader.IsEmptyElement)
				{
					this.AggregationZero2ManyIds = new AggregationList(reader);
				}
			}
			else if ( String.Equals(fieldName, "AggregationZero2One"))
			{
				reader.Read();
				this.AggregationZero2OneId = Convert.ToInt64(reader.Value);
				reader.Read();
			}
		}

		public override void SetFieldValue(string fieldName, string fieldValue)
		{
			if (String.Equals(fieldName, "AggregationOne2Many"))
			{
				throw new NotSupportedException(@"Cannot set the value of the multiple aggregation field named ""AggregationOne2Many"" from a String because its not supported!");
			}
			else if ( String.Equals(fieldName, "AggregationOne2One"))
			{
				this.AggregationOne2OneId = Convert.ToInt64(fieldValue);
			}
			else if ( String.Equals(fieldName, "AggregationZero2Many"))
			{
				throw new NotSupportedException(@"Cannot set the value of the multiple aggregation field named ""AggregationZero2Many"" from a String because its not supported!");
			}
			else if ( String.Equals(fieldName, "AggregationZero2One"))
			{
				this.AggregationZero2OneId = Convert.ToInt64(fieldValue);
			}
		}

		public override void SetAggregationValue(string fieldName, BaseEntity value)
		{
			if (String.Equals(fieldName, "AggregationOne2Many"))
			{
				SimpleEntity val = (SimpleEntity)value;
				this.AggregationOne2ManyIds.Remove(val.Id);
				this.AggregationOne2Many.Add(val);
				return;
			}
			if (String.Equals(fieldName, "AggregationOne2One"))
			{
				this.AggregationOne2One = (SimpleEntity)value;
				return;
			}
			if (String.Equals(fieldName, "AggregationZero2Many"))
			{
				SimpleEntity val = (SimpleEntity)value;
				this.AggregationZero2ManyIds.Remove(val.Id);
				this.AggregationZero2Many.Add(val);
				return;
			}
			if (String.Equals(fieldName, "AggregationZero2One"))
			{
				this.AggregationZero2One = (SimpleEntity)value;
				return;
			}
			throw new NotSupportedException("Unknown Aggregation field: " + fieldName + "!");
		}
		
		public override List<AggregationPropertyInformation> GetAggregationsInfo()
		{
			List<AggregationPropertyInformation> aggInfoList = new List<AggregationPropertyInformation>();
			foreach(long id in this.AggregationOne2ManyIds)
			{
				aggInfoList.Add(new AggregationPropertyInformation() { EntityId = id, PropertyName = "AggregationOne2Many", Namespace = "AlraBex.Entities.ModelTests.SimpleEntity" });
			}
			if (AggregationOne2OneId > 0)
			{
				aggInfoList.Add(new AggregationPropertyInformation() { EntityId = AggregationOne2OneId, PropertyName = "AggregationOne2One", Namespace = "AlraBex.Entities.ModelTests.SimpleEntity" });
			}
			foreach(long id in this.AggregationZero2ManyIds)
			{
				aggInfoList.Add(new AggregationPropertyInformation() { EntityId = id, PropertyName = "AggregationZero2Many", Namespace = "AlraBex.Entities.ModelTests.SimpleEntity" });
			}
			if (AggregationZero2OneId != null)
			{
				aggInfoList.Add(new AggregationPropertyInformation() { EntityId = AggregationZero2OneId, PropertyName = "AggregationZero2One", Namespace = "AlraBex.Entities.ModelTests.SimpleEntity" });
			}
			return aggInfoList;
		}

		public override void MarkCompositionsNew(bool deep)
		{
		}

		private static object _xmlConfigLockObj = new object();
		private static XmlSerializationConfig _defaultXmlConfig = null;
		public override XmlSerializationConfig GetDefaultXmlSerializationConfiguration()
		{
			if (_defaultXmlConfig == null)
			{
				lock (_xmlConfigLockObj)
				{
					if (_defaultXmlConfig == null)
					{
						XmlSerializationConfig outConfig = new XmlSerializationConfig();

						AttributeXmlSerializationConfig atSerConfig = new AttributeXmlSerializationConfig();
						ElementXmlSerializationConfig elSerConfig = new ElementXmlSerializationConfig();

						outConfig.AddFieldSerialization("Id", atSerConfig);
						outConfig.AddFieldSerialization("VersionNumber", atSerConfig);
						outConfig.AddFieldSerialization("AggregationOne2Many", elSerConfig);
						outConfig.AddFieldSerialization("AggregationOne2One", atSerConfig);
						outConfig.AddFieldSerialization("AggregationZero2Many", elSerConfig);
						outConfig.AddFieldSerialization("AggregationZero2One", atSerConfig);

						_defaultXmlConfig = outConfig;
					}
				}
			}
			return _defaultXmlConfig;
		}

		#region Inherited abstract methods

		public override bool Equals(Object other)
		{
			if (other is AggregateEntity)
			{
				return Equals((AggregateEntity)other, null);
			}
			return false;
		}

		public override int GetHashCode()
		{
			return base.GetHashCode();
		}

		public bool Equals(AggregateEntity other, BaseEntityComparisonOptionsCollection compareOptionsList)
		{
			return Equals(other, compareOptionsList, null);
		}

		public bool Equals(AggregateEntity other, BaseEntityComparisonOptionsCollection compareOptionsList, BaseEntityComparisonOptionsShouldCompareObjectsHandler compareHandler)
		{
			bool result = true;
			if (compareHandler == null || compareHandler(this, other))
			{
				if (other != null)
				{
					BaseEntityComparisonOptions compareOptions = compareOptionsList == null ? null : compareOptionsList.GetOptionsForType(GetType());
					bool shouldCompareAllValues = compareOptions == null || compareOptions.CompareAllValues;
					if (result && (compareOptions == null || compareOptions.ShouldCompare("AggregationOne2Many")))
					{
						result = this.AggregationOne2ManyIds.Equals(other.AggregationOne2ManyIds);
					}
					if (result && (compareOptions == null || compareOptions.ShouldCompare("AggregationOne2One")))
					{
						result = this.AggregationOne2OneId.Equals(other.AggregationOne2OneId);
					}
					if (result && (compareOptions == null || compareOptions.ShouldCompare("AggregationZero2Many")))
					{
						if ((other.AggregationZero2ManyIds == null) && (this.AggregationZero2ManyIds == null))
						{
							result = true;
						}
						else if ((this.AggregationZero2ManyIds != null) && (other.AggregationZero2ManyIds != null))
						{
							result = this.AggregationZero2ManyIds.Equals(other.AggregationZero2ManyIds);
						}
						else
						{
							result = false;
						}
					}
					if (result && (compareOptions == null || compareOptions.ShouldCompare("AggregationZero2One")))
					{
						if ((other.AggregationZero2OneId == null) && (this.AggregationZero2OneId == null))
						{
							result = true;
						}
						else if ((AggregationZero2OneId != null) && (other.AggregationZero2OneId != null))
						{
							result = this.AggregationZero2OneId.Equals(other.AggregationZero2OneId);
						}
						else
						{
							result = false;
						}
					}
					if (result && (compareOptions == null || compareOptions.ShouldCompare("ComplexEntityAggregations")))
					{
						if ((other.ComplexEntityAggregationsId == null) && (this.ComplexEntityAggregationsId == null))
						{
							result = true;
						}
						else if ((ComplexEntityAggregationsId != null) && (other.ComplexEntityAggregationsId != null))
						{
							result = this.ComplexEntityAggregationsId.Equals(other.ComplexEntityAggregationsId);
						}
						else
						{
							result = false;
						}
					}
					if (result && shouldCompareAllValues && (compareOptions == null || compareOptions.ShouldCompare("Id")))
					{
						result = this.Id.Equals(other.Id);
					}
				}
				else
				{
					result = false;
				}
			}
			return result;
		}

		public override Repository GetRepository()
		{
			return AggregateEntity.Repository;
		}
		
		public override bool AutoMergeIsPossible(BaseEntity entity)
		{
			return true;
		}
		
		public override void MergeVersions(BaseEntity entity)
		{
			AggregateEntity templateEnt = (AggregateEntity)entity;
			this.VersionNumber = templateEnt.VersionNumber;
		}

		protected override void OnAfterPersist()
		{
			base.OnAfterPersist();
			if (this.AggregationOne2ManyRemovedIdsFilled)
			{
				this.AggregationOne2ManyIds.RemovedIds.Clear();
			}
			if (this.AggregationOne2ManyAddedIdsFilled)
			{
				this.AggregationOne2ManyIds.AddedIds.Clear();
			}
			if (this.AggregationZero2ManyRemovedIdsFilled)
			{
				this.AggregationZero2ManyIds.RemovedIds.Clear();
			}
			if (this.AggregationZero2ManyAddedIdsFilled)
			{
				this.AggregationZero2ManyIds.AddedIds.Clear();
			}
		}

		protected override void FillInternal(IDataReader dr)
		{
			base.FillInternal(dr);
			if (!dr.IsDBNull(dr.GetOrdinal("AggregationOne2One")))
			{
				this._AggregationOne2OneId = GetInt64(dr, "AggregationOne2One");
			}
			if (!dr.IsDBNull(dr.GetOrdinal("AggregationZero2One")))
			{
				this._AggregationZero2OneId = GetInt64(dr, "AggregationZero2One");
			}
			if (!dr.IsDBNull(dr.GetOrdinal("ComplexEntityAggregations")))
			{
				this._ComplexEntityAggregationsId = GetInt64(dr, "ComplexEntityAggregations");
			}
		}
		
		#endregion
		
		#region Methods for Indexing
		
		public static bool IsIndexable
		{
			get { return false; }
		}
		
		#endregion
		
		#region Public Validation Methods

		public virtual void Validate()
		{
		}

		#endregion
		#endregion
	}
}
