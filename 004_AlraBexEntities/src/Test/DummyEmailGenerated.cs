using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.IO;
using System.Transactions;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.Entities;

namespace AlraBex.Entities.Test
{
    /// <summary>
    /// An e-mail address of a Dummy (composition Dummy.EmailList, FK column Owner).
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
    [Serializable]
    public abstract class DummyEmailGenerated : BaseEntity
    {
        public const string CLASS_NAME = "AlraBex.Entities.Test.DummyEmail";
        public const string ENTITY_NAME = "DummyEmail";

        private string _EmailAddress;
        private EmailTypeEnum _EmailType;
        private long? _OwnerId;
        private Dummy _Owner;
        private static string dataBaseName = "MDATests";
        private static volatile DummyEmailRepository repository = null;

        public override string ClassName => CLASS_NAME;

        public override string EntityName => ENTITY_NAME;

        public virtual string EmailAddress {
            get { return _EmailAddress; }
            set {
                if (!CompareProperty(_EmailAddress, value)) {
                    AddPersistenceValue("EmailAddress", _EmailAddress);
                    _EmailAddress = value;
                }
            }
        }

        public virtual EmailTypeEnum EmailType {
            get { return _EmailType; }
            set {
                if (!CompareProperty(_EmailType, value)) {
                    AddPersistenceValue("EmailType", _EmailType);
                    _EmailType = value;
                }
            }
        }

        /// <summary>
        /// The Dummy that owns this address; loaded on first read from OwnerId.
        /// </summary>
        [XmlIgnore()]
        public virtual Dummy Owner {
            get {
                if (_Owner == null && _OwnerId != null && _OwnerId > 0) {
                    _Owner = DummyGenerated.Repository.GetById((long)_OwnerId);
                }
                return _Owner;
            }
            set {
                if (_Owner != value) {
                    _Owner = value;
                    OwnerId = value?.Id;
                }
            }
        }

        public virtual long? OwnerId {
            get { return _OwnerId; }
            set {
                if (!CompareProperty(_OwnerId, value)) {
                    AddPersistenceValue("OwnerId", _OwnerId);
                    _OwnerId = value;
                    if (_Owner != null && _Owner.Id != value.GetValueOrDefault()) {
                        _Owner = null;
                    }
                }
            }
        }

        public static DummyEmailRepository Repository {
            get {
                if (repository == null) {
                    lock (typeof(DummyEmail)) {
                        if (repository == null) {
                            DummyEmailRepository newRepository = new DummyEmailRepository(dataBaseName);
                            newRepository.Initialize();
                            repository = newRepository;
                        }
                    }
                }
                return repository;
            }
            set { repository = value; }
        }

        public override void Persist() {
            using (TransactionScope scope = new TransactionScope(TransactionScopeOption.Required, DefaultTransactionOptions)) {
                Repository.Save((DummyEmail)this);
                OnAfterPersist();
                scope.Complete();
            }
        }

        public override void Delete() {
            using (TransactionScope scope = new TransactionScope(TransactionScopeOption.Required, DefaultTransactionOptions)) {
                Repository.Delete((DummyEmail)this);
                OnAfterPersist();
                scope.Complete();
            }
        }

        public override object Clone() {
            return Clone(EntityCloneConfiguration.DefaultConfiguration);
        }

        public virtual DummyEmail Clone(EntityCloneConfiguration configuration) {
            DummyEmail cloned = new DummyEmail();
            cloned.Id = Id;
            cloned.EmailAddress = EmailAddress;
            cloned.EmailType = EmailType;
            cloned.OwnerId = OwnerId;
            cloned.VersionNumber = VersionNumber;
            if (configuration.MarkAsNew) {
                cloned.MarkNew();
                cloned.Id = BaseEntity.GenerateRandomId();
            }
            return cloned;
        }

        public override int GetSerializationTypeCode() {
            return 1410352631;
        }

        public override string GetXmlSerializationElementName() {
            return CLASS_NAME;
        }

        protected override void SerializeFields(BinaryWriter bw) {
            if (EmailAddress != null) {
                bw.Write((Int16)10);
                bw.Write(EmailAddress);
            }
            bw.Write((Int16)11);
            bw.Write((int)EmailType);
            if (OwnerId != null) {
                bw.Write((Int16)12);
                bw.Write(OwnerId.Value);
            }
            bw.Write(GO_TO_BASE_SERIALIZATION_TOKEN);
            base.SerializeFields(bw);
        }

        protected override void DeserializeFieldsFromBinary(BinaryReader br) {
            for (Int16 token = br.ReadInt16(); token != END_OF_OBJECT_SERIALIZATION_TOKEN && token != END_OF_SERIALIZATION_STREAM_TOKEN; token = br.ReadInt16()) {
                switch (token) {
                    case GO_TO_BASE_SERIALIZATION_TOKEN:
                        base.DeserializeFieldsFromBinary(br);
                        break;
                    case 10:
                        _EmailAddress = br.ReadString();
                        break;
                    case 11:
                        _EmailType = (EmailTypeEnum)br.ReadInt32();
                        break;
                    case 12:
                        _OwnerId = br.ReadInt64();
                        break;
                }
            }
        }

