using System;
using System.Data;
using System.Data.Common;
using System.IO;
using System.Transactions;
using Fenlalio.CommonLibrary.Entities;

namespace AlraBex.Entities.Sybetec
{
    /// <summary>
    /// A role an employee acts in (Emp.CurrentRole).
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
    [Serializable]
    public abstract class RoleGenerated : BaseEntity
    {
        public const string CLASS_NAME = "AlraBex.Entities.Sybetec.Role";
        public const string ENTITY_NAME = "Role";

        private RoleTypeEnum? _RoleType;
        private static string dataBaseName = "MDATests";
        private static RoleRepository repository = null;

        public override string ClassName => CLASS_NAME;

        public override string EntityName => ENTITY_NAME;

        public virtual RoleTypeEnum? RoleType {
            get { return _RoleType; }
            set {
                if (!CompareProperty(_RoleType, value)) {
                    AddPersistenceValue("RoleType", _RoleType);
                    _RoleType = value;
                }
            }
        }

        public static RoleRepository Repository {
            get {
                if (repository == null) {
                    lock (typeof(Role)) {
                        if (repository == null) {
                            RoleRepository newRepository = new RoleRepository(dataBaseName);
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
                Repository.Save((Role)this);
                OnAfterPersist();
                scope.Complete();
            }
        }

        public override void Delete() {
            using (TransactionScope scope = new TransactionScope(TransactionScopeOption.Required, DefaultTransactionOptions)) {
                Repository.Delete((Role)this);
                OnAfterPersist();
                scope.Complete();
            }
        }

        public override object Clone() {
            return Clone(EntityCloneConfiguration.DefaultConfiguration);
        }

        public virtual Role Clone(EntityCloneConfiguration configuration) {
            Role cloned = new Role();
            cloned.Id = Id;
            cloned.RoleType = RoleType;
            cloned.VersionNumber = VersionNumber;
            if (configuration.MarkAsNew) {
                cloned.MarkNew();
                cloned.Id = BaseEntity.GenerateRandomId();
            }
            return cloned;
        }

        public override int GetSerializationTypeCode() {
            return 1410352632;
        }

        public override string GetXmlSerializationElementName() {
            return CLASS_NAME;
        }

        protected override void SerializeFields(BinaryWriter bw) {
            if (RoleType != null) {
                bw.Write((Int16)10);
                bw.Write((int)RoleType.Value);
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
                        _RoleType = (RoleTypeEnum)br.ReadInt32();
                        break;
                }
            }
        }

        protected override void FillInternal(IDataReader dr) {
            base.FillInternal(dr);
            if (!dr.IsDBNull(dr.GetOrdinal("RoleType")))
                _RoleType = (RoleTypeEnum)GetInt32(dr, "RoleType");
        }

        public override Repository GetRepository() {
            return Repository;
        }

        protected RoleGenerated() {
        }
    }

    [Serializable]
    public class Role : RoleGenerated
    {
        public Role() {
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
    public abstract class RoleRepositoryGenerated : EntityRepository<Role>
    {
        public const string PROC_INSERT = "dbo.RoleInsert";
        public const string PROC_UPDATE = "dbo.RoleUpdate";
        public const string PROC_DELETE = "dbo.RoleDelete";

        public RoleRepositoryGenerated(string databaseName) : base(databaseName) {
        }

        protected override string InsertProc => PROC_INSERT;

        protected override string UpdateProc => PROC_UPDATE;

        protected override string DeleteProc => PROC_DELETE;

        private void AddCommonParameters(DbCommand command, Role entity, int mode) {
            // Mode: Insert = 1, Update = 2
            if (mode == 2) {
                Database.AddInParameter(command, "Id", DbType.Int64, GetDbValue(entity.Id));
            }
            Database.AddInParameter(command, "RoleType", DbType.Int32, GetDbValue(entity.RoleType));
            Database.AddInParameter(command, "PersistOrder", DbType.Int32, GetDbValue(entity.PersistOrder));
        }

        protected override void AddInsertParameters(DbCommand command, Role entity) {
            AddCommonParameters(command, entity, 1);
        }

        protected override void AddUpdateParameters(DbCommand command, Role entity) {
            AddCommonParameters(command, entity, 2);
        }

        protected override void AddDeleteParameters(DbCommand command, Role entity) {
            Database.AddInParameter(command, "Id", DbType.Int64, GetDbValue(entity.Id));
        }

        public override Role GetById(long Id, bool? GetAuditFields, bool ignoreCaches) {
            RepositoryParameterCollection parameters = new RepositoryParameterCollection();
            parameters.AddInParameter("Id", DbType.Int64, GetDbValue(Id));
            if (GetAuditFields == true) {
                return GetCustom(parameters, "[dbo].[RoleGetById]", ignoreCaches, true);
            }
            return GetCustom(parameters, "[dbo].[RoleGetByIdWithoutAuditFields]", ignoreCaches, false);
        }

        public virtual EntityList<Role> GetAll() {
            return GetAll(null);
        }

        public virtual EntityList<Role> GetAll(bool? GetAuditFields) {
            if (GetAuditFields == true) {
                return GetCustomList("[dbo].[RoleGetAll]", false, true);
            }
            return GetCustomList("[dbo].[RoleGetAllWithoutAuditFields]", false, false);
        }
    }

    public class RoleRepository : RoleRepositoryGenerated
    {
        public RoleRepository(string databaseName) : base(databaseName) {
        }
    }
}
