using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Data.Common;
using System.Xml;
using System.Xml.Serialization;
using System.Transactions;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Common;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Fenlalio.CommonLibrary.Serialization;
using Fenlalio.CommonLibrary.Collections;
using System.CodeDom.Compiler;
using Fenlalio.ReferenceData.Entities;
using AlraBex.Entities;
#pragma warning disable 1591
namespace AlraBex.Entities.Test
{
	#region CloneCompositionEntity4Generated

	[Serializable]
    [GeneratedCode("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
	[BaseEntityMetaDataAttribute(TypeCode = -1720006711, XmlElementName = "AlraBex.Entities.Test.CloneCompositionEntity4")]
	public abstract class CloneCompositionEntity4Generated : BaseEntity
	{
		public const string CLASS_NAME = "AlraBex.Entities.Test.CloneCompositionEntity4";
		public const string ENTITY_NAME = "CloneCompositionEntity4";

		#region Attributes
		private string _Name;
		private EntityList<CloneBaseEntity> _Comp;
		private static CloneCompositionEntity4Repository repository;
		private static string dataBaseName = "MDATests";
		#endregion
		
		#region Class Properties
		public override string ClassName{
			get{
				return CLASS_NAME;
			}
		}
		
		public override string EntityName{
			get{
				return ENTITY_NAME;
			}
		}
		
		public virtual string Name {
		    get {
		        return this._Name;
		    }
		    set {
                if (!(this.CompareProperty(this._Name, value))) 
		        {
                    this.AddPersistenceValue("Name", this._Name);
                    this._Name = value;
		        }
		    }
		}

		[XmlIgnore]
		public virtual EntityList<CloneBaseEntity> Comp
		{
			get {
				if (this._Comp == null) {
					if (IsNew || Id <= 0 || RuntimeState == BaseEntityStateEnum.Removed) {
						this._Comp = new EntityList<CloneBaseEntity>(new List<CloneBaseEntity>(), 0, int.MaxValue);
					}
					else if (Id > 0) {
						this._Comp = CloneBaseEntityGenerated.Repository.ByCloneCompositionEntity4Comp(Id);
						foreach (CloneBaseEntity entity in this._Comp)
						{
							entity.CloneCompositionEntity4Comp = (CloneCompositionEntity4)this;
						}
					}
					_Comp.AddedItem += new CustomListEventHandler<CloneBaseEntity>(this.OnCloneBaseEntityAddedToComp);
					_Comp.RemovedItem += new CustomListEventHandler<CloneBaseEntity>(this.OnCloneBaseEntityRemovedFromComp);
				}
				return this._Comp;
			}
			set {
				if (this._Comp != value) {
					if (this._Comp != null) {
						_Comp.AddedItem -= new CustomListEventHandler<CloneBaseEntity>(this.OnCloneBaseEntityAddedToComp);
						_Comp.RemovedItem -= new CustomListEventHandler<CloneBaseEntity>(this.OnCloneBaseEntityRemovedFromComp);
						foreach (CloneBaseEntity entity in this._Comp) {
							entity.CloneCompositionEntity4Comp = null;
						}
					}
					this._Comp = value;
					if (this._Comp != null) {
						_Comp.AddedItem += new CustomListEventHandler<CloneBaseEntity>(this.OnCloneBaseEntityAddedToComp);
						_Comp.RemovedItem += new CustomListEventHandler<CloneBaseEntity>(this.OnCloneBaseEntityRemovedFromComp);
						foreach (CloneBaseEntity entity in this._Comp) {
							entity.CloneCompositionEntity4Comp = (CloneCompositionEntity4)this;
						}
					}
				}
			}
		}
		
		#endregion

		protected virtual void OnCloneBaseEntityAddedToComp(CustomListEventArgs<CloneBaseEntity> args)
		{
			args.Item.CloneCompositionEntity4Comp = (CloneCompositionEntity4)this;
		}

		protected virtual void OnCloneBaseEntityRemovedFromComp(CustomListEventArgs<CloneBaseEntity> args)
		{
			args.Item.CloneCompositionEntity4Comp = null;
		}
		
        #region Collections Filled properties

		public virtual bool CompFilled
		{
            get { return _Comp != null && _Comp.Count > 0; }
		}

		public virtual bool CompRemovedIdsFilled
		{
            get { return _Comp != null && this._Comp.RemovedIds.Count > 0; }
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

		#region Repository
		public static CloneCompositionEntity4Repository Repository
		{
			get { 

				if (repository == null)
				{
					lock(typeof(CloneCompositionEntity4)) {
				    	if (repository == null) {
							CloneCompositionEntity4Repository newRepository = new CloneCompositionEntity4Repository(CloneCompositionEntity4Generated.dataBaseName);
                            newRepository.Initialize();
                            System.Threading.Thread.MemoryBarrier();
                            repository = newRepository;
						}
					}
				}
                return repository;
			}
			set { CloneCompositionEntity4Generated.repository = value; }
		}

		public override void Persist()
		{
            using (TransactionScope persistScope = new TransactionScope(TransactionScopeOption.Required, BaseEntity.DefaultTransactionOptions))
			{
				Repository.Save((CloneCompositionEntity4)this);
				OnAfterPersist();
				persistScope.Complete();
			}
		}

		public override void Delete()
		{
			using (TransactionScope persistScope = new TransactionScope(TransactionScopeOption.Required, BaseEntity.DefaultTransactionOptions))
			{
				Repository.Delete((CloneCompositionEntity4)this);
				OnAfterPersist();
				persistScope.Complete();
			}
		}
		#endregion
		
		#region Clone
        public override object Clone()
        {
            return Clone(EntityCloneConfiguration.DefaultConfiguration);
        }

		public virtual CloneCompositionEntity4 Clone(bool markAsNew)
		{
			return Clone(new EntityCloneConfiguration() {MarkAsNew = markAsNew});
		}
		
		public virtual CloneCompositionEntity4 Clone(EntityCloneConfiguration configuration) {
			CloneCompositionEntity4 clone = new CloneCompositionEntity4();

			if (configuration.CleanParents) {
				configuration.CleanParents = false; // prevent the cloning of the parent entities
			}

			if (this.Comp != null && !configuration.WithoutChilds && this.Comp.Count > 0) {
				clone.Comp = new EntityList<CloneBaseEntity>(new List<CloneBaseEntity>(), 0, int.MaxValue);
				CloneBaseEntity entityClone;

				foreach(CloneBaseEntity entity in this.Comp)  {
					entityClone = (CloneBaseEntity)entity.Clone(configuration);
					entityClone.CloneCompositionEntity4Comp = clone;
				    clone.Comp.Add(entityClone);
				}
			}
			
			clone.Id = Id;
			clone.Name = Name;
			clone.VersionNumber = VersionNumber;
			
			if (configuration.MarkAsNew) {
				clone.MarkNew();
				clone.Id = BaseEntity.GenerateRandomId();
			}
			
			return clone;
		}
		#endregion

		#region Serialization

		#region GetTypeCode
		public override int GetSerializationTypeCode()
		{
			return -1720006711;
		}
		#endregion

		#region GetXmlSerializationElementName
		public override string GetXmlSerializationElementName()
		{
			return CloneCompositionEntity4.CLASS_NAME;
		}
		#endregion

		#region SerializeFields
		protected override void SerializeFields(System.IO.BinaryWriter bw) {

			if (this.Comp != null && (this.Comp.Count > 0 || (this.Comp.RemovedIds != null && this.Comp.RemovedIds.Count > 0))) {
				bw.Write((System.Int16)EntityMetaDataFieldsEnum.Comp);

                int compSerializeCount = (this.Comp != null) ? this.Comp.Count : 0;
                int compRemovedCount = (this.Comp != null && this.Comp.RemovedIds != null) ? this.Comp.RemovedIds.Count : 0;
                
                bw.Write(compSerializeCount);
				bw.Write(compRemovedCount);

				for (int i = 0; i < compSerializeCount; i++) {
					this.Comp[i].SerializeToBinary(bw);
				}

				for (int i = 0; i < compRemovedCount; i++) {
					bw.Write(Comp.RemovedIds[i]);
				}
			}
			
			if (this.Name != null) {
				bw.Write((System.Int16)EntityMetaDataFieldsEnum.Name); 
				bw.Write(this.Name);
			}
			
			bw.Write(BaseEntity.GO_TO_BASE_SERIALIZATION_TOKEN);
			base.SerializeFields(bw);
		}
		#endregion
		
		#region DeserializeFieldsFromBinary
		protected override void DeserializeFieldsFromBinary(System.IO.BinaryReader br) {
			
			for (System.Int16 field = br.ReadInt16(); 
				field != BaseEntity.END_OF_OBJECT_SERIALIZATION_TOKEN && field != BaseEntity.END_OF_SERIALIZATION_STREAM_TOKEN; 
				field = br.ReadInt16())
			{
				switch (field) {
					case (System.Int16)EntityMetaDataFieldsEnum.BaseEntity: 
						base.DeserializeFieldsFromBinary(br);
						break;
				
					case (System.Int16)EntityMetaDataFieldsEnum.Comp: 
						System.Int32 c1 = br.ReadInt32();
						System.Int32 c2 = br.ReadInt32();
						this.Comp = new EntityList<CloneBaseEntity>(c1);
						for (int i = 0; i < c1; i++) {
							this.Comp.Add(BaseEntityDeserializer.DeserializeFromBinary<CloneBaseEntity>(br));
						}

						for (int i = 0; i < c2; i++) {
						    Comp.RemovedIds.Add(br.ReadInt64());
						}
						
						break;
					case (System.Int16)EntityMetaDataFieldsEnum.Name: 
					    this.Name = br.ReadString();
						break;
				}
			}
		}
		#endregion

		#region SerializeFieldAsXmlAttribute
		protected override void SerializeFieldAsXmlAttribute(XmlWriter writer, AttributeXmlSerializationConfig config, string fieldName, string attributeName) {
            if (String.Equals(fieldName, "Comp")) {
				if (this.Comp != null && this.Comp.Count > 0) {
					writer.WriteAttributeString(attributeName, this.Comp.ToString());
				}
				return;
			}
			if (String.Equals(fieldName, "Name")) {
			    if (this.Name != null) {
                    writer.WriteAttributeString(attributeName, this.Name.ToString());
			    }
				return;
			}
		}
		#endregion
		
		#region SerializeFieldAsXmlAttributeExtended
        protected override void SerializeFieldAsXmlAttributeExtended(Dictionary<String, BaseEntityToSerialize> aggregatedEntities, String currentPath, System.Xml.XmlWriter writer, AttributeXmlSerializationConfig config, String fieldName, String attributeName) {
            if (String.Equals(fieldName, "Comp")) {
				if (this.Comp != null && this.Comp.Count > 0) {
					writer.WriteAttributeString(attributeName, this.Comp.ToString());
				}
				return;
			}
			if (String.Equals(fieldName, "Name")) {
			    if (this.Name != null) {
                    writer.WriteAttributeString(attributeName, this.Name.ToString());
			    }
				return;
			}
		}
		#endregion

		#region SerializeFieldAsXmlElement
		protected override void SerializeFieldAsXmlElement(System.Xml.XmlWriter writer, ElementXmlSerializationConfig elemConfig, string fieldName, string elementName) {
			if (String.Equals(fieldName, "Comp")) {
				if (this.Comp != null && this.Comp.Count > 0) {
					writer.WriteStartElement(elementName);
					this.Comp.ToXml(writer, elemConfig);
					writer.WriteEndElement();
				}
				return;
			}
			if (String.Equals(fieldName, "Name")) {
			    if (this.Name != null) {
                    writer.WriteElementString(elementName, this.Name.ToString());
			    }
				return;
			}
		}
		#endregion
		
		#region SerializeFieldAsXmlElementExtended
		protected override void SerializeFieldAsXmlElementExtended(Dictionary<String, BaseEntityToSerialize> aggregatedEntities, String currentPath, System.Xml.XmlWriter writer, ElementXmlSerializationConfig elemConfig, string fieldName, string elementName) {
			if (String.Equals(fieldName, "Comp")) {
				if (this.Comp != null && this.Comp.Count > 0) {
					writer.WriteStartElement(elementName);
					this.Comp.ToXml(writer, elemConfig);
					writer.WriteEndElement();
				}
				return;
			}
			if (String.Equals(fieldName, "Name")) {
			    if (this.Name != null) {
                    writer.WriteElementString(elementName, this.Name.ToString());
			    }
				return;
			}
		}
		#endregion
		
		#region DeserializeFieldFromXmlElement
		protected override void DeserializeFieldFromXmlElement(System.Xml.XmlReader reader, string fieldName, ElementXmlSerializationConfig elemConfig) {
			if (String.Equals(fieldName, "Comp")) {
				this.Comp = new EntityList<CloneBaseEntity>(reader, elemConfig);
				return;
			}
			if (String.Equals(fieldName, "Name")) {
				reader.Read();
				this.Name = reader.Value;
				reader.Read();
				return;
			}
		}
		#endregion
		
		#endregion

        #region SetFieldValue

        public override void SetFieldValue(string fieldName, string fieldValue)
        {
            if (string.Equals(fieldName, "Comp"))
            {
                throw new System.NotSupportedException("Cannot set the value of the composition field named \"Comp\" from a String because its not supported!");
            }
            
            if (string.Equals(fieldName, "Name"))
            {
			    _Name = fieldValue; 
			}
		}
		#endregion
		
		#region SetAggregationValue
        public override void SetAggregationValue(string fieldName, Fenlalio.CommonLibrary.Entities.BaseEntity value)
        {
            throw new System.NotSupportedException(String.Format("Unknown Aggregation field: {0}!", fieldName));
		} 
		#endregion
		
		#region GetAggregationsInfo
        // Implementation of IBaseEntity.GetAggregationsInfo        
		public override List<AggregationPropertyInformation> GetAggregationsInfo() {
			List<AggregationPropertyInformation> info = new List<AggregationPropertyInformation>();
			
			
			return info;
		}
		#endregion

		#region MarkCompositionsNew
		public override void MarkCompositionsNew(bool deep) {
			
			foreach (BaseEntity entity in this.Comp) {
				entity.MarkNew(deep);
			}
		}
		#endregion
		
		#region XmlSerializationConfig
	    private static object _xmlConfigLockObj = new object();
		private static XmlSerializationConfig _defaultXmlConfig = null;
		
		public override XmlSerializationConfig GetDefaultXmlSerializationConfiguration() {
			if (_defaultXmlConfig == null) {
				lock (_xmlConfigLockObj) {
					if (_defaultXmlConfig == null) {
						XmlSerializationConfig config = new XmlSerializationConfig();
						AttributeXmlSerializationConfig attributeConfig = new AttributeXmlSerializationConfig();
						ElementXmlSerializationConfig elementConfig= new ElementXmlSerializationConfig();

                        config.AddFieldSerialization("Id", attributeConfig);
                        config.AddFieldSerialization("VersionNumber", attributeConfig);
                        config.AddFieldSerialization("Comp", elementConfig);
                        config.AddFieldSerialization("Name", attributeConfig);

						_defaultXmlConfig = config;
					}
				}
			}
			return _defaultXmlConfig;
		}
		#endregion
		
		#region Equals
		public override bool Equals (object other)
		{
			if (!(other is CloneCompositionEntity4))
				return false;

			return Equals((CloneCompositionEntity4)other, null);
		}

		public override int GetHashCode()
		{
			return base.GetHashCode();
		}
		
		public bool Equals(CloneCompositionEntity4 other, BaseEntityComparisonOptionsCollection compareOptionsList) {
			return Equals(other, compareOptionsList, null);
		}
		
		public bool Equals(CloneCompositionEntity4 other, BaseEntityComparisonOptionsCollection compareOptionsList, BaseEntityComparisonOptionsShouldCompareObjectsHandler compareHandler) {
			
			bool eval = true;
			if (compareHandler == null || compareHandler(this, other)) {
				if (other != null) {
					
					BaseEntityComparisonOptions options = (compareOptionsList != null) ? compareOptionsList.GetOptionsForType(this.GetType()) : null;
					bool compareAll = (options == null || options.CompareAllValues);

					#region Composition Comp
					if (eval) {
					    if (options == null || options.ShouldCompare("Comp")) {
							if (other.Comp == null && this.Comp == null) {
								eval = true;
							}
							else if (this.Comp != null && other.Comp != null) {
								if (this.Comp.Count == other.Comp.Count) {
								    for (int i = 0; eval && i < this.Comp.Count; i++) {
										if (this.Comp[i] == null && other.Comp[i] == null) {
											eval = true;
										}
										else if (this.Comp[i] != null && other.Comp[i] != null) {
											eval = this.Comp[i].Equals(other.Comp[i], compareOptionsList, compareHandler);
										}
										else {
											eval = false;
										}
									}
								}
								else {
									eval = false;
								}
							}
							else {
								eval = false;
							}
						}
					}
					#endregion
	
					#region Id
					if (eval) {
						if (compareAll) {
				            if (options == null || options.ShouldCompare("Id")) {
								eval = this.Id.Equals(((BaseEntity)other).Id);
				            }
				        }
					}
					#endregion

					if (eval) {
						if (options == null || options.ShouldCompare("Name")) {
								if (other.Name == null && this.Name == null) {
									eval = true;
								}
								else if (this.Name != null && other.Name != null) {
								    eval = this.Name.Equals(other.Name);
								}
								else {
									eval = false;
								}
						}
					}

				}
				else {
					eval = false;
				}
			}

			return eval;
		} 
		#endregion

		#region GetRepository
		public override Fenlalio.CommonLibrary.Entities.Repository GetRepository() {
     	    return Repository;
        }
		#endregion

		#region GetNickName
		public override string GetNickName() {
     	   return this.Name;
        }
		#endregion
		
		#region AutoMerge
		public override bool AutoMergeIsPossible(BaseEntity entity) {		    
		    CloneCompositionEntity4 other = (CloneCompositionEntity4)entity;
		    if (this.DirtyProperties != null && this.DirtyProperties.Count > 0) {
		        foreach (string property in this.DirtyProperties) {
		            switch (property) {
		                case "Name":
							if (!object.Equals(this.GetPersistenceValue("Name"), other.Name)) {
								return false;
							}
							break;
					}
				}
			}
			
			return true;
	    }

	    public override void MergeVersions(BaseEntity entity) {
	        CloneCompositionEntity4 other = (CloneCompositionEntity4)entity;
			if (DirtyProperties == null || !DirtyProperties.ContainsKey("Name")) this.Name = other.Name;
			this.VersionNumber = other.VersionNumber;
         }
	    #endregion
	     
	   	#region OnAfterPersist
		protected override void OnAfterPersist() {
			base.OnAfterPersist();

            if (this.CompFilled) {
			    foreach (CloneBaseEntity entity in this.Comp) {
				    entity.IsDirty = false;
				    entity.AfterPersist();
				}
			}
			
			if (this.CompRemovedIdsFilled && this.Comp.RemovedIds != null) {
			    this.Comp.RemovedIds.Clear();
            }
        }
		#endregion
		
		#region Fill
		protected override void FillInternal(System.Data.IDataReader dr) {
			base.FillInternal(dr);
			if (!dr.IsDBNull(dr.GetOrdinal("Name")))
			  this._Name = BaseEntity.GetString(dr, "Name");
		}
		#endregion
		
		#region IndexableListFields
        public static bool IsIndexable
        {
            get { return false; }
        }
        #endregion
        
        #region Validate

		public virtual void Validate()
		{
		}
		#endregion
	}

	#endregion

	#region CloneCompositionEntity4

	[Serializable()]
    public class CloneCompositionEntity4 : CloneCompositionEntity4Generated
    {
        public CloneCompositionEntity4()
            : base()
        { }
    }
	#endregion
}
