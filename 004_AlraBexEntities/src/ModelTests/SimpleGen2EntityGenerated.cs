using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Transactions;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Serialization;

namespace AlraBex.Entities.ModelTests {
    
    
    /// <summary>
    /// Prototype with simple attributes, a multi-language attribute and compositions to itself
    /// (0..1 and 1:N) and to NonPersistableGen2Entity (1:N); its attribute groups are read and
    /// updated through its repository.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
    [Serializable()]
    public abstract class SimpleGen2EntityGenerated : BaseEntity {
        
        public const string CLASS_NAME = "AlraBex.Entities.ModelTests.SimpleGen2Entity";
        
        public const string ENTITY_NAME = "SimpleGen2Entity";
        
        private string _TextAtt;
        
        private string _TextAtt2;
        
        private int _IntegerAtt;
        
        private decimal _DecimalAtt;
        
        private bool _BooleanAtt;
        
        private System.DateTime _DateAtt;
        
        private string _DefaultLanguage;
        
        private MultiLanguageAttribute<string> _MultiLangAtt;
        
        private long? _SimpleGen2EntitySimpleCompositionZero2OneId;
        
        private long? _SimpleGen2EntitySimpleCompositionOne2ManyId;
        
        private SimpleGen2Entity _SimpleCompositionZero2One;
        
        private EntityList<SimpleGen2Entity> _SimpleCompositionOne2Many;
        
        private EntityList<NonPersistableGen2Entity> _NonPersistableCompositionOne2Many;
        
