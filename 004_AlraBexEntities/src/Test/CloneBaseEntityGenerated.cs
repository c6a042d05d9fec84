using System;
using System.Collections.Generic;
using System.Transactions;
using System.Xml;
using System.Xml.Serialization;
using System.IO;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Serialization;
using Fenlalio.CommonLibrary.Collections;
using System.Data;
using System.CodeDom.Compiler;

namespace AlraBex.Entities.Test
{
	[GeneratedCode("MdaStudio.EntityCodeGenerator","1.0.0.0")]
	[BaseEntityMetaData(TypeCode = -965678026, XmlElementName = "AlraBex.Entities.Test.CloneBaseEntity")]
	[Serializable()]
	public abstract class CloneBaseEntityGenerated : UniqueIdentifiedBaseEntity
	{
		public const string CLASS_NAME = "AlraBex.Entities.Test.CloneBaseEntity";
		public const string ENTITY_NAME = "CloneBaseEntity";
		
		private static object _xmlConfigLockObj = new object();
		private static XmlSerializationConfig _defaultXmlConfig = null;
		private static string dataBaseName = "MDATests";
		private int _Numb;
		private string _Name;
		private string _Identifier2;
		private AggregationList _AggIds;
		private EntityList<CloneBaseEntity> _Agg;
		private long? _CloneCompositionEntity4CompId;
		private CloneCompositionEntity4 _CloneCompositionEntity4Comp;
		private long? _CloneCompositionEntity3CompId;
		private CloneCompositionEntity3 _CloneCompositionEntity3Comp;
		private long? _CloneCompositionEntity2CompId;
		private CloneCompositionEntity2 _CloneCompositionEntity2Comp;
		private long? _CloneCompositionEntity1CompId;
		private CloneCompositionEntity1 _CloneCompositionEntity1Comp;
		private static volatile CloneBaseEntityRepository repository;
	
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
	
		public virtual int Numb
		{
			get
			{
				return _Numb;
			}
			set
			{
				if (this.CompareProperty(_Numb, value) == false)
				{
					AddPersistenceValue("Numb", _Numb);
					_Numb = value;
				}
			}
		}
		public virtual string Name
		{
			get
			{
				return _Name;
			}
			set
			{
				if (this.CompareProperty(_Name, value) == false)
				{
					AddPersistenceValue("Name", _Name);
					_Name = value;
				}
			}
		}
		public virtual string Identifier2
		{
			get
			{
				return _Identifier2;
			}
			set
			{
				if (this.CompareProperty(_Identifier2, value) == false)
				{
					AddPersistenceValue("Identifier2", _Identifier2);
					_Identifier2 = value;
				}
			}
		}
			
		[XmlIgnore()]
		public virtual EntityList<CloneBaseEntity> Agg
		{
			get
			{
				if (_Agg == null)
				{
					if (this.IsNew || Id <= 0 || RuntimeState == BaseEntityStateEnum.SerializationTemplate)
					{
						_Agg = new EntityList<CloneBaseEntity>(new List<CloneBaseEntity>(),0,2147483647);
						_AggIds = new AggregationList();
					}
					else if (Id > 0)
					{
						_Agg = Repository.ByCloneBaseEntityAgg(Id);
						if (_AggIds == null)
						{
							_AggIds = new AggregationList();
						}
						_AggIds.AddRange(_Agg.ConvertAll(inAggItem => inAggItem.Id));
						_AggIds.MarkAsSaved();
					}
					_Agg.AddedItem += args => { _AggIds.Insert(args.Index, args.Item.Id); };
					_Agg.RemovedItem += args => { _AggIds.RemoveAt(args.Index); };
					_Agg.ReplacedItem += args => { _AggIds.Insert(args.Index, args.ReplacingItem.Id); _AggIds.Remove(args.ReplacedItem.Id); };
				}
				return _Agg;
			}
			internal set
			{
				// try to avoid external Agg assignment. Use only 'AggIds' to modify the aggregation list
				if (RuntimeState == BaseEntityStateEnum.Unknown) //used for xml deserialization
				{
					_Agg = value;
					_AggIds = new AggregationList();
					if (_Agg != null)
					{
						_AggIds.AddRange(_Agg.ConvertAll(inAggItem => inAggItem.Id));
						_Agg.AddedItem += args => { _AggIds.Insert(args.Index, args.Item.Id); };
						_Agg.RemovedItem += args => { _AggIds.RemoveAt(args.Index); };
						_Agg.ReplacedItem += args => { _AggIds.Insert(args.Index, args.ReplacingItem.Id); _AggIds.Remove(args.ReplacedItem.Id); };
					}
				}
			}
		}
		
