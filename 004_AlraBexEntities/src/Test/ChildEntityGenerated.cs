using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using System.Xml;
using System.IO;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Serialization;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Exceptions;
using System.Data;
using System.Linq.Expressions;
using System.Transactions;
using System.CodeDom.Compiler;

namespace AlraBex.Entities.Test
{
     /// <summary>
     /// Generated entity class for entity named ChildEntity (table name: ChildEntity in schema Test). 
     /// This class holds all the properties associated with the database object.The repository methods that provide persistency on this class are located in the {@link #AlraBex.Entities.Test.ChildEntityRepository} class.
     /// </summary>
     [Serializable()]
    [global::Fenlalio.CommonLibrary.Entities.BaseEntityMetaDataAttribute(TypeCode = -2048948348, XmlElementName = "AlraBex.Entities.Test.ChildEntity")]
    [GeneratedCode("MdaStudio.EntityCodeGenerator","1.0.0.0")]
    public abstract class ChildEntityGenerated : BaseEntity
    {

        #region Static and Constants
        public const string CLASS_NAME = "AlraBex.Entities.Test.ChildEntity";
        public const string ENTITY_NAME = "ChildEntity";
        #endregion

        #region Instance variables

        private EntityList<GrandChildEntity> _Children;
        private string _Name;
        private long? _ParentId;
        private CompositionAttributesEntity _Parent;
        private long? _RootEntitySimpleCompositionId;
        private RootEntity _RootEntitySimpleComposition;
        private long? _RootEntitySimpleNullableCompositionId;
        private RootEntity _RootEntitySimpleNullableComposition;
        private long? _RootEntityListNullableCompositionId;
        private RootEntity _RootEntityListNullableComposition;
        private long? _RootEntityWithSingleCompositionSimpleCompositionId;
        private RootEntityWithSingleComposition _RootEntityWithSingleCompositionSimpleComposition;
        #endregion

        #region Constructor

        protected ChildEntityGenerated()
        {
        }
        #endregion

        #region Public Properties

        public override string ClassName
        {
            get { return CLASS_NAME; }
        }

        public override string EntityName
        {
            get { return ENTITY_NAME; }
        }

        [XmlIgnore]
        public virtual EntityList<GrandChildEntity> Children
        {
            get
            {
                if (_Children == null)
                {
                    if (this.IsNew || Id <= 0 || this.RuntimeState == BaseEntityStateEnum.Cloned)
                    {
                        _Children = new EntityList<GrandChildEntity>(new List<GrandChildEntity>(), 0, int.MaxValue);
                    }
                    else if (Id > 0)
                    {
                        _Children = GrandChildEntityGenerated.Repository.ByChildEntityChildren(Id);
                        foreach (GrandChildEntity c in _Children)
                        {
                            c.ChildEntityChildren = (ChildEntity)this;
                        }
                    }
                    _Children.AddedItem += new CustomListEventHandler<GrandChildEntity>(OnGrandChildEntityAddedToChildren);
                    _Children.RemovedItem += new CustomListEventHandler<GrandChildEntity>(OnGrandChildEntityRemovedFromChildren);
                }
                return _Children;
            }
            set
            {
                if (!object.ReferenceEquals(_Children, value))
                {
                    if (_Children != null)
                    {
                        _Children.AddedItem -= new CustomListEventHandler<GrandChildEntity>(OnGrandChildEntityAddedToChildren);
                        _Children.RemovedItem -= new CustomListEventHandler<GrandChildEntity>(OnGrandChildEntityRemovedFromChildren);
                        foreach (GrandChildEntity c in _Children)
                        {
                            c.ChildEntityChildren = null;
                        }
                    }
                    _Children = value;
                    if (_Children != null)
                    {
                        _Children.AddedItem += new CustomListEventHandler<GrandChildEntity>(OnGrandChildEntityAddedToChildren);
                        _Children.RemovedItem += new CustomListEventHandler<GrandChildEntity>(OnGrandChildEntityRemovedFromChildren);
                        foreach (GrandChildEntity c in _Children)
                        {
                            c.ChildEntityChildren = (ChildEntity)this;
                        }
                    }
                }
            }
        }

