namespace AlraBex.Entities.ModelTests {
    using System;
    using System.IO;
    using System.Collections.Generic;
    using System.Globalization;
    using System.Threading;
    using System.Xml;
    using System.Xml.Serialization;
    using System.Transactions;
    using System.Data;
    using System.Linq;
    using Fenlalio.CommonLibrary.Entities;
    using Fenlalio.CommonLibrary.Serialization;
    using Fenlalio.CommonLibrary.EntitiesBase.Helpers;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
    [Serializable()]
    [BaseEntityMetaData(TypeCode=2040425253, XmlElementName="AlraBex.Entities.ModelTests.NonPersistableGen2Entity")]
    public abstract class NonPersistableGen2EntityGenerated : BaseEntity {
        
        public const string CLASS_NAME = "AlraBex.Entities.ModelTests.NonPersistableGen2Entity";
        
        public const string ENTITY_NAME = "NonPersistableGen2Entity";
        
        /// <summary>
        /// The backing field for the TextAtt property.
        /// </summary>
        private string _TextAtt;
        
        /// <summary>
        /// The backing field for the TextAtt2 property.
        /// </summary>
        private string _TextAtt2;
        
        /// <summary>
        /// The backing field for the IntegerAtt property.
        /// </summary>
        private int _IntegerAtt;
        
        /// <summary>
        /// The backing field for the DecimalAtt property.
        /// </summary>
        private decimal _DecimalAtt;
        
        /// <summary>
        /// The backing field for the BooleanAtt property.
        /// </summary>
        private bool _BooleanAtt;
        
        /// <summary>
        /// The backing field for the DateAtt property.
        /// </summary>
        private System.DateTime _DateAtt;
        
        /// <summary>
        /// The backing field for the MultiLangAtt property.
        /// </summary>
        private MultiLanguageAttribute<string> _MultiLangAtt;
        
        /// <summary>
        /// backing field for the id of the dynamic composition attribute SimpleGen2EntityNonPersistableCompositionOne2Many
        /// </summary>
        private long _SimpleGen2EntityNonPersistableCompositionOne2ManyId;
        
        /// <summary>
        /// backing field for the loaded value of the dynamic composition attribute SimpleGen2EntityNonPersistableCompositionOne2Many
        /// </summary>
        private SimpleGen2Entity _SimpleGen2EntityNonPersistableCompositionOne2Many;
        
        /// <summary>
        /// The backing field for the DefaultLanguage property.
        /// </summary>
        private string _DefaultLanguage;
        
        /// <summary>
        /// Gets the entity class name for object of type 'NonPersistableGen2Entity'.
        /// </summary>
        public override string ClassName {
            get {
                return CLASS_NAME;
            }
        }
        
        /// <summary>
        /// Gets the entity name of the object of this type.
        /// </summary>
        public override string EntityName {
            get {
                return ENTITY_NAME;
            }
        }
        
        public virtual string TextAtt {
            get {
                return _TextAtt;
            }
            set {
                if ((CompareProperty(this._TextAtt, value) == false)) {
                    AddPersistenceValue("TextAtt", _TextAtt);
                    this._TextAtt = value;
                }
            }
        }
        
        public virtual string TextAtt2 {
            get {
                return _TextAtt2;
            }
            set {
                if ((CompareProperty(this._TextAtt2, value) == false)) {
                    AddPersistenceValue("TextAtt2", _TextAtt2);
                    this._TextAtt2 = value;
                }
            }
        }
        
        public virtual int IntegerAtt {
            get {
                return _IntegerAtt;
            }
            set {
                if ((CompareProperty(this._IntegerAtt, value) == false)) {
                    AddPersistenceValue("IntegerAtt", _IntegerAtt);
                    this._IntegerAtt = value;
                }
            }
        }
        
        public virtual decimal DecimalAtt {
            get {
                return _DecimalAtt;
            }
            set {
                if ((CompareProperty(this._DecimalAtt, value) == false)) {
                    AddPersistenceValue("DecimalAtt", _DecimalAtt);
                    this._DecimalAtt = value;
                }
            }
        }
        
        public virtual bool BooleanAtt {
            get {
                return _BooleanAtt;
            }
            set {
                if ((CompareProperty(this._BooleanAtt, value) == false)) {
                    AddPersistenceValue("BooleanAtt", _BooleanAtt);
                    this._BooleanAtt = value;
                }
            }
        }
        
        public virtual System.DateTime DateAtt {
            get {
                return _DateAtt;
            }
            set {
                if ((CompareProperty(this._DateAtt, value) == false)) {
                    AddPersistenceValue("DateAtt", _DateAtt);
                    this._DateAtt = value;
                }
            }
        }
        