		public virtual AggregationList AggIds
		{
			get
			{
				if (_AggIds == null)
				{
					_AggIds = new AggregationList(Agg.ConvertAll(inItem => inItem.Id));
				}
				return _AggIds;
			}
			set
			{
				if (this.CompareProperty(_AggIds, value) == false)
				{
					if (_Agg != null)
					{
						_Agg = null;
					}
					AddPersistenceValue("AggIds", _AggIds);
					_AggIds = value;
				}
			}
		}
		
		public virtual bool AggFilled
		{
			get
			{
				return _AggIds != null && _AggIds.Count > 0;
			}
		}

		public virtual bool AggRemovedIdsFilled
		{
			get
			{
				return _AggIds != null && _AggIds.RemovedIds != null && _AggIds.RemovedIds.Count > 0;
			}
		}
		
		public virtual bool AggAddedIdsFilled
		{
			get
			{
				return _AggIds != null && _AggIds.AddedIds != null && _AggIds.AddedIds.Count > 0;
			}
		}
				
		[XmlIgnore()]
		public virtual CloneCompositionEntity4 CloneCompositionEntity4Comp
		{
			get
			{
				if (RuntimeState != BaseEntityStateEnum.SerializationTemplate &&
				    _CloneCompositionEntity4Comp == null &&
				    _CloneCompositionEntity4CompId > 0)
				{
					_CloneCompositionEntity4Comp = CloneCompositionEntity4.Repository.GetById(_CloneCompositionEntity4CompId.Value);
				}
				return _CloneCompositionEntity4Comp;
			}
			set
			{
				if (_CloneCompositionEntity4Comp != value)
				{
					_CloneCompositionEntity4Comp = value;
				}
				if (value == null)
				{
					CloneCompositionEntity4CompId = null;
				}
				else
				{
					CloneCompositionEntity4CompId = value.Id ;
				}
			}
		}
		
		public virtual long? CloneCompositionEntity4CompId
		{
			get
			{
				if (_CloneCompositionEntity4Comp != null && 
				    (_CloneCompositionEntity4Comp.Id != _CloneCompositionEntity4CompId ||
				     !_CloneCompositionEntity4CompId.HasValue))
				{
					_CloneCompositionEntity4CompId = _CloneCompositionEntity4Comp.Id;
				}
				return _CloneCompositionEntity4CompId;
			}
			set
			{
				if (this.CompareProperty(_CloneCompositionEntity4CompId, value) == false)
				{
					if (_CloneCompositionEntity4Comp != null && 
					    (_CloneCompositionEntity4Comp.Id != value ||
					     value.HasValue == false))
					{
						_CloneCompositionEntity4Comp = null;
					}
					AddPersistenceValue("CloneCompositionEntity4CompId", _CloneCompositionEntity4CompId);
					_CloneCompositionEntity4CompId = value;
				}
			}
		}
		
		public virtual bool CloneCompositionEntity4CompFilled
		{
			get
			{
				return _CloneCompositionEntity4CompId.HasValue;
			}
		}
				
		[XmlIgnore()]
		public virtual CloneCompositionEntity3 CloneCompositionEntity3Comp
		{
			get
			{
				if (RuntimeState != BaseEntityStateEnum.SerializationTemplate &&
				    _CloneCompositionEntity3Comp == null &&
				    _CloneCompositionEntity3CompId > 0)
				{
					_CloneCompositionEntity3Comp = CloneCompositionEntity3.Repository.GetById(_CloneCompositionEntity3CompId.Value);
				}
				return _CloneCompositionEntity3Comp;
			}
			set
			{
				if (_CloneCompositionEntity3Comp != value)
				{
					_CloneCompositionEntity3Comp = value;
				}
				if (value == null)
				{
					CloneCompositionEntity3CompId = null;
				}
				else
				{
					CloneCompositionEntity3CompId = value.Id ;
				}
			}
		}
		
		public virtual long? CloneCompositionEntity3CompId
		{
			get
			{
				if (_CloneCompositionEntity3Comp != null && 
				    (_CloneCompositionEntity3Comp.Id != _CloneCompositionEntity3CompId ||
				     !_CloneCompositionEntity3CompId.HasValue))
				{
					_CloneCompositionEntity3CompId = _CloneCompositionEntity3Comp.Id;
				}
				return _CloneCompositionEntity3CompId;
			}
			set
			{
				if (this.CompareProperty(_CloneCompositionEntity3CompId, value) == false)
				{
					if (_CloneCompositionEntity3Comp != null && 
					    (_CloneCompositionEntity3Comp.Id != value ||
					     value.HasValue == false))
					{
						_CloneCompositionEntity3Comp = null;
					}
					AddPersistenceValue("CloneCompositionEntity3CompId", _CloneCompositionEntity3CompId);
					_CloneCompositionEntity3CompId = value;
				}
			}
		}
		
		public virtual bool CloneCompositionEntity3CompFilled
		{
			get
			{
				return _CloneCompositionEntity3CompId.HasValue;
			}
		}
				