        protected virtual void OnGrandChildEntityAddedToChildren(CustomListEventArgs<GrandChildEntity> args)
        {
            args.Item.ChildEntityChildren = (ChildEntity)this;
        }

        protected virtual void OnGrandChildEntityRemovedFromChildren(CustomListEventArgs<GrandChildEntity> args)
        {
            args.Item.ChildEntityChildren = null;
        }

        public virtual bool ChildrenFilled
        {
            get
            {
                return (_Children != null && _Children.Count > 0);
            }
        }

        public virtual bool ChildrenRemovedIdsFilled
        {
            get
            {
                return (_Children != null && _Children.RemovedIds.Count > 0);
            }
        }

        public virtual string Name
        {
            get { return _Name; }
            set
            {
                if (!this.CompareProperty(_Name, value))
                {
                    AddPersistenceValue("Name", _Name);
                    _Name = value;
                }
            }
        }

        [XmlIgnore]
        public virtual CompositionAttributesEntity Parent
        {
            get
            {
                if(this.RuntimeState != BaseEntityStateEnum.Cloned)
                {
                    if (_Parent == null && this._ParentId > 0 && this._ParentId != null)
                    {
                        _Parent = CompositionAttributesEntityGenerated.Repository.GetById(_ParentId.Value);
                    }
                }
                return _Parent;
            }
            set
            {
                if(!object.ReferenceEquals(_Parent, value))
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
                if(_Parent != null)
                {
                    if(_Parent.Id != _ParentId)
                    {
                        _ParentId = _Parent.Id;
                    }
                }
                return _ParentId;
            }
            set
            {
                if (!this.CompareProperty(_ParentId, value ))
                {
                    if(_Parent != null)
                    {
                        if(_Parent.Id != value)
                        {
                            _Parent = null;
                        }
                    }
                    AddPersistenceValue("ParentId", _ParentId);
                    _ParentId = value;
                }
            }
        }

        public virtual bool ParentFilled
        {
            get
            {
                return (_ParentId != null);
            }
        }

        [XmlIgnore]
        public virtual RootEntity RootEntitySimpleComposition
        {
            get
            {
                if(this.RuntimeState != BaseEntityStateEnum.Cloned)
                {
                    if (_RootEntitySimpleComposition == null && this._RootEntitySimpleCompositionId > 0 && this._RootEntitySimpleCompositionId != null)
                    {
                        _RootEntitySimpleComposition = RootEntityGenerated.Repository.GetById(_RootEntitySimpleCompositionId.Value);
                    }
                }
                return _RootEntitySimpleComposition;
            }
            set
            {
                if(!object.ReferenceEquals(_RootEntitySimpleComposition, value))
                {
                    _RootEntitySimpleComposition = value;
                }
                if (value == null)
                {
                    RootEntitySimpleCompositionId = null;
                }
                else
                {
                    RootEntitySimpleCompositionId = value.Id;
                }
            }
        }

        public virtual long? RootEntitySimpleCompositionId
        {
            get
            {
                if(_RootEntitySimpleComposition != null)
                {
                    if(_RootEntitySimpleComposition.Id != _RootEntitySimpleCompositionId)
                    {
                        _RootEntitySimpleCompositionId = _RootEntitySimpleComposition.Id;
                    }
                }
                return _RootEntitySimpleCompositionId;
            }
            set
            {
                if (!this.CompareProperty(_RootEntitySimpleCompositionId, value ))
                {
                    if(_RootEntitySimpleComposition != null)
                    {
                        if(_RootEntitySimpleComposition.Id != value)
                        {
                            _RootEntitySimpleComposition = null;
                        }
                    }
                    AddPersistenceValue("RootEntitySimpleCompositionId", _RootEntitySimpleCompositionId);
                    _RootEntitySimpleCompositionId = value;
                }
            }
        }

        public virtual bool RootEntitySimpleCompositionFilled
        {
            get
            {
                return (_RootEntitySimpleCompositionId != null);
            }
        }