        public override string ClassName {
            get {
                return CLASS_NAME;
            }
        }
        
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
                if ((CompareProperty(_TextAtt, value) == false)) {
                    AddPersistenceValue("TextAtt", _TextAtt);
                    _TextAtt = value;
                }
            }
        }
        
        public virtual string TextAtt2 {
            get {
                return _TextAtt2;
            }
            set {
                if ((CompareProperty(_TextAtt2, value) == false)) {
                    AddPersistenceValue("TextAtt2", _TextAtt2);
                    _TextAtt2 = value;
                }
            }
        }
        
        public virtual int IntegerAtt {
            get {
                return _IntegerAtt;
            }
            set {
                if ((CompareProperty(_IntegerAtt, value) == false)) {
                    AddPersistenceValue("IntegerAtt", _IntegerAtt);
                    _IntegerAtt = value;
                }
            }
        }
        
        public virtual decimal DecimalAtt {
            get {
                return _DecimalAtt;
            }
            set {
                if ((CompareProperty(_DecimalAtt, value) == false)) {
                    AddPersistenceValue("DecimalAtt", _DecimalAtt);
                    _DecimalAtt = value;
                }
            }
        }
        
        public virtual bool BooleanAtt {
            get {
                return _BooleanAtt;
            }
            set {
                if ((CompareProperty(_BooleanAtt, value) == false)) {
                    AddPersistenceValue("BooleanAtt", _BooleanAtt);
                    _BooleanAtt = value;
                }
            }
        }
        
        public virtual System.DateTime DateAtt {
            get {
                return _DateAtt;
            }
            set {
                if ((CompareProperty(_DateAtt, value) == false)) {
                    AddPersistenceValue("DateAtt", _DateAtt);
                    _DateAtt = value;
                }
            }
        }
        
        public virtual string DefaultLanguage {
            get {
                return _DefaultLanguage;
            }
            set {
                if ((CompareProperty(_DefaultLanguage, value) == false)) {
                    AddPersistenceValue("DefaultLanguage", _DefaultLanguage);
                    _DefaultLanguage = value;
                }
            }
        }
        
        public virtual MultiLanguageAttribute<string> MultiLangAtt {
            get {
                if (((IsNew == false) 
                            && ((_MultiLangAtt != null) 
                            && (_MultiLangAtt.HasValues == false)))) {
                    _MultiLangAtt.Values = Repository.LoadResources(((SimpleGen2Entity)(this)), "MultiLangAtt");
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
        
        public virtual long? SimpleGen2EntitySimpleCompositionZero2OneId {
            get {
                return _SimpleGen2EntitySimpleCompositionZero2OneId;
            }
            set {
                if ((CompareProperty(_SimpleGen2EntitySimpleCompositionZero2OneId, value) == false)) {
                    AddPersistenceValue("SimpleGen2EntitySimpleCompositionZero2OneId", _SimpleGen2EntitySimpleCompositionZero2OneId);
                    _SimpleGen2EntitySimpleCompositionZero2OneId = value;
                }
            }
        }
        
        public virtual long? SimpleGen2EntitySimpleCompositionOne2ManyId {
            get {
                return _SimpleGen2EntitySimpleCompositionOne2ManyId;
            }
            set {
                if ((CompareProperty(_SimpleGen2EntitySimpleCompositionOne2ManyId, value) == false)) {
                    AddPersistenceValue("SimpleGen2EntitySimpleCompositionOne2ManyId", _SimpleGen2EntitySimpleCompositionOne2ManyId);
                    _SimpleGen2EntitySimpleCompositionOne2ManyId = value;
                }
            }
        }
        
        [XmlIgnore()]
        public virtual SimpleGen2Entity SimpleCompositionZero2One {
            get {
                if (((_SimpleCompositionZero2One == null) 
                            && ((IsNew == false) 
                            && (Id > 0)))) {
                    _SimpleCompositionZero2One = Repository.BySimpleGen2EntitySimpleCompositionZero2One(Id);
                }
                return _SimpleCompositionZero2One;
            }
            set {
                _SimpleCompositionZero2One = value;
            }
        }
        
        public virtual bool SimpleCompositionZero2OneFilled {
            get {
                return (_SimpleCompositionZero2One != null);
            }
        }
        
        [XmlIgnore()]
        public virtual EntityList<SimpleGen2Entity> SimpleCompositionOne2Many {
            get {
                if ((_SimpleCompositionOne2Many == null)) {
                    if ((IsNew || (Id <= 0))) {
                        _SimpleCompositionOne2Many = new EntityList<SimpleGen2Entity>(new List<SimpleGen2Entity>(), 0, int.MaxValue);
                    }
                    else {
                        _SimpleCompositionOne2Many = Repository.BySimpleGen2EntitySimpleCompositionOne2Many(Id);
                    }
                }
                return _SimpleCompositionOne2Many;
            }
            set {
                _SimpleCompositionOne2Many = value;
            }
        }
        
        public virtual bool SimpleCompositionOne2ManyFilled {
            get {
                return ((_SimpleCompositionOne2Many != null) 
                            && (_SimpleCompositionOne2Many.Count > 0));
            }
        }
        
        public virtual bool SimpleCompositionOne2ManyRemovedIdsFilled {
            get {
                return ((_SimpleCompositionOne2Many != null) 
                            && (_SimpleCompositionOne2Many.RemovedIds.Count > 0));
            }
        }
        
        [XmlIgnore()]
        public virtual EntityList<NonPersistableGen2Entity> NonPersistableCompositionOne2Many {
            get {
                if ((_NonPersistableCompositionOne2Many == null)) {
                    if ((IsNew || (Id <= 0))) {
                        _NonPersistableCompositionOne2Many = new EntityList<NonPersistableGen2Entity>(new List<NonPersistableGen2Entity>(), 0, int.MaxValue);
                    }
                    else {
                        _NonPersistableCompositionOne2Many = NonPersistableGen2EntityGenerated.Repository.BySimpleGen2EntityNonPersistableCompositionOne2Many(Id);
                    }
                }
                return _NonPersistableCompositionOne2Many;
            }
            set {
                _NonPersistableCompositionOne2Many = value;
            }
        }
        
        public virtual bool NonPersistableCompositionOne2ManyFilled {
            get {
                return ((_NonPersistableCompositionOne2Many != null) 
                            && (_NonPersistableCompositionOne2Many.Count > 0));
            }
        }
        
        public virtual bool NonPersistableCompositionOne2ManyRemovedIdsFilled {
            get {
                return ((_NonPersistableCompositionOne2Many != null) 
                            && (_NonPersistableCompositionOne2Many.RemovedIds.Count > 0));
            }
        }
        
        public override bool HasMultiLanguageAttributes {
            get {
                return true;
            }
        }
        
        private static SimpleGen2EntityRepository repository;
        
        private static string dataBaseName = "MDATests";
        
        public static SimpleGen2EntityRepository Repository {
            get {
                if ((repository == null)) {
                    lock (typeof(SimpleGen2Entity)) {
                        if ((repository == null)) {
                            SimpleGen2EntityRepository newRepository = new SimpleGen2EntityRepository(dataBaseName);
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
        
        public override void Persist() {
            using (TransactionScope scope = new TransactionScope(TransactionScopeOption.Required, DefaultTransactionOptions)) {
                Repository.Save(((SimpleGen2Entity)(this)));
                OnAfterPersist();
                scope.Complete();
            }
        }
        
        public override void Delete() {
            using (TransactionScope scope = new TransactionScope(TransactionScopeOption.Required, DefaultTransactionOptions)) {
                Repository.Delete(((SimpleGen2Entity)(this)));
                OnAfterPersist();
                scope.Complete();
            }
        }
        
        public override object Clone() {
            return Clone(EntityCloneConfiguration.DefaultConfiguration);
        }
        
        public virtual SimpleGen2Entity Clone(bool markAsNew) {
            return Clone(new EntityCloneConfiguration { MarkAsNew = markAsNew });
        }
        
        public virtual SimpleGen2Entity Clone(EntityCloneConfiguration configuration) {
            SimpleGen2Entity clone = new SimpleGen2Entity();
            clone.Id = Id;
            clone.VersionNumber = VersionNumber;
            clone.TextAtt = TextAtt;
            clone.TextAtt2 = TextAtt2;
            clone.IntegerAtt = IntegerAtt;
            clone.DecimalAtt = DecimalAtt;
            clone.BooleanAtt = BooleanAtt;
            clone.DateAtt = DateAtt;
            clone.DefaultLanguage = DefaultLanguage;
            clone.MultiLangAtt = MultiLangAtt;
            clone.SimpleGen2EntitySimpleCompositionZero2OneId = SimpleGen2EntitySimpleCompositionZero2OneId;
            clone.SimpleGen2EntitySimpleCompositionOne2ManyId = SimpleGen2EntitySimpleCompositionOne2ManyId;
            if ((configuration.MarkAsNew == true)) {
                clone.MarkNew();
                clone.Id = BaseEntity.GenerateRandomId();
            }
            return clone;
        }
        
        public override int GetSerializationTypeCode() {
            return 1869536815;
        }
        
        public override string GetXmlSerializationElementName() {
            return SimpleGen2Entity.CLASS_NAME;
        }
        
        public override Repository GetRepository() {
            return Repository;
        }
        
        protected override void FillInternal(IDataReader dr) {
            base.FillInternal(dr);
            if ((dr.IsDBNull(dr.GetOrdinal("TextAtt")) == false)) {
                _TextAtt = GetString(dr, "TextAtt");
            }
            if ((dr.IsDBNull(dr.GetOrdinal("TextAtt2")) == false)) {
                _TextAtt2 = GetString(dr, "TextAtt2");
            }
            if ((dr.IsDBNull(dr.GetOrdinal("IntegerAtt")) == false)) {
                _IntegerAtt = GetInt32(dr, "IntegerAtt");
            }
            if ((dr.IsDBNull(dr.GetOrdinal("DecimalAtt")) == false)) {
                _DecimalAtt = GetDecimal(dr, "DecimalAtt");
            }
            if ((dr.IsDBNull(dr.GetOrdinal("BooleanAtt")) == false)) {
                _BooleanAtt = GetBoolean(dr, "BooleanAtt");
            }
            if ((dr.IsDBNull(dr.GetOrdinal("DateAtt")) == false)) {
                _DateAtt = GetDateTime(dr, "DateAtt");
            }
            if ((dr.IsDBNull(dr.GetOrdinal("DefaultLanguage")) == false)) {
                _DefaultLanguage = GetString(dr, "DefaultLanguage");
            }
            if ((dr.IsDBNull(dr.GetOrdinal("MultiLangAtt")) == false)) {
                _MultiLangAtt = new MultiLanguageAttribute<string>(CultureInfo.GetCultureInfo(GetString(dr, "DefaultLanguage")));
            }
            if ((dr.IsDBNull(dr.GetOrdinal("SimpleGen2EntitySimpleCompositionZero2One")) == false)) {
                _SimpleGen2EntitySimpleCompositionZero2OneId = GetInt64(dr, "SimpleGen2EntitySimpleCompositionZero2One");
            }
            if ((dr.IsDBNull(dr.GetOrdinal("SimpleGen2EntitySimpleCompositionOne2Many")) == false)) {
                _SimpleGen2EntitySimpleCompositionOne2ManyId = GetInt64(dr, "SimpleGen2EntitySimpleCompositionOne2Many");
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
        
        protected SimpleGen2EntityGenerated() {
        }
    }
}
