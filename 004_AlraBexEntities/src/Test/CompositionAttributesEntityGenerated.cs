namespace AlraBex.Entities.Test
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Security.Permissions;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Entities;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Serialization;
    using Fenlalio.ReferenceData.Entities;
    using System.Data;
    using System.CodeDom.Compiler;
    using System.Transactions;


    [Serializable()]
    [BaseEntityMetaData(XmlElementName = CLASS_NAME, TypeCode = -1277742263)]
    [GeneratedCode("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
    public abstract class CompositionAttributesEntityGenerated : BaseEntity
    {
        public const string CLASS_NAME = "AlraBex.Entities.Test.CompositionAttributesEntity";
        public const string ENTITY_NAME = "CompositionAttributesEntity";

        private ChildEntity _Composition;
        private EntityList<ChildEntityList> _CompositionList;
        private static volatile CompositionAttributesEntityRepository repository;

        public override string ClassName
        {
            get { return (CLASS_NAME); }
        }


        public override string EntityName
        {
            get { return (ENTITY_NAME); }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute]

        public virtual ChildEntity Composition
        {
            get
            {
                if (this._Composition == null && Id  > 0 && this.RuntimeState != BaseEntityStateEnum.Marked_New)
                {
                    _Composition = ChildEntityGenerated.Repository.ByCompositionAttributesEntityComposition(this.Id);
                    if(_Composition != null)
                        _Composition.Parent = (CompositionAttributesEntity)this;
                }
                return _Composition;
            }
            set
            {
                if (_Composition != value)
                {
                    if (_Composition != null)
                        _Composition.Parent = null;
                    _Composition = value;
                    if (_Composition != null)
                        _Composition.Parent = (CompositionAttributesEntity)this;
                }
            }
        }

        public virtual bool CompositionFilled
        {
            get
            {
                return this._Composition != null;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute]
        
        public virtual EntityList<ChildEntityList> CompositionList
        {
            get
            {
                if (_CompositionList == null)
                {
                    if (this.IsNew || Id <= 0 || this.RuntimeState == BaseEntityStateEnum.Marked_New)
                        _CompositionList = new EntityList<ChildEntityList>(new List<ChildEntityList>(), 0, Int32.MaxValue);
                    else if (Id > 0)
                    {
                        _CompositionList = ChildEntityListGenerated.Repository.ByCompositionAttributesEntityCompositionList(this.Id);
                        foreach (ChildEntityList aggregated in _CompositionList)
                            aggregated.Parent = (CompositionAttributesEntity)this;
                    }
                    _CompositionList.AddedItem += new CustomListEventHandler<ChildEntityList>(OnChildEntityListAddedToCompositionList);
                    _CompositionList.RemovedItem += new CustomListEventHandler<ChildEntityList>(OnChildEntityListRemovedFromCompositionList);
                }
                return _CompositionList;
            }
            set
            {
                if (this._CompositionList != value)
                {
                    if (_CompositionList != null)
                    {
                        _CompositionList.AddedItem -= OnChildEntityListAddedToCompositionList;
                        _CompositionList.RemovedItem -= OnChildEntityListRemovedFromCompositionList;
                        foreach (ChildEntityList aggregated in _CompositionList)
                            aggregated.Parent = null;
                    }
                    _CompositionList = value;
                    if (_CompositionList != null)
                    {
                        _CompositionList.AddedItem += new CustomListEventHandler<ChildEntityList>(OnChildEntityListAddedToCompositionList);
                        _CompositionList.RemovedItem += new CustomListEventHandler<ChildEntityList>(OnChildEntityListRemovedFromCompositionList);
                        foreach (ChildEntityList aggregated in _CompositionList)
                            aggregated.Parent = (CompositionAttributesEntity)this;
                    }
                }
            }
        }

        protected virtual void OnChildEntityListAddedToCompositionList(CustomListEventArgs<ChildEntityList> args)
        {
            args.Item.Parent = (CompositionAttributesEntity)this;
        }

        protected virtual void OnChildEntityListRemovedFromCompositionList(CustomListEventArgs<ChildEntityList> args)
        {
            args.Item.Parent = null;
        }

        public virtual bool CompositionListFilled
        {
            get
            {
                return _CompositionList != null && _CompositionList.Count > 0;
            }
        }

        public virtual bool CompositionListRemovedIdsFilled
        {
            get
            {
                return _CompositionList != null && _CompositionList.RemovedIds.Count > 0;
            }
        }

        public override string GetEntityUniqueCode
        {
            get
            {
                return Id.ToString();
            }
        }

        public static CompositionAttributesEntityRepository Repository
        {
            get
            {
                if (repository == null)
                {
                    lock (typeof(CompositionAttributesEntity))
                    {
                        if (repository == null)
                        {
                            CompositionAttributesEntityRepository newRepository = new CompositionAttributesEntityRepository(dataBaseName);
                            newRepository.Initialize();
                            repository = newRepository;
                        }
                    }
                }
                return repository;
            }
            set { repository = value; }
        }


        public override void Persist()
        {
            using (TransactionScope scope = new TransactionScope(TransactionScopeOption.Required, BaseEntity.DefaultTransactionOptions))
            {
                Repository.Save((CompositionAttributesEntity)this);
                this.OnAfterPersist();
                scope.Complete();
            }
        }

        public override void Delete()
        {
            using (TransactionScope scope = new TransactionScope(TransactionScopeOption.Required, BaseEntity.DefaultTransactionOptions))
            {
                Repository.Delete((CompositionAttributesEntity)this);
                this.OnAfterPersist();
                scope.Complete();
            }
        }

        public override object Clone()
        {
            return ((CompositionAttributesEntity)(Clone(EntityCloneConfiguration.DefaultConfiguration)));
        }

        public virtual CompositionAttributesEntity Clone(bool markAsNew)
        {
            return ((CompositionAttributesEntity)Clone(new EntityCloneConfiguration() { MarkAsNew = markAsNew }));
        }

        public virtual CompositionAttributesEntity Clone(EntityCloneConfiguration configuration)
        {
            CompositionAttributesEntity newObj = new CompositionAttributesEntity();

            if (configuration.CleanParents)
                configuration.CleanParents = false;

            if (this.Composition != null && !configuration.WithoutChilds)
            {
                newObj.Composition = (ChildEntity)this.Composition.Clone(configuration);
                newObj.Composition.Parent = newObj;
            }


            if (this.CompositionList != null && !configuration.WithoutChilds && this.CompositionList.Count > 0)
            {
                newObj.CompositionList = new EntityList<ChildEntityList>(new List<ChildEntityList>(), 0, Int32.MaxValue);
                ChildEntityList newobjitem;
                foreach (ChildEntityList o in this.CompositionList)
                {
                    newobjitem = (ChildEntityList)o.Clone(configuration);
                    newobjitem.Parent = newObj;
                    newObj.CompositionList.Add(newobjitem);
                }
            }



            newObj.Id = Id;
            newObj.VersionNumber = this.VersionNumber;

            if (configuration.MarkAsNew)
            {
                newObj.MarkNew();
                newObj.Id = BaseEntity.GenerateRandomId();

            }
            return newObj;
        }

         public override int GetSerializationTypeCode()
        {
            return -1277742263;
        }

        public override string GetXmlSerializationElementName()
        {
            return CLASS_NAME;
        }

        protected override void SerializeFields(BinaryWriter bw)
        {
             if(Composition != null)
            {
                bw.Write((short)2);
                Composition.SerializeToBinary(bw);
            }
             if(CompositionList != null && (CompositionList.Count > 0 || (CompositionList.RemovedIds != null && CompositionList.RemovedIds.Count > 0)))
            {
                bw.Write((short)3);
                int CompositionListCount = CompositionList != null ? CompositionList.Count : 0;
                int CompositionListRemovedIdsCount = CompositionList != null && CompositionList.RemovedIds != null ? CompositionList.RemovedIds.Count : 0;
                bw.Write(CompositionListCount);
                bw.Write(CompositionListRemovedIdsCount);
                for (int i = 0; i < CompositionListCount; i++)
                    CompositionList[i].SerializeToBinary(bw);
                for (int i = 0; i < CompositionListRemovedIdsCount; i++)
                   bw.Write(CompositionList.RemovedIds[i]);
            }
            bw.Write(GO_TO_BASE_SERIALIZATION_TOKEN);
            base.SerializeFields(bw);
        }

        protected override void DeserializeFieldsFromBinary(BinaryReader br)
        {
            short fieldType = br.ReadInt16();
            while (fieldType != END_OF_OBJECT_SERIALIZATION_TOKEN && fieldType != END_OF_SERIALIZATION_STREAM_TOKEN) 
            {
                if (fieldType == 0)
                    base.DeserializeFieldsFromBinary(br);
                else if (fieldType == 2)
                    this.Composition = BaseEntityDeserializer.DeserializeFromBinary<ChildEntity>(br);
                else if (fieldType == 3)
                {
                    int countCompositionList = br.ReadInt32();
                    int removedIdsCountCompositionList = br.ReadInt32();
                    this.CompositionList = new EntityList<ChildEntityList>(countCompositionList);
                    for (int i = 0; i < countCompositionList; i++)
                        CompositionList.Add(BaseEntityDeserializer.DeserializeFromBinary<ChildEntityList>(br));
                   for (int i = 0; i < removedIdsCountCompositionList; i++)
                       this.CompositionList.RemovedIds.Add(br.ReadInt64());
                }
                fieldType = br.ReadInt16();
            }
        }

        protected override void SerializeFieldAsXmlAttribute(System.Xml.XmlWriter writer, AttributeXmlSerializationConfig config, string fieldName, string attributeName)
        {
            if (string.Equals(fieldName, "Composition") && (this.Composition != null) )
                writer.WriteAttributeString(attributeName, this.Composition.ToString());
            else if (string.Equals(fieldName, "CompositionList") && this.CompositionList != null && this.CompositionList.Count > 0 )
                writer.WriteAttributeString(attributeName, this.CompositionList.ToString());
        }
        
        protected override void SerializeFieldAsXmlAttributeExtended(Dictionary<string, BaseEntityToSerialize> aggregatedEntities, string currentPath, System.Xml.XmlWriter writer, AttributeXmlSerializationConfig config, string fieldName, string attributeName)
        {
            if (string.Equals(fieldName, "Composition") && (this.Composition != null) )
                writer.WriteAttributeString(attributeName, this.Composition.ToString());
            else if (string.Equals(fieldName, "CompositionList") && this.CompositionList != null && this.CompositionList.Count > 0 )
                writer.WriteAttributeString(attributeName, this.CompositionList.ToString());
        }

        protected override void SerializeFieldAsXmlElement(System.Xml.XmlWriter writer, ElementXmlSerializationConfig elemConfig, string fieldName, string elementName)
        {
            if (string.Equals(fieldName, "Composition") && (this.Composition != null) )
            {
                writer.WriteStartElement(elementName);
                XmlSerializationConfig objConfig = null;
                elemConfig.GetConfig(Composition.GetSerializationTypeCode(), out objConfig);
                Composition.SerializeToXml(writer, objConfig);

                writer.WriteEndElement();
            }
            else if (string.Equals(fieldName, "CompositionList") && this.CompositionList != null && this.CompositionList.Count > 0 )
            {
                writer.WriteStartElement(elementName);
                CompositionList.ToXml(writer, elemConfig);
                writer.WriteEndElement();
            }
        }

        protected override void SerializeFieldAsXmlElementExtended(Dictionary<string, BaseEntityToSerialize> aggregatedEntities, string currentPath, System.Xml.XmlWriter writer, ElementXmlSerializationConfig elemConfig, string fieldName, string elementName)
        {
            if (string.Equals(fieldName, "Composition") && (this.Composition != null) )
            {
                writer.WriteStartElement(elementName);
                XmlSerializationConfig objConfig = null;
                elemConfig.GetConfig(Composition.GetSerializationTypeCode(), out objConfig);
                Composition.SerializeToXml(writer, objConfig);

                writer.WriteEndElement();
            }
            else if (string.Equals(fieldName, "CompositionList") && this.CompositionList != null && this.CompositionList.Count > 0 )
            {
                writer.WriteStartElement(elementName);
                CompositionList.ToXml(writer, elemConfig);
                writer.WriteEndElement();
            }
        }

        protected override void DeserializeFieldFromXmlElement(System.Xml.XmlReader reader, string fieldName, ElementXmlSerializationConfig elemConfig)
        {
            if (string.Equals(fieldName, "Composition"))
            {
                reader.Read();
                XmlSerializationConfig objConfig = null;
                elemConfig.GetConfig(reader.Name, out objConfig);
                this.Composition = (ChildEntity)BaseEntityDeserializer.DeserializeFromXml<ChildEntity>(reader, objConfig);
                reader.Read();
            }

            else if (string.Equals(fieldName, "CompositionList"))
            {
                this.CompositionList = new EntityList<ChildEntityList>(reader, elemConfig);
            }
        }

        public override void SetFieldValue(string fieldName, string fieldValue)
        {
            if (string.Equals(fieldName, "Composition"))
                throw new NotSupportedException(@"Cannot set the value of the composition field named ""Composition"" from a String because its not supported!");
            else if (string.Equals(fieldName, "CompositionList"))
                throw new NotSupportedException(@"Cannot set the value of the composition field named ""CompositionList"" from a String because its not supported!");
        }

        public override void SetAggregationValue(string fieldName, BaseEntity value)
        {
            throw new NotSupportedException(string.Format(@"Unknown Aggregation field: {0}!", fieldName));
        }

        public override List<AggregationPropertyInformation> GetAggregationsInfo()
        {
            var res = new List<AggregationPropertyInformation>();
            return res;
        }

        public override void MarkCompositionsNew(bool deep)
        {
            if (this.Composition != null)
                this.Composition.MarkNew(deep);

            foreach (BaseEntity o in this.CompositionList)
                o.MarkNew(deep);

        }

        public override XmlSerializationConfig GetDefaultXmlSerializationConfiguration()
        {
            if (_defaultXmlConfig == null)
            {
                lock (_xmlConfigLockObj)
                {
                    if (_defaultXmlConfig == null)
                    {
                        XmlSerializationConfig config = new XmlSerializationConfig();
                        AttributeXmlSerializationConfig attributeConfig = new AttributeXmlSerializationConfig();
                        ElementXmlSerializationConfig elementConfig = new ElementXmlSerializationConfig();
                        config.AddFieldSerialization("Id", attributeConfig);
                        config.AddFieldSerialization("VersionNumber", attributeConfig);
                        config.AddFieldSerialization("Composition", elementConfig);
                        config.AddFieldSerialization("CompositionList", elementConfig);
 						_defaultXmlConfig = config;
                    }
                }
            }
            return _defaultXmlConfig;
        }

        public override bool Equals(object other)
        {
            return (other is CompositionAttributesEntity && Equals((CompositionAttributesEntity)other, null));
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public bool Equals(CompositionAttributesEntity other, BaseEntityComparisonOptionsCollection compareOptionsList)
        {
            return Equals(other, compareOptionsList, null);
        }

        public bool Equals(CompositionAttributesEntity other, BaseEntityComparisonOptionsCollection compareOptionsList, BaseEntityComparisonOptionsShouldCompareObjectsHandler compareHandler)
        {
            bool isEqual = true;

            if (compareHandler == null || compareHandler(this, other))
            {
                if (other != null)
                {
                    BaseEntityComparisonOptions objOptions = compareOptionsList == null ? null : compareOptionsList.GetOptionsForType(this.GetType());

                    bool comparePrimitives = objOptions == null || objOptions.CompareAllValues;

                    if (isEqual)
                    {
                        if (objOptions == null || objOptions.ShouldCompare("Composition"))
                        {
                            if (other.Composition == null && this.Composition == null)
                            {
                                isEqual = true;
                            }
                            else if (this.Composition != null && other.Composition != null)
                            {
                                isEqual = Composition.Equals(other.Composition, compareOptionsList, compareHandler);
                            }
                            else
                            {
                                isEqual = false;
                            }
                        }
                    }

                    if (isEqual)
                    {
                        if (objOptions == null || objOptions.ShouldCompare("CompositionList"))
                        {
                            if (other.CompositionList == null && this.CompositionList == null)
                            {
                                isEqual = true;
                            }
                            else if (this.CompositionList != null && other.CompositionList != null)
                            {
                                if (this.CompositionList.Count == other.CompositionList.Count)
                                {
                                    for (int i = 0; isEqual && i < this.CompositionList.Count; i++)
                                    {
                                        if (this.CompositionList[i] == null && other.CompositionList[i] == null)
                                        {
                                            isEqual = true;
                                        }
                                        else if (this.CompositionList[i] != null && other.CompositionList[i] != null)
                                        {
                                            isEqual = this.CompositionList[i].Equals(other.CompositionList[i], compareOptionsList, compareHandler);
                                        }
                                        else
                                        {
                                            isEqual = false;
                                        }
                                    }
                                }
                                else
                                {
                                    isEqual = false;
                                }
                            }
                            else
                            {
                                isEqual = false;
                            }
                        }
                    }

                    if (isEqual)
                    {
                        if (comparePrimitives && (objOptions == null || objOptions.ShouldCompare("Id")))
                            isEqual = Id.Equals(other.Id);
                    }
                }
                else
                {
                    isEqual = false;
                }
            }
            return (isEqual);
        }

        public override Repository GetRepository()
        {
            return Repository;
        }

         public override bool AutoMergeIsPossible(BaseEntity entity)
        {
            return true;
        }

        public override void MergeVersions(BaseEntity entity)
        {
            CompositionAttributesEntity otherEntity = (CompositionAttributesEntity)entity;
            this.VersionNumber = otherEntity.VersionNumber;
        }

        protected override void OnAfterPersist()
        {
            base.OnAfterPersist();

            if (this.CompositionListFilled)
            {
                foreach (ChildEntityList o in this.CompositionList)
                {
                    o.IsDirty = false;
                    o.AfterPersist();
                }
            }

            if(this.CompositionListRemovedIdsFilled && this.CompositionList.RemovedIds != null)
                this.CompositionList.RemovedIds.Clear();

        }

        protected override void FillInternal(IDataReader dr)
        {
            base.FillInternal(dr);
        }



       public static bool IsIndexable
        {
            get { return(false); }
        }
        public virtual void Validate()
        {
        }


 #region Constructors
 
         protected CompositionAttributesEntityGenerated()
        {
        }
 
 #endregion Constructors

        private static Object _xmlConfigLockObj = new Object();
        private static XmlSerializationConfig _defaultXmlConfig = null;
        private static string dataBaseName = "MDATests";
    }
}