        [XmlIgnore]
        public virtual RootEntity RootEntitySimpleNullableComposition
        {
            get
            {
                if(this.RuntimeState != BaseEntityStateEnum.Cloned)
                {
                    if (_RootEntitySimpleNullableComposition == null && this._RootEntitySimpleNullableCompositionId > 0 && this._RootEntitySimpleNullableCompositionId != null)
                    {
                        _RootEntitySimpleNullableComposition = RootEntityGenerated.Repository.GetById(_RootEntitySimpleNullableCompositionId.Value);
                    }
                }
                return _RootEntitySimpleNullableComposition;
            }
            set
            {
                if(!object.ReferenceEquals(_RootEntitySimpleNullableComposition, value))
                {
                    _RootEntitySimpleNullableComposition = value;
                }
                if (value == null)
                {
                    RootEntitySimpleNullableCompositionId = null;
                }
                else
                {
                    RootEntitySimpleNullableCompositionId = value.Id;
                }
            }
        }

        public virtual long? RootEntitySimpleNullableCompositionId
        {
            get
            {
                if(_RootEntitySimpleNullableComposition != null)
                {
                    if(_RootEntitySimpleNullableComposition.Id != _RootEntitySimpleNullableCompositionId)
                    {
                        _RootEntitySimpleNullableCompositionId = _RootEntitySimpleNullableComposition.Id;
                    }
                }
                return _RootEntitySimpleNullableCompositionId;
            }
            set
            {
                if (!this.CompareProperty(_RootEntitySimpleNullableCompositionId, value ))
                {
                    if(_RootEntitySimpleNullableComposition != null)
                    {
                        if(_RootEntitySimpleNullableComposition.Id != value)
                        {
                            _RootEntitySimpleNullableComposition = null;
                        }
                    }
                    AddPersistenceValue("RootEntitySimpleNullableCompositionId", _RootEntitySimpleNullableCompositionId);
                    _RootEntitySimpleNullableCompositionId = value;
                }
            }
        }

        public virtual bool RootEntitySimpleNullableCompositionFilled
        {
            get
            {
                return (_RootEntitySimpleNullableCompositionId != null);
            }
        }

        [XmlIgnore]
        public virtual RootEntity RootEntityListNullableComposition
        {
            get
            {
                if(this.RuntimeState != BaseEntityStateEnum.Cloned)
                {
                    if (_RootEntityListNullableComposition == null && this._RootEntityListNullableCompositionId > 0 && this._RootEntityListNullableCompositionId != null)
                    {
                        _RootEntityListNullableComposition = RootEntityGenerated.Repository.GetById(_RootEntityListNullableCompositionId.Value);
                    }
                }
                return _RootEntityListNullableComposition;
            }
            set
            {
                if(!object.ReferenceEquals(_RootEntityListNullableComposition, value))
                {
                    _RootEntityListNullableComposition = value;
                }
                if (value == null)
                {
                    RootEntityListNullableCompositionId = null;
                }
                else
                {
                    RootEntityListNullableCompositionId = value.Id;
                }
            }
        }

        public virtual long? RootEntityListNullableCompositionId
        {
            get
            {
                if(_RootEntityListNullableComposition != null)
                {
                    if(_RootEntityListNullableComposition.Id != _RootEntityListNullableCompositionId)
                    {
                        _RootEntityListNullableCompositionId = _RootEntityListNullableComposition.Id;
                    }
                }
                return _RootEntityListNullableCompositionId;
            }
            set
            {
                if (!this.CompareProperty(_RootEntityListNullableCompositionId, value ))
                {
                    if(_RootEntityListNullableComposition != null)
                    {
                        if(_RootEntityListNullableComposition.Id != value)
                        {
                            _RootEntityListNullableComposition = null;
                        }
                    }
                    AddPersistenceValue("RootEntityListNullableCompositionId", _RootEntityListNullableCompositionId);
                    _RootEntityListNullableCompositionId = value;
                }
            }
        }

        public virtual bool RootEntityListNullableCompositionFilled
        {
            get
            {
                return (_RootEntityListNullableCompositionId != null);
            }
        }