        public virtual MultiLanguageAttribute<string> MultiLangAtt {
            get {
                if (((IsNew == false) 
                            && ((_MultiLangAtt != null) 
                            && (_MultiLangAtt.HasValues == false)))) {
                    _MultiLangAtt.Values = Repository.LoadResources(((NonPersistableGen2Entity)(this)), "MultiLangAtt");
                    _MultiLangAtt.BecameDirty += delegate(System.Object o, EventArgs e) {
                        AddPersistenceValue("MultiLangAtt", _MultiLangAtt);
                };
                }
                return _MultiLangAtt;
            }
            set {
                if ((CompareProperty(this._MultiLangAtt, value) == false)) {
                    if (((value == null) 
                                || ((_MultiLangAtt == null) 
                                && (value != null)))) {
                        AddPersistenceValue("MultiLangAtt", _MultiLangAtt);
                    }
                    else {
                        AddPersistenceValue("MultiLangAtt", _MultiLangAtt);
                        value.BecameDirty += delegate(System.Object o, EventArgs e) {
                            AddPersistenceValue("MultiLangAtt", _MultiLangAtt);
                    };
                    }
                    this._MultiLangAtt = value;
                }
            }
        }
        
        [XmlIgnore()]
        public virtual SimpleGen2Entity SimpleGen2EntityNonPersistableCompositionOne2Many {
            get {
                if (((RuntimeState != BaseEntityStateEnum.Deserializing) 
                            && ((_SimpleGen2EntityNonPersistableCompositionOne2Many == null) 
                            && (_SimpleGen2EntityNonPersistableCompositionOne2ManyId > 0)))) {
                    _SimpleGen2EntityNonPersistableCompositionOne2Many = SimpleGen2EntityGenerated.Repository.GetById(_SimpleGen2EntityNonPersistableCompositionOne2ManyId);
                }
                return _SimpleGen2EntityNonPersistableCompositionOne2Many;
            }
            set {
                if ((this._SimpleGen2EntityNonPersistableCompositionOne2Many != value)) {
                    _SimpleGen2EntityNonPersistableCompositionOne2Many = value;
                }
                if ((value == null)) {
                    SimpleGen2EntityNonPersistableCompositionOne2ManyId = 0;
                }
                else {
                    SimpleGen2EntityNonPersistableCompositionOne2ManyId = value.Id;
                }
            }
        }
        
        public virtual long SimpleGen2EntityNonPersistableCompositionOne2ManyId {
            get {
                if (((_SimpleGen2EntityNonPersistableCompositionOne2Many != null) 
                            && (_SimpleGen2EntityNonPersistableCompositionOne2Many.Id != _SimpleGen2EntityNonPersistableCompositionOne2ManyId))) {
                    _SimpleGen2EntityNonPersistableCompositionOne2ManyId = _SimpleGen2EntityNonPersistableCompositionOne2Many.Id;
                }
                return _SimpleGen2EntityNonPersistableCompositionOne2ManyId;
            }
            set {
                if ((CompareProperty(this._SimpleGen2EntityNonPersistableCompositionOne2ManyId, value) == false)) {
                    if (((_SimpleGen2EntityNonPersistableCompositionOne2Many != null) 
                                && (_SimpleGen2EntityNonPersistableCompositionOne2Many.Id != value))) {
                        _SimpleGen2EntityNonPersistableCompositionOne2Many = null;
                    }
                    AddPersistenceValue("SimpleGen2EntityNonPersistableCompositionOne2ManyId", _SimpleGen2EntityNonPersistableCompositionOne2ManyId);
                    this._SimpleGen2EntityNonPersistableCompositionOne2ManyId = value;
                }
            }
        }
        
        public virtual bool SimpleGen2EntityNonPersistableCompositionOne2ManyFilled {
            get {
                return (_SimpleGen2EntityNonPersistableCompositionOne2ManyId > 0);
            }
        }
        
        public virtual string DefaultLanguage {
            get {
                return _DefaultLanguage;
            }
            set {
                if ((CompareProperty(this._DefaultLanguage, value) == false)) {
                    AddPersistenceValue("DefaultLanguage", _DefaultLanguage);
                    this._DefaultLanguage = value;
                }
            }
        }
        
        public override bool HasMultiLanguageAttributes {
            get {
                return true;
            }
        }
        
        public override string GetEntityUniqueCode {
            get {
                return Id.ToString();
            }
        }
        
        /// <summary>
        /// backing field for the entity repository object
        /// </summary>
        private static NonPersistableGen2EntityRepository repository;
        
        /// <summary>
        /// Gets the repository object for the current type of persistent entity.
        /// </summary>
        public new static NonPersistableGen2EntityRepository Repository {
            get {
                if ((repository == null)) {
                    lock (typeof(NonPersistableGen2Entity)) {
                        if ((repository == null)) {
                            NonPersistableGen2EntityRepository newRepository = new NonPersistableGen2EntityRepository(dataBaseName);
                            newRepository.Initialize();
                            repository = newRepository;
                        }
                    }
                }
                return repository;
            }
            set {
                repository = value;
            }
        }
        