		[XmlIgnore()]
		public virtual CloneCompositionEntity2 CloneCompositionEntity2Comp
		{
			get
			{
				if (RuntimeState != BaseEntityStateEnum.SerializationTemplate &&
				    _CloneCompositionEntity2Comp == null &&
				    _CloneCompositionEntity2CompId > 0)
				{
					_CloneCompositionEntity2Comp = CloneCompositionEntity2.Repository.GetById(_CloneCompositionEntity2CompId.Value);
				}
				return _CloneCompositionEntity2Comp;
			}
			set
			{
				if (_CloneCompositionEntity2Comp != value)
				{
					_CloneCompositionEntity2Comp = value;
				}
				if (value == null)
				{
					CloneCompositionEntity2CompId = null;
				}
				else
				{
					CloneCompositionEntity2CompId = value.Id ;
				}
			}
		}
		
		public virtual long? CloneCompositionEntity2CompId
		{
			get
			{
				if (_CloneCompositionEntity2Comp != null && 
				    (_CloneCompositionEntity2Comp.Id != _CloneCompositionEntity2CompId ||
				     !_CloneCompositionEntity2CompId.HasValue))
				{
					_CloneCompositionEntity2CompId = _CloneCompositionEntity2Comp.Id;
				}
				return _CloneCompositionEntity2CompId;
			}
			set
			{
				if (this.CompareProperty(_CloneCompositionEntity2CompId, value) == false)
				{
					if (_CloneCompositionEntity2Comp != null && 
					    (_CloneCompositionEntity2Comp.Id != value ||
					     value.HasValue == false))
					{
						_CloneCompositionEntity2Comp = null;
					}
					AddPersistenceValue("CloneCompositionEntity2CompId", _CloneCompositionEntity2CompId);
					_CloneCompositionEntity2CompId = value;
				}
			}
		}
		
		public virtual bool CloneCompositionEntity2CompFilled
		{
			get
			{
				return _CloneCompositionEntity2CompId.HasValue;
			}
		}
				
		[XmlIgnore()]
		public virtual CloneCompositionEntity1 CloneCompositionEntity1Comp
		{
			get
			{
				if (RuntimeState != BaseEntityStateEnum.SerializationTemplate &&
				    _CloneCompositionEntity1Comp == null &&
				    _CloneCompositionEntity1CompId > 0)
				{
					_CloneCompositionEntity1Comp = CloneCompositionEntity1.Repository.GetById(_CloneCompositionEntity1CompId.Value);
				}
				return _CloneCompositionEntity1Comp;
			}
			set
			{
				if (_CloneCompositionEntity1Comp != value)
				{
					_CloneCompositionEntity1Comp = value;
				}
				if (value == null)
				{
					CloneCompositionEntity1CompId = null;
				}
				else
				{
					CloneCompositionEntity1CompId = value.Id ;
				}
			}
		}
		
		public virtual long? CloneCompositionEntity1CompId
		{
			get
			{
				if (_CloneCompositionEntity1Comp != null && 
				    (_CloneCompositionEntity1Comp.Id != _CloneCompositionEntity1CompId ||
				     !_CloneCompositionEntity1CompId.HasValue))
				{
					_CloneCompositionEntity1CompId = _CloneCompositionEntity1Comp.Id;
				}
				return _CloneCompositionEntity1CompId;
			}
			set
			{
				if (this.CompareProperty(_CloneCompositionEntity1CompId, value) == false)
				{
					if (_CloneCompositionEntity1Comp != null && 
					    (_CloneCompositionEntity1Comp.Id != value ||
					     value.HasValue == false))
					{
						_CloneCompositionEntity1Comp = null;
					}
					AddPersistenceValue("CloneCompositionEntity1CompId", _CloneCompositionEntity1CompId);
					_CloneCompositionEntity1CompId = value;
				}
			}
		}
		
		public virtual bool CloneCompositionEntity1CompFilled
		{
			get
			{
				return _CloneCompositionEntity1CompId.HasValue;
			}
		}
		