        [XmlIgnore]
        public virtual RootEntityWithSingleComposition RootEntityWithSingleCompositionSimpleComposition
        {
            get
            {
                if(this.RuntimeState != BaseEntityStateEnum.Cloned)
                {
                    if (_RootEntityWithSingleCompositionSimpleComposition == null && this._RootEntityWithSingleCompositionSimpleCompositionId > 0 && this._RootEntityWithSingleCompositionSimpleCompositionId != null)
                    {
                        _RootEntityWithSingleCompositionSimpleComposition = RootEntityWithSingleCompositionGenerated.Repository.GetById(_RootEntityWithSingleCompositionSimpleCompositionId.Value);
                    }
                }
                return _RootEntityWithSingleCompositionSimpleComposition;
            }
            set
            {
                if(!object.ReferenceEquals(_RootEntityWithSingleCompositionSimpleComposition, value))
                {
                    _RootEntityWithSingleCompositionSimpleComposition = value;
                }
                if (value == null)
                {
                    RootEntityWithSingleCompositionSimpleCompositionId = null;
                }
                else
                {
                    RootEntityWithSingleCompositionSimpleCompositionId = value.Id;
                }
            }
        }

        public virtual long? RootEntityWithSingleCompositionSimpleCompositionId
        {
            get
            {
                if(_RootEntityWithSingleCompositionSimpleComposition != null)
                {
                    if(_RootEntityWithSingleCompositionSimpleComposition.Id != _RootEntityWithSingleCompositionSimpleCompositionId)
                    {
                        _RootEntityWithSingleCompositionSimpleCompositionId = _RootEntityWithSingleCompositionSimpleComposition.Id;
                    }
                }
                return _RootEntityWithSingleCompositionSimpleCompositionId;
            }
            set
            {
                if (!this.CompareProperty(_RootEntityWithSingleCompositionSimpleCompositionId, value ))
                {
                    if(_RootEntityWithSingleCompositionSimpleComposition != null)
                    {
                        if(_RootEntityWithSingleCompositionSimpleComposition.Id != value)
                        {
                            _RootEntityWithSingleCompositionSimpleComposition = null;
                        }
                    }
                    AddPersistenceValue("RootEntityWithSingleCompositionSimpleCompositionId", _RootEntityWithSingleCompositionSimpleCompositionId);
                    _RootEntityWithSingleCompositionSimpleCompositionId = value;
                }
            }
        }

        public virtual bool RootEntityWithSingleCompositionSimpleCompositionFilled
        {
            get
            {
                return (_RootEntityWithSingleCompositionSimpleCompositionId != null);
            }
        }

        public override string GetEntityUniqueCode
        {
            get
            {
                return Id.ToString();
            }
        }

        #region Repository

        private static volatile ChildEntityRepository repository;
        private static string dataBaseName = "MDATests";