        /// <summary>
        /// Used to persist the current instance to the database.
        /// </summary>
        public override void Persist() {
            using (TransactionScope transactionScope = new TransactionScope(TransactionScopeOption.Required, DefaultTransactionOptions)) {
                // Save entity in repository
                Repository.Save(((NonPersistableGen2Entity)(this)));
                OnAfterPersist();
                transactionScope.Complete();
            }
        }
        
        /// <summary>
        /// Used to delete the current instance from the database.
        /// </summary>
        public override void Delete() {
            using (TransactionScope transactionScope = new TransactionScope(TransactionScopeOption.Required, DefaultTransactionOptions)) {
                Repository.Delete(((NonPersistableGen2Entity)(this)));
                OnAfterPersist();
                transactionScope.Complete();
            }
        }
        
        /// <summary>
        /// Used to clone the current instance and all it's parent reference.
        /// </summary>
        public override object Clone() {
            return Clone(EntityCloneConfiguration.DefaultConfiguration);
        }
        
        /// <summary>
        /// Clones the current instance and all it's parent referenes
        /// </summary>
        /// <param name="markAsNew">
        /// Mark the newly created object as new when persist. This way a new instance of the object
        /// will be created in the database when the persist method is called.
        /// </param>
        /// <returns>
        /// Returns a clone of the current instance.
        /// </returns>
        public virtual NonPersistableGen2Entity Clone(bool markAsNew) {
            EntityCloneConfiguration cloneConfig = new EntityCloneConfiguration();
            cloneConfig.MarkAsNew = markAsNew;
            return Clone(cloneConfig);
        }
        
        /// <summary>
        /// Clones the current instance using the given clone configurations object.
        /// </summary>
        public virtual NonPersistableGen2Entity Clone(EntityCloneConfiguration configuration) {
            NonPersistableGen2Entity cloned = new NonPersistableGen2Entity();
            if ((configuration.CleanParents == true)) {
                configuration.CleanParents = false;
            }
            else {
                cloned.SimpleGen2EntityNonPersistableCompositionOne2ManyId = this.SimpleGen2EntityNonPersistableCompositionOne2ManyId;
            }
            cloned.BooleanAtt = this.BooleanAtt;
            cloned.DateAtt = this.DateAtt;
            cloned.DecimalAtt = this.DecimalAtt;
            cloned.DefaultLanguage = this.DefaultLanguage;
            cloned.Id = this.Id;
            cloned.IntegerAtt = this.IntegerAtt;
            cloned.MultiLangAtt = this.MultiLangAtt;
            cloned.TextAtt = this.TextAtt;
            cloned.TextAtt2 = this.TextAtt2;
            cloned.VersionNumber = this.VersionNumber;
            if ((configuration.MarkAsNew == true)) {
                cloned.MarkNew();
                cloned.Id = GenerateRandomId();
            }
            return cloned;
        }
        
        /// <summary>
        /// Gets the type code for the current instance.
        /// </summary>
        public override int GetSerializationTypeCode() {
            return 2040425253;
        }
        
        /// <summary>
        /// Gets the xml element name to be used when xml serializing the entity instance.
        /// </summary>
        public override string GetXmlSerializationElementName() {
            return CLASS_NAME;
        }
        
        protected override void SerializeFields(BinaryWriter bw) {
            bw.Write(((short)(2)));
            bw.Write(((bool)(BooleanAtt)));
            bw.Write(((short)(10)));
            bw.Write(((System.DateTime)(DateAtt)).Ticks);
            bw.Write(((short)(11)));
            bw.Write(((decimal)(DecimalAtt)));
            if ((DefaultLanguage != null)) {
                bw.Write(((short)(12)));
                bw.Write(((string)(DefaultLanguage)));
            }
            bw.Write(((short)(14)));
            bw.Write(((int)(IntegerAtt)));
            if ((MultiLangAtt != null)) {
                bw.Write(((short)(15)));
                bw.Write((string)MultiLangAtt);
            }
            if ((TextAtt != null)) {
                bw.Write(((short)(18)));
                bw.Write(((string)(TextAtt)));
            }
            if ((TextAtt2 != null)) {
                bw.Write(((short)(19)));
                bw.Write(((string)(TextAtt2)));
            }
            bw.Write(GO_TO_BASE_SERIALIZATION_TOKEN);
            base.SerializeFields(bw);
        }
        