		public static CloneBaseEntityRepository Repository
		{
			get
			{
				if (repository == null)
				{
					lock (typeof (CloneBaseEntity))
					{
						if (repository == null)
						{
							CloneBaseEntityRepository newRepository = new CloneBaseEntityRepository(dataBaseName);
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
	
		#region Action methods

		public override void Persist ()
		{
			using (var ts = new TransactionScope(TransactionScopeOption.Required, DefaultTransactionOptions))
			{
				Repository.Save((CloneBaseEntity)this);
				OnAfterPersist();
				ts.Complete();
			}
		}
		
		public override void Delete ()
		{
			using (var ts = new TransactionScope(TransactionScopeOption.Required, DefaultTransactionOptions))
			{
				Repository.Delete((CloneBaseEntity)this);
				OnAfterPersist();
				ts.Complete();
			}
		}

		public override object Clone()
		{
			return Clone(EntityCloneConfiguration.DefaultConfiguration);
		}
		
		public virtual CloneBaseEntity Clone(bool markAsNew)
		{
			return Clone(new EntityCloneConfiguration(){MarkAsNew = markAsNew});
		}
		
		public virtual CloneBaseEntity Clone(EntityCloneConfiguration configuration)
		{
			var returnEntity = new CloneBaseEntity();
			if (configuration.CleanParents)
			{
				//compositions parent managers defined for current entity 
				configuration.CleanParents = false;
			}
			else
			{
				returnEntity.CloneCompositionEntity1CompId = CloneCompositionEntity1CompId;
				returnEntity.CloneCompositionEntity2CompId = CloneCompositionEntity2CompId;
				returnEntity.CloneCompositionEntity3CompId = CloneCompositionEntity3CompId;
				returnEntity.CloneCompositionEntity4CompId = CloneCompositionEntity4CompId;
			}
			if (configuration.WithoutChilds == false)
			{
				returnEntity.Agg.AddRange(Agg);
			}
			returnEntity.Id = _Id;
			returnEntity.Identifier2 = Identifier2;
			returnEntity.Name = Name;
			returnEntity.Numb = Numb;
			returnEntity._VersionNumber = _VersionNumber;
			if (configuration.MarkAsNew == true)
			{
				returnEntity.MarkNew();
				returnEntity.Id = GenerateRandomId();
				returnEntity.UniqueIdentifier = null;
			}
			if (configuration.RefreshUniqueIdentifiers == true)
			{
				returnEntity.AssignUniqueIdentifier();
			}
			else if (configuration.MarkAsNew == false)
			{
				returnEntity.UniqueIdentifier = UniqueIdentifier;
			}
			return returnEntity;
		}
		
		public override int GetSerializationTypeCode()
		{
			return -965678026;
		}
		
		public override string GetXmlSerializationElementName()
		{
			return CLASS_NAME;
		}

		protected override void SerializeFields(BinaryWriter bw)
		{
			if (Agg != null && (Agg.Count > 0 || AggRemovedIdsFilled))
			{
				bw.Write((Int16)1);
				int aggCount = AggIds.Count;
				bw.Write(aggCount);
				int aggAddedIdsCount = AggIds == null || AggIds.AddedIds == null ? 0 : AggIds.AddedIds.Count;
				bw.Write(aggAddedIdsCount);
				int aggRemovedIdsCount = AggIds == null || AggIds.RemovedIds == null ? 0 : AggIds.RemovedIds.Count;
				bw.Write(aggRemovedIdsCount);
				if (aggCount > 0)
				{
					foreach(long aggItemId in AggIds)
					{
						bw.Write(aggItemId);
					}
				}
				if (aggAddedIdsCount > 0)
				{
					foreach(long aggItemId in AggIds.AddedIds)
					{
						bw.Write(aggItemId);
					}
				}
				if (aggRemovedIdsCount > 0)
				{
					foreach(long aggItemId in AggIds.RemovedIds)
					{
						bw.Write(aggItemId);
					}
				}
			}
			if (Identifier2 != null)
			{
				bw.Write((Int16)15);
				bw.Write(Identifier2);
			}
			if (Name != null)
			{
				bw.Write((Int16)16);
				bw.Write(Name);
			}
			bw.Write((Int16)17);
			bw.Write(Numb);
			if (UniqueIdentifier != null)
			{
				bw.Write((Int16)19);
				bw.Write(UniqueIdentifier);
			}
			bw.Write(BaseEntity.GO_TO_BASE_SERIALIZATION_TOKEN);
			base.SerializeFields(bw);
		}
		
		protected override void DeserializeFieldsFromBinary(BinaryReader br)
		{
			int fieldCode;
			for (fieldCode = br.ReadInt16(); fieldCode != BaseEntity.END_OF_OBJECT_SERIALIZATION_TOKEN && fieldCode != BaseEntity.END_OF_SERIALIZATION_STREAM_TOKEN; fieldCode = br.ReadInt16())
			{
				if (fieldCode == 0)
				{
					base.DeserializeFieldsFromBinary(br);
				}
				else if (fieldCode == 1)
				{
					int aggCount = br.ReadInt32();
					int aggAddedIdsCount = br.ReadInt32();
					int aggRemovedIdsCount = br.ReadInt32();
					long[] aggIdContent = new long[aggCount];
					long[] aggAddedIdContent = new long[aggAddedIdsCount];
					long[] aggRemovedIdContent = new long[aggRemovedIdsCount];
					for (int i=0; i<aggCount; i++)
					{
						aggIdContent[i] = br.ReadInt64();
					}
					for (int i=0; i<aggAddedIdsCount; i++)
					{
						aggAddedIdContent[i] = br.ReadInt64();
					}
					for (int i=0; i<aggRemovedIdsCount; i++)
					{
						aggRemovedIdContent[i] = br.ReadInt64();
					}
					AggIds = new AggregationList(aggAddedIdContent, aggIdContent, aggRemovedIdContent);
				}
				else if (fieldCode == 15)
				{
					Identifier2 = br.ReadString();
				}
				else if (fieldCode == 16)
				{
					Name = br.ReadString();
				}
				else if (fieldCode == 17)
				{
					Numb = br.ReadInt32();
				}
				else if (fieldCode == 19)
				{
					UniqueIdentifier = br.ReadString();
				}
			}
		}
			
		protected override void SerializeFieldAsXmlAttribute(XmlWriter writer, AttributeXmlSerializationConfig config, string fieldName, string attributeName)
		{
			// this entity will not be serialized with this method -it is an aggregation entity. Use single field serialization instead
			if (String.Equals(fieldName, "Agg") && Agg != null && Agg.Count > 0)
			{
				throw new NotSupportedException(String.Format("Cannot serialize the multiple aggregation field named \"Agg\" as an attribute!"));
			}
			if (String.Equals(fieldName, "Identifier2") && Identifier2 != null)
			{
				writer.WriteAttributeString(attributeName, Identifier2.ToString());
			}
			else if (String.Equals(fieldName, "Name") && Name != null)
			{
				writer.WriteAttributeString(attributeName, Name.ToString());
			}
			else if (String.Equals(fieldName, "Numb"))
			{
				writer.WriteAttributeString(attributeName, _Numb.ToString());
			}
			else if (String.Equals(fieldName, "UniqueIdentifier") && UniqueIdentifier != null)
			{
				writer.WriteAttributeString(attributeName, UniqueIdentifier.ToString());
			}
		}
		
		protected override void SerializeFieldAsXmlAttributeExtended(Dictionary<string,BaseEntityToSerialize> aggregatedEntities,
			string currentPath, XmlWriter writer, AttributeXmlSerializationConfig config, string fieldName, string attributeName)
		{
			// this entity will not be serialized with this method -it is an aggregation entity. Use single field serialization instead
			if (String.Equals(fieldName, "Agg") && Agg != null && Agg.Count > 0)
			{
				throw new NotSupportedException(String.Format("Cannot serialize the multiple aggregation field named \"Agg\" as an attribute!"));
			}
			if (String.Equals(fieldName, "Identifier2") && Identifier2 != null)
			{
				writer.WriteAttributeString(attributeName, Identifier2.ToString());
			}
			else if (String.Equals(fieldName, "Name") && Name != null)
			{
				writer.WriteAttributeString(attributeName, Name.ToString());
			}
			else if (String.Equals(fieldName, "Numb"))
			{
				writer.WriteAttributeString(attributeName, _Numb.ToString());
			}
			else if (String.Equals(fieldName, "UniqueIdentifier") && UniqueIdentifier != null)
			{
				writer.WriteAttributeString(attributeName, UniqueIdentifier.ToString());
			}
		}
		
		protected override void SerializeFieldAsXmlElement(XmlWriter writer, ElementXmlSerializationConfig elemConfig, string fieldName, string elementName)
		{
			if (String.Equals(fieldName, "Agg") && Agg != null && Agg.Count > 0)
			{
				AggIds.ToXml(writer, elementName);
			}
			else if (String.Equals(fieldName, "Identifier2") && Identifier2 != null)
			{
				writer.WriteElementString(elementName, Identifier2.ToString());
			}
			else if (String.Equals(fieldName, "Name") && Name != null)
			{
				writer.WriteElementString(elementName, Name.ToString());
			}
			else if (String.Equals(fieldName, "Numb"))
			{
				writer.WriteElementString(elementName, Numb.ToString());
			}
			else if (String.Equals(fieldName, "UniqueIdentifier") && UniqueIdentifier != null)
			{
				writer.WriteElementString(elementName, UniqueIdentifier.ToString());
			}
		}
		
		protected override void SerializeFieldAsXmlElementExtended(Dictionary<string,BaseEntityToSerialize> aggregatedEntities,
			string currentPath, XmlWriter writer, ElementXmlSerializationConfig elemConfig, string fieldName, string elementName)
		{
			if (String.Equals(fieldName, "Agg") && Agg != null && Agg.Count > 0)
			{
				AggIds.ToXml(writer, elementName);
				string aggregationUniqueKey = "";
				foreach (CloneBaseEntity inAggItem in Agg)
				{
					aggregationUniqueKey = inAggItem.GetExtendedEntityKey();
					if (aggregatedEntities.ContainsKey(aggregationUniqueKey) == false)
					{
						BaseEntityToSerialize aggregatedEntityToSerialize = new BaseEntityToSerialize();
						aggregatedEntityToSerialize.Key = aggregationUniqueKey;
						aggregatedEntityToSerialize.Entity = inAggItem;
						aggregatedEntityToSerialize.Path = currentPath + ".Agg";
						aggregatedEntities.Add(aggregationUniqueKey, aggregatedEntityToSerialize);
					}
				}
			}
			else if (String.Equals(fieldName, "Identifier2") && Identifier2 != null)
			{
				writer.WriteElementString(elementName, Identifier2.ToString());
			}
			else if (String.Equals(fieldName, "Name") && Name != null)
			{
				writer.WriteElementString(elementName, Name.ToString());
			}
			else if (String.Equals(fieldName, "Numb"))
			{
				writer.WriteElementString(elementName, Numb.ToString());
			}
			else if (String.Equals(fieldName, "UniqueIdentifier") && UniqueIdentifier != null)
			{
				writer.WriteElementString(elementName, UniqueIdentifier.ToString());
			}
		}
		
		protected override void DeserializeFieldFromXmlElement(XmlReader reader, string fieldName, ElementXmlSerializationConfig elemConfig)
		{
			if (String.Equals(fieldName, "Agg") && !reader.IsEmptyElement)
			{
				AggIds = new AggregationList(reader);
			}
			else if (String.Equals(fieldName, "Identifier2"))
			{
				reader.Read();
				Identifier2 = reader.Value;
				reader.Read();
			}
			else if (String.Equals(fieldName, "Name"))
			{
				reader.Read();
				Name = reader.Value;
				reader.Read();
			}
			else if (String.Equals(fieldName, "Numb"))
			{
				reader.Read();
				Numb = Convert.ToInt32(reader.Value);
				reader.Read();
			}
			else if (String.Equals(fieldName, "UniqueIdentifier"))
			{
				reader.Read();
				UniqueIdentifier = reader.Value;
				reader.Read();
			}
		}

		public override void SetFieldValue(string fieldName, string fieldValue)
		{
			if (String.Equals(fieldName, "Agg"))
			{
				throw new NotSupportedException(String.Format("Cannot set the value of the multiple aggregation field named \"Agg\" from a String because its not supported!", fieldName));
			}
			else if (String.Equals(fieldName, "Identifier2"))
			{
				_Identifier2 = fieldValue;
			}
			else if (String.Equals(fieldName, "Name"))
			{
				_Name = fieldValue;
			}
			else if (String.Equals(fieldName, "Numb"))
			{
				_Numb = Convert.ToInt32(fieldValue);
			}
			else if (String.Equals(fieldName, "UniqueIdentifier"))
			{
				UniqueIdentifier = fieldValue;
			}
		}

		public override void SetAggregationValue(string fieldName, BaseEntity value)
		{
			if (String.Equals(fieldName, "Agg"))
			{
				CloneBaseEntity aggItem = (CloneBaseEntity) value;
				AggIds.Remove(aggItem.Id);
				Agg.Add(aggItem);
			}
			else
			{
				throw new NotSupportedException(String.Format("Unknown Aggregation field: {0}!", fieldName));
			}
		}

		public override List<AggregationPropertyInformation> GetAggregationsInfo()
		{
			List<AggregationPropertyInformation> returnList = new List<AggregationPropertyInformation>();
			foreach(long inAggId in AggIds)
			{
				returnList.Add(new AggregationPropertyInformation(){EntityId = inAggId , PropertyName = "Agg", Namespace = CLASS_NAME});
			}
			return returnList;
		}

		public override void MarkCompositionsNew(bool deep)
		{
		}

		// serialization functions
		public override XmlSerializationConfig GetDefaultXmlSerializationConfiguration()
		{
			if (_defaultXmlConfig == null)
			{
				lock (_xmlConfigLockObj)
				{
					if (_defaultXmlConfig == null)
					{
						XmlSerializationConfig config = new XmlSerializationConfig();
						AttributeXmlSerializationConfig attrConfig = new AttributeXmlSerializationConfig();
						ElementXmlSerializationConfig elemConfig = new ElementXmlSerializationConfig();
	config.AddFieldSerialization("Id" , attrConfig);
	config.AddFieldSerialization("VersionNumber" , attrConfig);
	config.AddFieldSerialization("Agg" , elemConfig);
	config.AddFieldSerialization("Identifier2" , attrConfig);
	config.AddFieldSerialization("Name" , attrConfig);
	config.AddFieldSerialization("Numb" , attrConfig);
	config.AddFieldSerialization("UniqueIdentifier" , attrConfig);
						_defaultXmlConfig = config;
					}
				}
			}
			return _defaultXmlConfig;
		}

		// comparision functions
		public override bool Equals(object other)
		{
			return other is CloneBaseEntity  && Equals((CloneBaseEntity) other, null);
		}
		
		public override int GetHashCode()
		{
			return base.GetHashCode();
		}
		
		public bool Equals(CloneBaseEntity other, BaseEntityComparisonOptionsCollection compareOptionsList)
		{
			return Equals(other, compareOptionsList, null);
		}
		
		public bool Equals(CloneBaseEntity other, BaseEntityComparisonOptionsCollection compareOptionsList, BaseEntityComparisonOptionsShouldCompareObjectsHandler compareHandler)
		{
			bool areEqual = true;
			if (compareHandler == null || compareHandler(this, other) == true)
			{
				if (other != null)
				{
					BaseEntityComparisonOptions compareOptions = compareOptionsList == null ? null : compareOptionsList.GetOptionsForType(GetType());
					bool compareAllValues = compareOptions == null || compareOptions.CompareAllValues == true;
					if (areEqual && (compareOptions == null || compareOptions.ShouldCompare("Agg")))
					{
						if (other.AggIds == null && AggIds == null)
						{
						}
						else if (AggIds != null && other.AggIds != null)
						{
							areEqual = areEqual && AggIds.Equals(other.AggIds);
						}
						else
						{
							areEqual = false;
							return areEqual;
						}
					}
					if (areEqual && (compareOptions == null || compareOptions.ShouldCompare("CloneCompositionEntity1Comp")))
					{
						if (other.CloneCompositionEntity1CompId == null && CloneCompositionEntity1CompId == null)
						{
						}
						else if (CloneCompositionEntity1CompId != null && other.CloneCompositionEntity1CompId != null)
						{
							areEqual = areEqual && CloneCompositionEntity1CompId.Equals(other.CloneCompositionEntity1CompId);
						}
						else
						{
							areEqual = false;
							return areEqual;
						}
					}
					if (areEqual && (compareOptions == null || compareOptions.ShouldCompare("CloneCompositionEntity2Comp")))
					{
						if (other.CloneCompositionEntity2CompId == null && CloneCompositionEntity2CompId == null)
						{
						}
						else if (CloneCompositionEntity2CompId != null && other.CloneCompositionEntity2CompId != null)
						{
							areEqual = areEqual && CloneCompositionEntity2CompId.Equals(other.CloneCompositionEntity2CompId);
						}
						else
						{
							areEqual = false;
							return areEqual;
						}
					}
					if (areEqual && (compareOptions == null || compareOptions.ShouldCompare("CloneCompositionEntity3Comp")))
					{
						if (other.CloneCompositionEntity3CompId == null && CloneCompositionEntity3CompId == null)
						{
						}
						else if (CloneCompositionEntity3CompId != null && other.CloneCompositionEntity3CompId != null)
						{
							areEqual = areEqual && CloneCompositionEntity3CompId.Equals(other.CloneCompositionEntity3CompId);
						}
						else
						{
							areEqual = false;
							return areEqual;
						}
					}
					if (areEqual && (compareOptions == null || compareOptions.ShouldCompare("CloneCompositionEntity4Comp")))
					{
						if (other.CloneCompositionEntity4CompId == null && CloneCompositionEntity4CompId == null)
						{
						}
						else if (CloneCompositionEntity4CompId != null && other.CloneCompositionEntity4CompId != null)
						{
							areEqual = areEqual && CloneCompositionEntity4CompId.Equals(other.CloneCompositionEntity4CompId);
						}
						else
						{
							areEqual = false;
							return areEqual;
						}
					}
					if (compareAllValues && (compareOptions == null || compareOptions.ShouldCompare("Id")))
					{
						areEqual = areEqual && Id.Equals(other.Id);
					}
					if (areEqual && (compareOptions == null || compareOptions.ShouldCompare("Identifier2")))
					{
						if (other.Identifier2 == null && Identifier2 == null)
						{
						}
						else if (Identifier2 != null && other.Identifier2 != null)
						{
							areEqual = areEqual && Identifier2.Equals(other.Identifier2);
						}
						else
						{
							areEqual = false;
							return areEqual;
						}
					}
					if (areEqual && (compareOptions == null || compareOptions.ShouldCompare("Name")))
					{
						if (other.Name == null && Name == null)
						{
						}
						else if (Name != null && other.Name != null)
						{
							areEqual = areEqual && Name.Equals(other.Name);
						}
						else
						{
							areEqual = false;
							return areEqual;
						}
					}
					if (areEqual && (compareOptions == null || compareOptions.ShouldCompare("Numb")))
					{
						areEqual = areEqual && Numb.Equals(other.Numb);
					}
					if (areEqual && (compareOptions == null || compareOptions.ShouldCompare("UniqueIdentifier")))
					{
						if (other.UniqueIdentifier == null && UniqueIdentifier == null)
						{
						}
						else if (UniqueIdentifier != null && other.UniqueIdentifier != null)
						{
							areEqual = areEqual && UniqueIdentifier.Equals(other.UniqueIdentifier);
						}
						else
						{
							areEqual = false;
							return areEqual;
						}
					}
				}
				else
				{
					areEqual = false;
				}
			}
			return areEqual;
		}

		// repository functions
		public override Repository GetRepository()
		{
			return CloneBaseEntity.Repository;
		}
		
		public override string GetNickName()
		{
			return Name;
		}
		
		// merge functions
		public override bool AutoMergeIsPossible(BaseEntity entity)
		{
			CloneBaseEntity otherEntity = (CloneBaseEntity) entity;
			if (DirtyProperties != null && DirtyProperties.Count > 0)
			{
				foreach (string dirtyProperty in DirtyProperties)
				{
					switch (dirtyProperty)
					{
						case "Identifier2" :
							if (String.Equals((string) GetPersistenceValue("Identifier2"), otherEntity.Identifier2) == false)
							{
								return false;
							}
							break;
						case "Name" :
							if (String.Equals((string) GetPersistenceValue("Name"), otherEntity.Name) == false)
							{
								return false;
							}
							break;
						case "Numb" :
							if (((int) GetPersistenceValue("Numb")).Equals(otherEntity.Numb) == false)
							{
								return false;
							}
							break;
						case "UniqueIdentifier" :
							if (String.Equals((string) GetPersistenceValue("UniqueIdentifier"), otherEntity.UniqueIdentifier) == false)
							{
								return false;
							}
							break;
					}
				}
			}
			return true;
		}
		
		public override void MergeVersions(BaseEntity entity)
		{
			CloneBaseEntity otherEntity = (CloneBaseEntity) entity;
			if (DirtyProperties == null || !DirtyProperties.ContainsKey("Identifier2")) Identifier2 = otherEntity.Identifier2;
			if (DirtyProperties == null || !DirtyProperties.ContainsKey("Name")) Name = otherEntity.Name;
			if (DirtyProperties == null || !DirtyProperties.ContainsKey("Numb")) Numb = otherEntity.Numb;
			if (DirtyProperties == null || !DirtyProperties.ContainsKey("UniqueIdentifier")) UniqueIdentifier = otherEntity.UniqueIdentifier;
			_VersionNumber = otherEntity._VersionNumber;
		}

		protected override void OnAfterPersist ()
		{
			base.OnAfterPersist ();
			if (AggRemovedIdsFilled)
			{
				AggIds.RemovedIds.Clear();
			}
			if (AggAddedIdsFilled)
			{
				AggIds.AddedIds.Clear();
			}
		}

		protected override void FillInternal (IDataReader dr)
		{
			base.FillInternal(dr);
			if (dr.IsDBNull(dr.GetOrdinal("CloneCompositionEntity1Comp")) == false)
			{
				_CloneCompositionEntity1CompId = GetInt64(dr, "CloneCompositionEntity1Comp");
			}
			if (dr.IsDBNull(dr.GetOrdinal("CloneCompositionEntity2Comp")) == false)
			{
				_CloneCompositionEntity2CompId = GetInt64(dr, "CloneCompositionEntity2Comp");
			}
			if (dr.IsDBNull(dr.GetOrdinal("CloneCompositionEntity3Comp")) == false)
			{
				_CloneCompositionEntity3CompId = GetInt64(dr, "CloneCompositionEntity3Comp");
			}
			if (dr.IsDBNull(dr.GetOrdinal("CloneCompositionEntity4Comp")) == false)
			{
				_CloneCompositionEntity4CompId = GetInt64(dr, "CloneCompositionEntity4Comp");
			}
			if (dr.IsDBNull(dr.GetOrdinal("Identifier2")) == false)
			{
				_Identifier2 = GetString(dr, "Identifier2");
			}
			if (dr.IsDBNull(dr.GetOrdinal("Name")) == false)
			{
				_Name = GetString(dr, "Name");
			}
			if (dr.IsDBNull(dr.GetOrdinal("Numb")) == false)
			{
				_Numb = GetInt32(dr, "Numb");
			}
			
		}
		
		#endregion

		public static bool IsIndexable
		{
			get
			{
				return false;
			}
		}

		public override void RefreshUniqueIdentifiersReferences(Dictionary<string,string> uniqueIdentifiers)
		{
			string replacedUniqueIdentifier;
			if (!string.IsNullOrEmpty(this.Identifier2) && uniqueIdentifiers.TryGetValue(this.Identifier2, out replacedUniqueIdentifier))
			{
				this.Identifier2 = replacedUniqueIdentifier;
			}
		}
		
		public virtual void Validate()
		{
		}
	}
}