        public static ChildEntityRepository Repository
        {
            get
            {
                if (repository == null)
                {
                    lock (typeof(ChildEntity))
                    {
                        if (repository == null)
                        {
                            ChildEntityRepository newRepository = new ChildEntityRepository(dataBaseName);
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
        #endregion

        #region Public methods

        ///<summary>
        /// Saves this instance, regardless if its new or not new (will insert or update to the data base).
        ///</summary>
        public override void Persist()
        {
            using (TransactionScope tran = new TransactionScope(TransactionScopeOption.Required, DefaultTransactionOptions))
            {
                Repository.Save((ChildEntity)this);
                this.OnAfterPersist();
                tran.Complete();
            }
        }

        ///<summary>
        /// Deletes this instance, if not new (will delete this record from the data base).
        ///</summary>
        public override void Delete()
        {
            using (TransactionScope tran = new TransactionScope(TransactionScopeOption.Required, DefaultTransactionOptions))
            {
                Repository.Delete((ChildEntity)this);
                this.OnAfterPersist();
                tran.Complete();
            }
        }
        /// <summary>
        /// This method will clone and copy the content of this instance to the newly created instance (See ICloneable interface definition).
        /// </summary>
        /// <returns>The Cloned instance.</returns>
        public override object Clone()
        {
            return this.Clone(EntityCloneConfiguration.DefaultConfiguration);
        }

        public virtual ChildEntity Clone(bool markAsNew)
        {
            return this.Clone(new EntityCloneConfiguration { MarkAsNew = markAsNew });
        }

        public virtual ChildEntity Clone(EntityCloneConfiguration configuration)
        {
            ChildEntity clone = new ChildEntity();
            if(configuration.CleanParents)
            {
                configuration.CleanParents = false;
            }
            else
            {
                clone.ParentId = ParentId;
                clone.RootEntityListNullableCompositionId = RootEntityListNullableCompositionId;
                clone.RootEntitySimpleCompositionId = RootEntitySimpleCompositionId;
                clone.RootEntitySimpleNullableCompositionId = RootEntitySimpleNullableCompositionId;
                clone.RootEntityWithSingleCompositionSimpleCompositionId = RootEntityWithSingleCompositionSimpleCompositionId;
            }
            if(this.Children != null && !configuration.WithoutChilds && this.Children.Count > 0)
            {
                clone.Children = new EntityList<GrandChildEntity>(new List<GrandChildEntity>(), 0, int.MaxValue);
                GrandChildEntity cloned;
                foreach(GrandChildEntity entity in this.Children)
                {
                    cloned = entity.Clone(configuration);
                    cloned.ChildEntityChildren = clone;
                    clone.Children.Add(cloned);
                }
            }
            clone.Id = Id;
            clone.Name = Name;
            clone.VersionNumber = VersionNumber;

            if (configuration.MarkAsNew)
            {
                clone.MarkNew();
                clone.Id = GenerateRandomId();
            }

            return clone;
        }

        #endregion

        #region Serialization

        public override int GetSerializationTypeCode()
        {
            return -2048948348;
        }

        public override string GetXmlSerializationElementName()
        {
            return CLASS_NAME;
        }

        protected override void SerializeFields(System.IO.BinaryWriter bw)
        {
            if (this.Children != null && (this.Children.Count > 0 || (this.Children.RemovedIds != null && this.Children.RemovedIds.Count > 0)))
            {
                bw.Write((short)2);
                int queryCount = this.Children != null ? this.Children.Count : 0;
                int removedCount = this.Children != null && this.Children.RemovedIds != null ? this.Children.RemovedIds.Count : 0;
                bw.Write(queryCount);
                bw.Write(removedCount);
                for (int i = 0; i < queryCount; i++)
                {
                    this.Children[i].SerializeToBinary(bw);
                }
                for(int i = 0 ; i < removedCount ; i++)
                {
                    bw.Write(this.Children.RemovedIds[i]);
                }
            }
            if(this.Name != null)
            {
                bw.Write((short)11);
                bw.Write(this.Name);
            }
            bw.Write(GO_TO_BASE_SERIALIZATION_TOKEN);
            base.SerializeFields(bw);
        }

        protected override void DeserializeFieldsFromBinary(BinaryReader br)
        {
            short token;
            for (token = br.ReadInt16(); token != END_OF_OBJECT_SERIALIZATION_TOKEN && token != END_OF_SERIALIZATION_STREAM_TOKEN; token = br.ReadInt16())
            {
                if (token == 0)
                {
                    base.DeserializeFieldsFromBinary(br);
                }
                if (token == 2)
                {
                    var queryCount = br.ReadInt32();
                    var removedCount = br.ReadInt32();
                    this.Children = new EntityList<GrandChildEntity>(queryCount);
                    for (int i = 0; i < queryCount; i++)
                    {
                        this.Children.Add(BaseEntityDeserializer.DeserializeFromBinary<GrandChildEntity>(br));
                    }
                    for (int i = 0 ; i < removedCount ; i ++)
                    {
                        this.Children.RemovedIds.Add(br.ReadInt64());
                    }
                }
                if (token == 11)
                {
                    this.Name = br.ReadString();
                }
            }
        }

        protected override void SerializeFieldAsXmlAttribute(System.Xml.XmlWriter writer, AttributeXmlSerializationConfig config, string fieldName, string attributeName)
        {
            if (string.Equals(fieldName, "Children") && this.Children != null && this.Children.Count > 0)
            {
                writer.WriteAttributeString(attributeName, Children.ToString());
            }
            else if (string.Equals(fieldName, "Name") && this.Name != null)
            {
                writer.WriteAttributeString(attributeName, Name.ToString());
            }
        }

        protected override void SerializeFieldAsXmlAttributeExtended(Dictionary<string, BaseEntityToSerialize> aggregatedEntities, string currentPath, System.Xml.XmlWriter writer, AttributeXmlSerializationConfig config, string fieldName, string attributeName)
        {
            if (string.Equals(fieldName, "Children") && this.Children != null && this.Children.Count > 0)
            {
                writer.WriteAttributeString(attributeName, Children.ToString());
            }
            else if (string.Equals(fieldName, "Name") && this.Name != null)
            {
                writer.WriteAttributeString(attributeName, Name.ToString());
            }
        }

        protected override void SerializeFieldAsXmlElement(System.Xml.XmlWriter writer, ElementXmlSerializationConfig elemConfig, string fieldName, string elementName)
        {
            if (string.Equals(fieldName, "Children") && this.Children != null && this.Children.Count > 0)
            {
                writer.WriteStartElement(elementName);
                Children.ToXml(writer, elemConfig);
                writer.WriteEndElement();
            }
            else if (string.Equals(fieldName, "Name") && this.Name != null)
            {
                writer.WriteElementString(elementName, Name.ToString());
            }
        }

        protected override void SerializeFieldAsXmlElementExtended(Dictionary<string, BaseEntityToSerialize> aggregatedEntities, string currentPath, System.Xml.XmlWriter writer, ElementXmlSerializationConfig elemConfig, string fieldName, string elementName)
        {
            if (string.Equals(fieldName, "Children") && this.Children != null && this.Children.Count > 0)
            {
                writer.WriteStartElement(elementName);
                Children.ToXml(writer, elemConfig);
                writer.WriteEndElement();
            }
            else if (string.Equals(fieldName, "Name") && this.Name != null)
            {
                writer.WriteElementString(elementName, Name.ToString());
            }
        }

        protected override void DeserializeFieldFromXmlElement(System.Xml.XmlReader reader, string fieldName, ElementXmlSerializationConfig elemConfig)
        {
            if (string.Equals(fieldName, "Children"))
            {
                Children = new EntityList<GrandChildEntity>(reader, elemConfig);
            }
            else if (string.Equals(fieldName, "Name"))
            {
                reader.Read();
                Name = reader.Value;
                reader.Read();
            }
        }

        public override void SetFieldValue(string fieldName, string fieldValue)
        {
            if (string.Equals(fieldName, "Children"))
            {
                throw new NotSupportedException("Cannot set the value of the composition field named \"Children\" from a String because its not supported!");
            }
            else if (string.Equals(fieldName, "Name"))
            {
                _Name = fieldValue;
            }
        }

        public override void SetAggregationValue(string fieldName, BaseEntity value)
        {
            throw new NotSupportedException(string.Format("Unknown Aggregation field: {0}!", fieldName));
        }

        public override List<AggregationPropertyInformation> GetAggregationsInfo()
        {
            List<AggregationPropertyInformation> info = new List<AggregationPropertyInformation>();
            return info;
        }

        public override void MarkCompositionsNew(bool deep)
        {
            foreach (BaseEntity e in this.Children)
            {
                e.MarkNew(deep);
            }
        }

        #endregion

        private static object _xmlConfigLockObj = new object();
        private static XmlSerializationConfig _defaultXmlConfig = null;

        public override XmlSerializationConfig GetDefaultXmlSerializationConfiguration()
        {
            if ( _defaultXmlConfig == null )
            {
                lock( _xmlConfigLockObj )
                {
                    if ( _defaultXmlConfig == null )
                    {
                        XmlSerializationConfig xmlConfig = new XmlSerializationConfig();
                        AttributeXmlSerializationConfig attribteConfig = new AttributeXmlSerializationConfig();
                        ElementXmlSerializationConfig elementConfig = new ElementXmlSerializationConfig();
                        xmlConfig.AddFieldSerialization("Id", attribteConfig);
                        xmlConfig.AddFieldSerialization("VersionNumber", attribteConfig);
                        xmlConfig.AddFieldSerialization("Children", elementConfig);
                        xmlConfig.AddFieldSerialization("Name", attribteConfig);
                        _defaultXmlConfig = xmlConfig;
                    }
                }
            }
            return _defaultXmlConfig;
        }
        #region ICompareDetailed<ChildEntity> Members

        public override bool Equals(object other)
        {
            if (other is ChildEntity)
            {
                return this.Equals((ChildEntity)other, null);
            }
            return false;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
        public bool Equals(ChildEntity other, BaseEntityComparisonOptionsCollection compareOptionsList)
        {
            return Equals(other, compareOptionsList, null);
        }

        public bool Equals(ChildEntity other, BaseEntityComparisonOptionsCollection compareOptionsList, BaseEntityComparisonOptionsShouldCompareObjectsHandler compareHandler)
        {
            bool equals = true;

            //Check if equation should be executed (user could execute it by himself, and just let the framework continue the execution if the result is true (for example by comparing custom values)
            if (compareHandler == null || compareHandler(this, other))
            {
                //Continues this comparison
                if (other != null)
                {
                    BaseEntityComparisonOptions options = compareOptionsList != null ? compareOptionsList.GetOptionsForType(this.GetType()) : null;

                    bool compareAllValues = options == null || options.CompareAllValues;
                    if (equals)
                    {
                        if (options == null || options.ShouldCompare("Children"))
                        {
                            if (other.Children == null && this.Children == null)
                            {
                                equals = true;
                            }
                            else if (this.Children != null && other.Children != null)
                            {
                                if (this.Children.Count == other.Children.Count)
                                {
                                    for (int i = 0; equals && i < this.Children.Count; i++)
                                    {
                                        if (this.Children[i] == null && other.Children[i] == null)
                                        {
                                            equals = true;
                                        }
                                        else if (this.Children[i] != null && other.Children[i] != null)
                                        {
                                            equals = this.Children[i].Equals(other.Children[i], compareOptionsList, compareHandler);
                                        }
                                        else
                                        {
                                            equals = false;
                                        }
                                    }
                                }
                                else
                                {
                                    equals = false;
                                }
                            }
                            else
                            {
                                equals = false;
                            }
                        }
                    }
                    if (equals)
                    {
                        if (compareAllValues && (options == null || options.ShouldCompare("Id")))
                        {
                            equals = this.Id.Equals(other.Id);
                        }
                    }

                    if (equals)
                    {
                        if (options == null || options.ShouldCompare("Name"))
                        {
                            if (other.Name == null && this.Name == null)
                            {
                                equals = true;
                            }
                            else if (this.Name != null && other.Name != null)
                            {
                                equals = this.Name.Equals(other.Name);
                            }
                            else
                            {
                                equals = false;
                            }
                        }
                    }

                    if (equals)
                    {
                        if (options == null || options.ShouldCompare("Parent"))
                        {
                            if (!other.ParentId.HasValue && !this.ParentId.HasValue)
                            {
                                equals = true;
                            }
                            else if(this.ParentId.HasValue && other.ParentId.HasValue)
                            {
                                equals = this.ParentId.Equals(other.ParentId);
                            }
                            else
                            {
                                equals = false;
                            }
                        }
                    }

                    if (equals)
                    {
                        if (options == null || options.ShouldCompare("RootEntityListNullableComposition"))
                        {
                            if (!other.RootEntityListNullableCompositionId.HasValue && !this.RootEntityListNullableCompositionId.HasValue)
                            {
                                equals = true;
                            }
                            else if(this.RootEntityListNullableCompositionId.HasValue && other.RootEntityListNullableCompositionId.HasValue)
                            {
                                equals = this.RootEntityListNullableCompositionId.Equals(other.RootEntityListNullableCompositionId);
                            }
                            else
                            {
                                equals = false;
                            }
                        }
                    }

                    if (equals)
                    {
                        if (options == null || options.ShouldCompare("RootEntitySimpleComposition"))
                        {
                            if (!other.RootEntitySimpleCompositionId.HasValue && !this.RootEntitySimpleCompositionId.HasValue)
                            {
                                equals = true;
                            }
                            else if(this.RootEntitySimpleCompositionId.HasValue && other.RootEntitySimpleCompositionId.HasValue)
                            {
                                equals = this.RootEntitySimpleCompositionId.Equals(other.RootEntitySimpleCompositionId);
                            }
                            else
                            {
                                equals = false;
                            }
                        }
                    }

                    if (equals)
                    {
                        if (options == null || options.ShouldCompare("RootEntitySimpleNullableComposition"))
                        {
                            if (!other.RootEntitySimpleNullableCompositionId.HasValue && !this.RootEntitySimpleNullableCompositionId.HasValue)
                            {
                                equals = true;
                            }
                            else if(this.RootEntitySimpleNullableCompositionId.HasValue && other.RootEntitySimpleNullableCompositionId.HasValue)
                            {
                                equals = this.RootEntitySimpleNullableCompositionId.Equals(other.RootEntitySimpleNullableCompositionId);
                            }
                            else
                            {
                                equals = false;
                            }
                        }
                    }

                    if (equals)
                    {
                        if (options == null || options.ShouldCompare("RootEntityWithSingleCompositionSimpleComposition"))
                        {
                            if (!other.RootEntityWithSingleCompositionSimpleCompositionId.HasValue && !this.RootEntityWithSingleCompositionSimpleCompositionId.HasValue)
                            {
                                equals = true;
                            }
                            else if(this.RootEntityWithSingleCompositionSimpleCompositionId.HasValue && other.RootEntityWithSingleCompositionSimpleCompositionId.HasValue)
                            {
                                equals = this.RootEntityWithSingleCompositionSimpleCompositionId.Equals(other.RootEntityWithSingleCompositionSimpleCompositionId);
                            }
                            else
                            {
                                equals = false;
                            }
                        }
                    }
                }
                else
                {
                    equals = false;
                }
            }
            return equals;
        }
        #endregion

        #region Entity

        public override Repository GetRepository()
        {
            return Repository;
        }

        public override bool AutoMergeIsPossible(BaseEntity entity)
        {
            ChildEntity newChildEntity = (ChildEntity)entity;

            if((this.DirtyProperties != null && this.DirtyProperties.Count > 0) && !this.DirtyProperties.All(k =>
                              {
                                  switch (k)
                                  {
                                      case "Name":
                                          {
                                              return object.Equals(this.GetPersistenceValue("Name"), newChildEntity.Name);
                                          }
                                      default:
                                          {
                                              return true;
                                          }
                                  }
                              }))
            { 
            	return false;
            }
            
            
            return true;
        }

        public override void MergeVersions(BaseEntity entity)
        {
            ChildEntity newChildEntity = (ChildEntity)entity;
            if (DirtyProperties == null || !DirtyProperties.ContainsKey("Name")) this.Name = newChildEntity.Name ;
            this.VersionNumber = newChildEntity.VersionNumber;
        }

        protected override void OnAfterPersist()
        {
            base.OnAfterPersist();
            if (this.ChildrenFilled)
            {
                foreach (GrandChildEntity e in this.Children)
                {
                    e.IsDirty = false;
                    e.AfterPersist();
                }
            }
            if (this.ChildrenRemovedIdsFilled && this.Children.RemovedIds != null)
            {
                this.Children.RemovedIds.Clear();
            }
        }
        #endregion

        #region FillInternal

        protected override void FillInternal(IDataReader dr)
        {
            base.FillInternal(dr);
            if (!dr.IsDBNull(dr.GetOrdinal("Name")))
                _Name = GetString(dr, "Name");
            if (!dr.IsDBNull(dr.GetOrdinal("Parent")))
                _ParentId = GetInt64(dr, "Parent");
            if (!dr.IsDBNull(dr.GetOrdinal("RootEntityListNullableComposition")))
                _RootEntityListNullableCompositionId = GetInt64(dr, "RootEntityListNullableComposition");
            if (!dr.IsDBNull(dr.GetOrdinal("RootEntitySimpleComposition")))
                _RootEntitySimpleCompositionId = GetInt64(dr, "RootEntitySimpleComposition");
            if (!dr.IsDBNull(dr.GetOrdinal("RootEntitySimpleNullableComposition")))
                _RootEntitySimpleNullableCompositionId = GetInt64(dr, "RootEntitySimpleNullableComposition");
            if (!dr.IsDBNull(dr.GetOrdinal("RootEntityWithSingleCompositionSimpleComposition")))
                _RootEntityWithSingleCompositionSimpleCompositionId = GetInt64(dr, "RootEntityWithSingleCompositionSimpleComposition");
        }
        #endregion

        public static bool IsIndexable
        {
            get
            {
                return false;
            }
        }

        #region Validation

        public virtual void Validate()
        {
        }

        #endregion
    }
}