        protected override void DeserializeFieldsFromBinary(BinaryReader br) {
            for (
            short fieldId = br.ReadInt16(); 
            ((
            fieldId != END_OF_OBJECT_SERIALIZATION_TOKEN) 
                        && (fieldId != END_OF_SERIALIZATION_STREAM_TOKEN)); 
            fieldId = br.ReadInt16()) {
                if ((fieldId == 0)) {
                    base.DeserializeFieldsFromBinary(br);
                }
                else {
                    if ((fieldId == 2)) {
                        BooleanAtt = br.ReadBoolean();
                    }
                    else {
                        if ((fieldId == 10)) {
                            DateAtt = new DateTime(br.ReadInt64());
                        }
                        else {
                            if ((fieldId == 11)) {
                                DecimalAtt = br.ReadDecimal();
                            }
                            else {
                                if ((fieldId == 12)) {
                                    DefaultLanguage = br.ReadString();
                                }
                                else {
                                    if ((fieldId == 14)) {
                                        IntegerAtt = br.ReadInt32();
                                    }
                                    else {
                                        if ((fieldId == 15)) {
                                            MultiLangAtt = ((MultiLanguageAttribute<string>)(br.ReadString()));
                                        }
                                        else {
                                            if ((fieldId == 18)) {
                                                TextAtt = br.ReadString();
                                            }
                                            else {
                                                if ((fieldId == 19)) {
                                                    TextAtt2 = br.ReadString();
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }
        
        protected override void SerializeFieldAsXmlAttribute(XmlWriter writer, AttributeXmlSerializationConfig config, string fieldName, string attributeName) {
            if ((fieldName == "BooleanAtt")) {
                writer.WriteAttributeString(attributeName, BooleanAtt.ToString());
                return;
            }
            if ((fieldName == "DateAtt")) {
                writer.WriteAttributeString(attributeName, DateAtt.ToString());
                return;
            }
            if ((fieldName == "DecimalAtt")) {
                writer.WriteAttributeString(attributeName, _DecimalAtt.ToString("N", CultureHelper.DecimalPlacesConfig));
                return;
            }
            if (((fieldName == "DefaultLanguage") 
                        && (DefaultLanguage != null))) {
                writer.WriteAttributeString(attributeName, DefaultLanguage.ToString());
                return;
            }
            if ((fieldName == "IntegerAtt")) {
                writer.WriteAttributeString(attributeName, _IntegerAtt.ToString());
                return;
            }
            if (((fieldName == "MultiLangAtt") 
                        && (MultiLangAtt != null))) {
                writer.WriteAttributeString(attributeName, MultiLangAtt.ToString());
                return;
            }
            if (((fieldName == "TextAtt") 
                        && (TextAtt != null))) {
                writer.WriteAttributeString(attributeName, TextAtt.ToString());
                return;
            }
            if (((fieldName == "TextAtt2") 
                        && (TextAtt2 != null))) {
                writer.WriteAttributeString(attributeName, TextAtt2.ToString());
                return;
            }
        }
        
        protected override void SerializeFieldAsXmlAttributeExtended(Dictionary<string, BaseEntityToSerialize> aggregatedEntities, string currentPath, XmlWriter writer, AttributeXmlSerializationConfig config, string fieldName, string attributeName) {
            if ((fieldName == "BooleanAtt")) {
                writer.WriteAttributeString(attributeName, BooleanAtt.ToString());
                return;
            }
            if ((fieldName == "DateAtt")) {
                writer.WriteAttributeString(attributeName, DateAtt.ToString());
                return;
            }
            if ((fieldName == "DecimalAtt")) {
                writer.WriteAttributeString(attributeName, _DecimalAtt.ToString("N", CultureHelper.DecimalPlacesConfig));
                return;
            }
            if (((fieldName == "DefaultLanguage") 
                        && (DefaultLanguage != null))) {
                writer.WriteAttributeString(attributeName, DefaultLanguage.ToString());
                return;
            }
            if ((fieldName == "IntegerAtt")) {
                writer.WriteAttributeString(attributeName, _IntegerAtt.ToString());
                return;
            }
            if (((fieldName == "MultiLangAtt") 
                        && (MultiLangAtt != null))) {
                writer.WriteAttributeString(attributeName, MultiLangAtt.ToString());
                return;
            }
            if (((fieldName == "TextAtt") 
                        && (TextAtt != null))) {
                writer.WriteAttributeString(attributeName, TextAtt.ToString());
                return;
            }
            if (((fieldName == "TextAtt2") 
                        && (TextAtt2 != null))) {
                writer.WriteAttributeString(attributeName, TextAtt2.ToString());
                return;
            }
        }
        
        protected override void SerializeFieldAsXmlElement(XmlWriter writer, ElementXmlSerializationConfig elemConfig, string fieldName, string elementName) {
            if ((fieldName == "BooleanAtt")) {
                writer.WriteElementString(elementName, BooleanAtt.ToString());
                return;
            }
            if ((fieldName == "DateAtt")) {
                writer.WriteElementString(elementName, DateAtt.ToString());
                return;
            }
            if ((fieldName == "DecimalAtt")) {
                writer.WriteElementString(elementName, DecimalAtt.ToString("N", CultureHelper.DecimalPlacesConfig));
                return;
            }
            if (((fieldName == "DefaultLanguage") 
                        && (DefaultLanguage != null))) {
                writer.WriteElementString(elementName, DefaultLanguage.ToString());
                return;
            }
            if ((fieldName == "IntegerAtt")) {
                writer.WriteElementString(elementName, IntegerAtt.ToString());
                return;
            }
            if (((fieldName == "MultiLangAtt") 
                        && (MultiLangAtt != null))) {
                writer.WriteElementString(elementName, MultiLangAtt.ToString());
                return;
            }
            if (((fieldName == "TextAtt") 
                        && (TextAtt != null))) {
                writer.WriteElementString(elementName, TextAtt.ToString());
                return;
            }
            if (((fieldName == "TextAtt2") 
                        && (TextAtt2 != null))) {
                writer.WriteElementString(elementName, TextAtt2.ToString());
                return;
            }
        }
        
        protected override void SerializeFieldAsXmlElementExtended(Dictionary<string, BaseEntityToSerialize> aggregatedEntities, string currentPath, XmlWriter writer, ElementXmlSerializationConfig elemConfig, string fieldName, string elementName) {
            if ((fieldName == "BooleanAtt")) {
                writer.WriteElementString(elementName, BooleanAtt.ToString());
                return;
            }
            if ((fieldName == "DateAtt")) {
                writer.WriteElementString(elementName, DateAtt.ToString());
                return;
            }
            if ((fieldName == "DecimalAtt")) {
                writer.WriteElementString(elementName, DecimalAtt.ToString("N", CultureHelper.DecimalPlacesConfig));
                return;
            }
            if (((fieldName == "DefaultLanguage") 
                        && (DefaultLanguage != null))) {
                writer.WriteElementString(elementName, DefaultLanguage.ToString());
                return;
            }
            if ((fieldName == "IntegerAtt")) {
                writer.WriteElementString(elementName, IntegerAtt.ToString());
                return;
            }
            if (((fieldName == "MultiLangAtt") 
                        && (MultiLangAtt != null))) {
                writer.WriteElementString(elementName, MultiLangAtt.ToString());
                return;
            }
            if (((fieldName == "TextAtt") 
                        && (TextAtt != null))) {
                writer.WriteElementString(elementName, TextAtt.ToString());
                return;
            }
            if (((fieldName == "TextAtt2") 
                        && (TextAtt2 != null))) {
                writer.WriteElementString(elementName, TextAtt2.ToString());
                return;
            }
        }
        
        protected override void DeserializeFieldFromXmlElement(XmlReader reader, string fieldName, ElementXmlSerializationConfig elemConfig) {
            if ((fieldName == "BooleanAtt")) {
                reader.Read();
                BooleanAtt = Convert.ToBoolean(reader.Value);
                reader.Read();
                return;
            }
            if ((fieldName == "DateAtt")) {
                reader.Read();
                DateAtt = Convert.ToDateTime(reader.Value);
                reader.Read();
                return;
            }
            if ((fieldName == "DecimalAtt")) {
                reader.Read();
                DecimalAtt = Convert.ToDecimal(reader.Value, NumberFormatInfo.InvariantInfo);
                reader.Read();
                return;
            }
            if ((fieldName == "DefaultLanguage")) {
                reader.Read();
                DefaultLanguage = reader.Value;
                reader.Read();
                return;
            }
            if ((fieldName == "IntegerAtt")) {
                reader.Read();
                IntegerAtt = Convert.ToInt32(reader.Value);
                reader.Read();
                return;
            }
            if ((fieldName == "MultiLangAtt")) {
                reader.Read();
                MultiLangAtt = ((MultiLanguageAttribute<string>)(reader.Value));
                reader.Read();
                return;
            }
            if ((fieldName == "TextAtt")) {
                reader.Read();
                TextAtt = reader.Value;
                reader.Read();
                return;
            }
            if ((fieldName == "TextAtt2")) {
                reader.Read();
                TextAtt2 = reader.Value;
                reader.Read();
                return;
            }
        }
        
        public override void SetFieldValue(string fieldName, string fieldValue) {
            if ((fieldName == "BooleanAtt")) {
                _BooleanAtt = Convert.ToBoolean(fieldValue);
                return;
            }
            if ((fieldName == "DateAtt")) {
                _DateAtt = Convert.ToDateTime(fieldValue);
                return;
            }
            if ((fieldName == "DecimalAtt")) {
                _DecimalAtt = Convert.ToDecimal(fieldValue, NumberFormatInfo.InvariantInfo);
                return;
            }
            if ((fieldName == "DefaultLanguage")) {
                _DefaultLanguage = fieldValue;
                return;
            }
            if ((fieldName == "IntegerAtt")) {
                _IntegerAtt = Convert.ToInt32(fieldValue);
                return;
            }
            if ((fieldName == "MultiLangAtt")) {
                _MultiLangAtt = ((MultiLanguageAttribute<string>)(fieldValue));
                return;
            }
            if ((fieldName == "TextAtt")) {
                _TextAtt = fieldValue;
                return;
            }
            if ((fieldName == "TextAtt2")) {
                _TextAtt2 = fieldValue;
                return;
            }
        }
        
        /// <summary>
        /// Sets the value of the newly loaded aggregation.
        /// </summary>
        public override void SetAggregationValue(string fieldName, BaseEntity value) {
            throw new NotSupportedException(String.Format("Unknown Aggregation field: {0}!", fieldName));
        }
        
        public override List<AggregationPropertyInformation> GetAggregationsInfo() {
            List<AggregationPropertyInformation> propInfos = new List<AggregationPropertyInformation>();
            return propInfos;
        }
        
        public override void MarkCompositionsNew(bool deep) {
        }
        
        /// <summary>
        /// Lock used for the separate xml serialization configurations
        /// </summary>
        private static object _xmlConfigLockObj = new object();
        
        /// <summary>
        /// Default xml serialization configuration used for serialization when no other configuration is specified.
        /// </summary>
        private static XmlSerializationConfig _defaultXmlConfig = null;

        /// <summary>
        /// Gets the default xml serialization config for xml serialization.
        /// </summary>
        /// <returns>The default xml serialization configuration</returns>
        public override XmlSerializationConfig GetDefaultXmlSerializationConfiguration() {
            if ((_defaultXmlConfig == null)) {
                lock (_xmlConfigLockObj) {
                    if ((_defaultXmlConfig == null)) {
                        XmlSerializationConfig rootConfig = new XmlSerializationConfig();
                        
                        AttributeXmlSerializationConfig attrConfig = new AttributeXmlSerializationConfig();
                        ElementXmlSerializationConfig elemConfig = new ElementXmlSerializationConfig();
                        rootConfig.AddFieldSerialization("Id", attrConfig);
                        rootConfig.AddFieldSerialization("VersionNumber", attrConfig);
                        rootConfig.AddFieldSerialization("BooleanAtt", attrConfig);
                        rootConfig.AddFieldSerialization("DateAtt", attrConfig);
                        rootConfig.AddFieldSerialization("DecimalAtt", attrConfig);
                        rootConfig.AddFieldSerialization("DefaultLanguage", attrConfig);
                        rootConfig.AddFieldSerialization("IntegerAtt", attrConfig);
                        rootConfig.AddFieldSerialization("MultiLangAtt", attrConfig);
                        rootConfig.AddFieldSerialization("TextAtt", attrConfig);
                        rootConfig.AddFieldSerialization("TextAtt2", attrConfig);
                        _defaultXmlConfig = rootConfig;
                    }
                }
            }
            return _defaultXmlConfig;
        }
        
        public override bool Equals(object other) {
            if ((other is NonPersistableGen2Entity)) {
                return Equals(((NonPersistableGen2Entity)(other)), null);
            }
            else {
                return false;
            }
        }
        
        public override int GetHashCode() {
            return base.GetHashCode();
        }
        
        /// <summary>
        /// Compares the current instance to another instance and determines if they are equal; this method is
        /// NOT comparing object references, but is comparing all properties and parent properties of the object
        /// type itself.
        /// </summary>
        /// <param name="other">The object to be compared to the current instance.</param>
        /// <param name="compareOptionsList">A list of compare options for which field values to compare.</param>
        public bool Equals(NonPersistableGen2Entity other, BaseEntityComparisonOptionsCollection compareOptionsList) {
            return Equals(other, compareOptionsList, null);
        }
        
        /// <summary>
        /// Compares the current instance to another instance and determines if they are equal; this method is
        /// NOT comparing object references, but is comparing all properties and parent properties of the object
        /// type itself.
        /// </summary>
        /// <param name="other">The object to be compared to the current instance.</param>
        /// <param name="compareOptionsList">A list of compare options for which field values to compare.</param>
        /// <param name="compareHandler">Handler which should be triggered prior to comparing the object.</param>
        public bool Equals(NonPersistableGen2Entity other, BaseEntityComparisonOptionsCollection compareOptionsList, BaseEntityComparisonOptionsShouldCompareObjectsHandler compareHandler) {
            bool isEqual = true;
            if (((compareHandler == null) 
                        || compareHandler(this, other))) {
                if ((other != null)) {
                    BaseEntityComparisonOptions compareOptions = null;
                    if ((compareOptionsList != null)) {
                        compareOptions = compareOptionsList.GetOptionsForType(this.GetType());
                    }
                    bool equalsById = ((compareOptions == null) 
                                || compareOptions.CompareAllValues);
                    if ((isEqual == true)) {
                        if (((compareOptions == null) 
                                    || compareOptions.ShouldCompare("BooleanAtt"))) {
                            isEqual = BooleanAtt.Equals(other.BooleanAtt);
                        }
                    }
                    if ((isEqual == true)) {
                        if (((compareOptions == null) 
                                    || compareOptions.ShouldCompare("DateAtt"))) {
                            isEqual = DateAtt.Equals(other.DateAtt);
                        }
                    }
                    if ((isEqual == true)) {
                        if (((compareOptions == null) 
                                    || compareOptions.ShouldCompare("DecimalAtt"))) {
                            isEqual = DecimalAtt.Equals(other.DecimalAtt);
                        }
                    }
                    if ((isEqual == true)) {
                        if (((compareOptions == null) 
                                    || compareOptions.ShouldCompare("DefaultLanguage"))) {
                            if (((other.DefaultLanguage == null) 
                                        && (DefaultLanguage == null))) {
                                isEqual = true;
                            }
                            else {
                                if (((DefaultLanguage != null) 
                                            && (other.DefaultLanguage != null))) {
                                    isEqual = DefaultLanguage.Equals(other.DefaultLanguage);
                                }
                                else {
                                    isEqual = false;
                                }
                            }
                        }
                    }
                    if ((isEqual == true)) {
                        if ((equalsById == true)) {
                            if (((compareOptions == null) 
                                        || compareOptions.ShouldCompare("Id"))) {
                                long dirtyId = Id;
                                isEqual = dirtyId.Equals(other.Id);
                            }
                        }
                    }
                    if ((isEqual == true)) {
                        if (((compareOptions == null) 
                                    || compareOptions.ShouldCompare("IntegerAtt"))) {
                            isEqual = IntegerAtt.Equals(other.IntegerAtt);
                        }
                    }
                    if ((isEqual == true)) {
                        if (((compareOptions == null) 
                                    || compareOptions.ShouldCompare("MultiLangAtt"))) {
                            if (((other.MultiLangAtt == null) 
                                        && (MultiLangAtt == null))) {
                                isEqual = true;
                            }
                            else {
                                if (((MultiLangAtt != null) 
                                            && (other.MultiLangAtt != null))) {
                                    isEqual = MultiLangAtt.Equals(other.MultiLangAtt);
                                }
                                else {
                                    isEqual = false;
                                }
                            }
                        }
                    }
                    if ((isEqual == true)) {
                        if (((compareOptions == null) 
                                    || compareOptions.ShouldCompare("SimpleGen2EntityNonPersistableCompositionOne2Many"))) {
                            isEqual = SimpleGen2EntityNonPersistableCompositionOne2ManyId.Equals(other.SimpleGen2EntityNonPersistableCompositionOne2ManyId);
                        }
                    }
                    if ((isEqual == true)) {
                        if (((compareOptions == null) 
                                    || compareOptions.ShouldCompare("TextAtt"))) {
                            if (((other.TextAtt == null) 
                                        && (TextAtt == null))) {
                                isEqual = true;
                            }
                            else {
                                if (((TextAtt != null) 
                                            && (other.TextAtt != null))) {
                                    isEqual = TextAtt.Equals(other.TextAtt);
                                }
                                else {
                                    isEqual = false;
                                }
                            }
                        }
                    }
                    if (((isEqual == true) 
                                && ((compareOptions == null) 
                                || compareOptions.ShouldCompare("TextAtt2")))) {
                        if (((other.TextAtt2 == null) 
                                    && (TextAtt2 == null))) {
                            isEqual = true;
                        }
                        else {
                            if (((TextAtt2 != null) 
                                        && (other.TextAtt2 != null))) {
                                isEqual = TextAtt2.Equals(other.TextAtt2);
                            }
                            else {
                                isEqual = false;
                            }
                        }
                    }
                }
                else {
                    isEqual = false;
                }
            }
            return isEqual;
        }
        
        /// <summary>
        /// Retrieves a reference to the repository for current object.
        /// </summary>
        /// <returns>Reference to instance repository</returns>
        public override Repository GetRepository() {
            return Repository;
        }
        
        public override bool AutoMergeIsPossible(BaseEntity entity) {
            NonPersistableGen2Entity entityToCompare = ((NonPersistableGen2Entity)(entity));
            if (((DirtyProperties != null) 
                        && (DirtyProperties.Count > 0))) {
                foreach (string dirtyProperty in DirtyProperties) {
                    switch (dirtyProperty) {
                        case "BooleanAtt":
                            if ((GetPersistenceValue("BooleanAtt").Equals(entityToCompare.BooleanAtt) == false)) {
                                return false;
                            }
                            break;
                        case "DateAtt":
                            if ((GetPersistenceValue("DateAtt").Equals(entityToCompare.DateAtt) == false)) {
                                return false;
                            }
                            break;
                        case "DecimalAtt":
                            if ((GetPersistenceValue("DecimalAtt").Equals(entityToCompare.DecimalAtt) == false)) {
                                return false;
                            }
                            break;
                        case "DefaultLanguage":
                            if ((object.Equals(GetPersistenceValue("DefaultLanguage"), entityToCompare.DefaultLanguage) == false)) {
                                return false;
                            }
                            break;
                        case "IntegerAtt":
                            if ((GetPersistenceValue("IntegerAtt").Equals(entityToCompare.IntegerAtt) == false)) {
                                return false;
                            }
                            break;
                        case "MultiLangAtt":
                            if ((object.Equals(GetPersistenceValue("MultiLangAtt"), entityToCompare.MultiLangAtt) == false)) {
                                return false;
                            }
                            break;
                        case "TextAtt":
                            if ((object.Equals(GetPersistenceValue("TextAtt"), entityToCompare.TextAtt) == false)) {
                                return false;
                            }
                            break;
                        case "TextAtt2":
                            if ((object.Equals(GetPersistenceValue("TextAtt2"), entityToCompare.TextAtt2) == false)) {
                                return false;
                            }
                            break;
                        default:
                            break;
                    }
                }
            }
            return true;
        }
        
        public override void MergeVersions(BaseEntity entity) {
            NonPersistableGen2Entity entityToMerge = ((NonPersistableGen2Entity)(entity));
            if (DirtyProperties == null || !DirtyProperties.ContainsKey("BooleanAtt")) this.BooleanAtt = entityToMerge.BooleanAtt;
            if (DirtyProperties == null || !DirtyProperties.ContainsKey("DateAtt")) this.DateAtt = entityToMerge.DateAtt;
            if (DirtyProperties == null || !DirtyProperties.ContainsKey("DecimalAtt")) this.DecimalAtt = entityToMerge.DecimalAtt;
            if (DirtyProperties == null || !DirtyProperties.ContainsKey("DefaultLanguage")) this.DefaultLanguage = entityToMerge.DefaultLanguage;
            if (DirtyProperties == null || !DirtyProperties.ContainsKey("IntegerAtt")) this.IntegerAtt = entityToMerge.IntegerAtt;
            if (DirtyProperties == null || !DirtyProperties.ContainsKey("MultiLangAtt")) this.MultiLangAtt = entityToMerge.MultiLangAtt;
            if (DirtyProperties == null || !DirtyProperties.ContainsKey("TextAtt")) this.TextAtt = entityToMerge.TextAtt;
            if (DirtyProperties == null || !DirtyProperties.ContainsKey("TextAtt2")) this.TextAtt2 = entityToMerge.TextAtt2;
            this.VersionNumber = entityToMerge.VersionNumber;
        }
        
        /// <summary>
        /// Method which is invoked after the entity's data is persisted.
        /// </summary>
        protected override void OnAfterPersist() {
            base.OnAfterPersist();
        }
        
        protected override void FillInternal(IDataReader dr) {
            base.FillInternal(dr);
            if ((dr.IsDBNull(dr.GetOrdinal("BooleanAtt")) == false)) {
                _BooleanAtt = GetBoolean(dr, "BooleanAtt");
            }
            if ((dr.IsDBNull(dr.GetOrdinal("DateAtt")) == false)) {
                _DateAtt = GetDateTime(dr, "DateAtt");
            }
            if ((dr.IsDBNull(dr.GetOrdinal("DecimalAtt")) == false)) {
                _DecimalAtt = GetDecimal(dr, "DecimalAtt");
            }
            if ((dr.IsDBNull(dr.GetOrdinal("DefaultLanguage")) == false)) {
                _DefaultLanguage = GetString(dr, "DefaultLanguage");
            }
            if ((dr.IsDBNull(dr.GetOrdinal("IntegerAtt")) == false)) {
                _IntegerAtt = GetInt32(dr, "IntegerAtt");
            }
            if ((dr.IsDBNull(dr.GetOrdinal("MultiLangAtt")) == false)) {
                _MultiLangAtt = new MultiLanguageAttribute<string>(CultureInfo.GetCultureInfo(GetString(dr, "DefaultLanguage")));
            }
            if ((dr.IsDBNull(dr.GetOrdinal("SimpleGen2EntityNonPersistableCompositionOne2Many")) == false)) {
                _SimpleGen2EntityNonPersistableCompositionOne2ManyId = GetInt64(dr, "SimpleGen2EntityNonPersistableCompositionOne2Many");
            }
            if ((dr.IsDBNull(dr.GetOrdinal("TextAtt")) == false)) {
                _TextAtt = GetString(dr, "TextAtt");
            }
            if ((dr.IsDBNull(dr.GetOrdinal("TextAtt2")) == false)) {
                _TextAtt2 = GetString(dr, "TextAtt2");
            }
        }
        
        public static bool IsIndexable {
            get {
                return false;
            }
        }
        
        public override List<MultiLanguageEntry> GetMultiLanguageEntries() {
            List<MultiLanguageEntry> resourcesToPersist = new List<MultiLanguageEntry>();
            if ((MultiLangAtt != null)) {
                foreach (KeyValuePair<System.Globalization.CultureInfo, string> pair in MultiLangAtt.Values) {
                    MultiLanguageEntry mrle = new MultiLanguageEntry();
                    mrle.InstanceId = Id;
                    mrle.ColumnName = "MultiLangAtt";
                    mrle.ColumnLanguage = pair.Key.Name;
                    mrle.ColumnValue = pair.Value;
                    resourcesToPersist.Add(mrle);
                }
            }
            return resourcesToPersist;
        }
        
        public virtual void Validate() {
        }
        
        protected NonPersistableGen2EntityGenerated() {
        }
        
        /// <summary>
        /// Name of the database used by the entity repository.
        /// </summary>
        private static string dataBaseName = "MDATests";
    }
}