        protected override void FillInternal(IDataReader dr) {
            base.FillInternal(dr);
            if (!dr.IsDBNull(dr.GetOrdinal("EmailAddress")))
                _EmailAddress = GetString(dr, "EmailAddress");
            if (!dr.IsDBNull(dr.GetOrdinal("EmailType")))
                _EmailType = (EmailTypeEnum)GetInt32(dr, "EmailType");
            if (!dr.IsDBNull(dr.GetOrdinal("Owner")))
                _OwnerId = GetInt64(dr, "Owner");
        }

        public bool Equals(DummyEmail other, BaseEntityComparisonOptionsCollection compareOptionsList, BaseEntityComparisonOptionsShouldCompareObjectsHandler compareHandler) {
            bool equals = true;
            if (compareHandler == null || compareHandler(this, other)) {
                if (other != null) {
                    BaseEntityComparisonOptions compareOptions = compareOptionsList?.GetOptionsForType(base.GetType());
                    if (compareOptions == null || compareOptions.CompareAllValues) {
                        if (compareOptions == null || compareOptions.ShouldCompare("Id")) {
                            equals = Id.Equals(other.Id);
                        }
                    }
                    if (equals && (compareOptions == null || compareOptions.ShouldCompare("EmailAddress"))) {
                        equals = string.Equals(EmailAddress, other.EmailAddress);
                    }
                    if (equals && (compareOptions == null || compareOptions.ShouldCompare("EmailType"))) {
                        equals = EmailType.Equals(other.EmailType);
                    }
                    if (equals && (compareOptions == null || compareOptions.ShouldCompare("OwnerId"))) {
                        equals = Nullable.Equals(OwnerId, other.OwnerId);
                    }
                } else {
                    equals = false;
                }
            }
            return equals;
        }

        public override Repository GetRepository() {
            return Repository;
        }

        protected DummyEmailGenerated() {
        }
    }

    [Serializable]
    public class DummyEmail : DummyEmailGenerated
    {
        public DummyEmail() {
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
    public abstract class DummyEmailRepositoryGenerated : EntityRepository<DummyEmail>
    {
        public const string PROC_INSERT = "dbo.DummyEmailInsert";
        public const string PROC_UPDATE = "dbo.DummyEmailUpdate";
        public const string PROC_DELETE = "dbo.DummyEmailDelete";

        public DummyEmailRepositoryGenerated(string databaseName) : base(databaseName) {
        }

        protected override string InsertProc => PROC_INSERT;

        protected override string UpdateProc => PROC_UPDATE;

        protected override string DeleteProc => PROC_DELETE;

        private void AddCommonParameters(DbCommand command, DummyEmail entity, int mode) {
            // Mode: Insert = 1, Update = 2
            if (mode == 2) {
                Database.AddInParameter(command, "Id", DbType.Int64, GetDbValue(entity.Id));
            }
            Database.AddInParameter(command, "EmailAddress", DbType.String, GetDbValue(entity.EmailAddress));
            Database.AddInParameter(command, "EmailType", DbType.Int32, GetDbValue(entity.EmailType));
            Database.AddInParameter(command, "Owner", DbType.Int64, GetDbValue(entity.OwnerId));
            Database.AddInParameter(command, "PersistOrder", DbType.Int32, GetDbValue(entity.PersistOrder));
        }

        protected override void AddInsertParameters(DbCommand command, DummyEmail entity) {
            AddCommonParameters(command, entity, 1);
        }

        protected override void AddUpdateParameters(DbCommand command, DummyEmail entity) {
            AddCommonParameters(command, entity, 2);
        }

        protected override void AddDeleteParameters(DbCommand command, DummyEmail entity) {
            Database.AddInParameter(command, "Id", DbType.Int64, GetDbValue(entity.Id));
        }

        protected override UpdateTable<DummyEmail> CreateUpdateTable() {
            return new DummyEmailUpdateTable();
        }

        public override DummyEmail GetById(long Id, bool? GetAuditFields, bool ignoreCaches) {
            RepositoryParameterCollection parameters = new RepositoryParameterCollection();
            parameters.AddInParameter("Id", DbType.Int64, GetDbValue(Id));
            if (GetAuditFields == true) {
                return GetCustom(parameters, "[dbo].[DummyEmailGetById]", ignoreCaches, true);
            }
            return GetCustom(parameters, "[dbo].[DummyEmailGetByIdWithoutAuditFields]", ignoreCaches, false);
        }

        public virtual EntityList<DummyEmail> GetAll(bool? GetAuditFields) {
            if (GetAuditFields == true) {
                return GetCustomList("[dbo].[DummyEmailGetAll]", false, true);
            }
            return GetCustomList("[dbo].[DummyEmailGetAllWithoutAuditFields]", false, false);
        }

        /// <summary>
        /// The addresses of a Dummy (composition Dummy.EmailList).
        /// </summary>
        public virtual EntityList<DummyEmail> ByDummyEmailList(long DummyId) {
            RepositoryParameterCollection parameters = new RepositoryParameterCollection();
            parameters.AddInParameter("DummyId", DbType.Int64, GetDbValue(DummyId));
            return GetCustomList(parameters, "[dbo].[DummyEmailByDummyEmailListWithoutAuditFields]", false, false);
        }
    }

    public class DummyEmailRepository : DummyEmailRepositoryGenerated
    {
        public DummyEmailRepository(string databaseName) : base(databaseName) {
        }
    }
}
