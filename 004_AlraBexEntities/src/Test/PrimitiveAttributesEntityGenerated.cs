namespace AlraBex.Entities.Test
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Data;
    using System.Globalization;
    using System.IO;
    using System.Linq;
    using System.Text;
    using System.Transactions;
    using System.Xml;
    using System.Xml.Serialization;
    using Microsoft.Practices.EnterpriseLibrary.Data;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Entities;
    using Fenlalio.CommonLibrary.EntitiesBase;
    using Fenlalio.CommonLibrary.EntitiesBase.Helpers;
    using Fenlalio.CommonLibrary.Serialization;
    /// <summary>
    /// The generated code is an implementation of entity PrimitiveAttributesEntity.
    /// <br />
    /// Entity generation arguments:
    /// dataAccessBlockName: MDATests, repositoryName: PrimitiveAttributesEntityRepository, lazyLoadingEnabled: False, schemaName: 
    /// </summary>
    [System.Serializable()]
    [BaseEntityMetaDataAttribute(TypeCode=-1888407098, XmlElementName="AlraBex.Entities.Test.PrimitiveAttributesEntity")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
    public abstract partial class PrimitiveAttributesEntityGenerated : BaseEntity
    {
        #region Constants

        /// <summary>
        /// The full class name of the entity.
        /// </summary>
        public const string CLASS_NAME = "AlraBex.Entities.Test.PrimitiveAttributesEntity";

        /// <summary>
        /// The name of the entity.
        /// </summary>
        public const string ENTITY_NAME = "PrimitiveAttributesEntity";

        #endregion

        #region Fields

        private byte[] _BinaryAtt;
        private byte[] _BinaryNullableAtt;
        private bool _BooleanAtt;
        private bool? _BooleanNullableAtt;
        private DateTime _DateTimeAtt;
        private DateTime? _DateTimeNullableAtt;
        private PrimitiveAttributeEntityLovEnum _EnumAtt;
        private PrimitiveAttributeEntityLovEnum? _EnumNullableAtt;
        private Guid _GuidAtt;
        private Guid? _GuidNullableAtt;
        private string _LongTextAtt;
        private string _LongTextNullableAtt;
        private short _ShortAtt;
        private short? _ShortNullableAtt;
        private int _IntAtt;
        private int? _IntNullableAtt;
        private long _LongAtt;
        private long? _LongNullableAtt;
        private double _DoubleAtt;
        private double? _DoubleNullableAtt;
        private float _SingleAtt;
        private float? _SingleNullableAtt;
        private decimal _DecimalAtt;
        private decimal? _DecimalNullableAtt;
        private string _TextAtt;
        private string _TextNullableAtt;
        private string _NonPersistedTextAtt;
        private CustomList<string> _TextListAtt;

        /// <summary>
        /// The repository used for persisting entities of this type.
        /// </summary>
        private static PrimitiveAttributesEntityRepository repository;

        /// <summary>
        /// The name of the data access block used by the repository.
        /// </summary>
        private static string dataBaseName = "MDATests";

        #endregion

        #region Constructors

        /// <summary>
        /// The object's default constructor
        /// </summary>
        protected PrimitiveAttributesEntityGenerated()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// Gets the full class name of the entity.
        /// </summary>
        public override string ClassName
        {
            get { return CLASS_NAME; }
        }

        /// <summary>
        /// Gets the name of the entity.
        /// </summary>
        public override string EntityName
        {
            get { return ENTITY_NAME; }
        }

        public virtual byte[] BinaryAtt
        {
            get { return _BinaryAtt; }
            set
            {
                if (!CompareProperty(_BinaryAtt, value))
                {
                    AddPersistenceValue("BinaryAtt", _BinaryAtt);
                    _BinaryAtt = value;
                }
            }
        }

        public virtual byte[] BinaryNullableAtt
        {
            get { return _BinaryNullableAtt; }
            set
            {
                if (!CompareProperty(_BinaryNullableAtt, value))
                {
                    AddPersistenceValue("BinaryNullableAtt", _BinaryNullableAtt);
                    _BinaryNullableAtt = value;
                }
            }
        }

        public virtual bool BooleanAtt
        {
            get { return _BooleanAtt; }
            set
            {
                if (!CompareProperty(_BooleanAtt, value))
                {
                    AddPersistenceValue("BooleanAtt", _BooleanAtt);
                    _BooleanAtt = value;
                }
            }
        }

        public virtual bool? BooleanNullableAtt
        {
            get { return _BooleanNullableAtt; }
            set
            {
                if (!CompareProperty(_BooleanNullableAtt, value))
                {
                    AddPersistenceValue("BooleanNullableAtt", _BooleanNullableAtt);
                    _BooleanNullableAtt = value;
                }
            }
        }

        public virtual DateTime DateTimeAtt
        {
            get { return _DateTimeAtt; }
            set
            {
                if (!CompareProperty(_DateTimeAtt, value))
                {
                    AddPersistenceValue("DateTimeAtt", _DateTimeAtt);
                    _DateTimeAtt = value;
                }
            }
        }

        public virtual DateTime? DateTimeNullableAtt
        {
            get { return _DateTimeNullableAtt; }
            set
            {
                if (!CompareProperty(_DateTimeNullableAtt, value))
                {
                    AddPersistenceValue("DateTimeNullableAtt", _DateTimeNullableAtt);
                    _DateTimeNullableAtt = value;
                }
            }
        }

        public virtual PrimitiveAttributeEntityLovEnum EnumAtt
        {
            get { return _EnumAtt; }
            set
            {
                if (!CompareProperty(_EnumAtt, value))
                {
                    AddPersistenceValue("EnumAtt", _EnumAtt);
                    _EnumAtt = value;
                }
            }
        }

        public virtual PrimitiveAttributeEntityLovEnum? EnumNullableAtt
        {
            get { return _EnumNullableAtt; }
            set
            {
                if (!CompareProperty(_EnumNullableAtt, value))
                {
                    AddPersistenceValue("EnumNullableAtt", _EnumNullableAtt);
                    _EnumNullableAtt = value;
                }
            }
        }

        public virtual Guid GuidAtt
        {
            get { return _GuidAtt; }
            set
            {
                if (!CompareProperty(_GuidAtt, value))
                {
                    AddPersistenceValue("GuidAtt", _GuidAtt);
                    _GuidAtt = value;
                }
            }
        }

        public virtual Guid? GuidNullableAtt
        {
            get { return _GuidNullableAtt; }
            set
            {
                if (!CompareProperty(_GuidNullableAtt, value))
                {
                    AddPersistenceValue("GuidNullableAtt", _GuidNullableAtt);
                    _GuidNullableAtt = value;
                }
            }
        }

        public virtual string LongTextAtt
        {
            get { return _LongTextAtt; }
            set
            {
                if (!CompareProperty(_LongTextAtt, value))
                {
                    AddPersistenceValue("LongTextAtt", _LongTextAtt);
                    _LongTextAtt = value;
                }
            }
        }

        public virtual string LongTextNullableAtt
        {
            get { return _LongTextNullableAtt; }
            set
            {
                if (!CompareProperty(_LongTextNullableAtt, value))
                {
                    AddPersistenceValue("LongTextNullableAtt", _LongTextNullableAtt);
                    _LongTextNullableAtt = value;
                }
            }
        }

        public virtual short ShortAtt
        {
            get { return _ShortAtt; }
            set
            {
                if (!CompareProperty(_ShortAtt, value))
                {
                    AddPersistenceValue("ShortAtt", _ShortAtt);
                    _ShortAtt = value;
                }
            }
        }

        public virtual short? ShortNullableAtt
        {
            get { return _ShortNullableAtt; }
            set
            {
                if (!CompareProperty(_ShortNullableAtt, value))
                {
                    AddPersistenceValue("ShortNullableAtt", _ShortNullableAtt);
                    _ShortNullableAtt = value;
                }
            }
        }

        public virtual int IntAtt
        {
            get { return _IntAtt; }
            set
            {
                if (!CompareProperty(_IntAtt, value))
                {
                    AddPersistenceValue("IntAtt", _IntAtt);
                    _IntAtt = value;
                }
            }
        }

        public virtual int? IntNullableAtt
        {
            get { return _IntNullableAtt; }
            set
            {
                if (!CompareProperty(_IntNullableAtt, value))
                {
                    AddPersistenceValue("IntNullableAtt", _IntNullableAtt);
                    _IntNullableAtt = value;
                }
            }
        }

        public virtual long LongAtt
        {
            get { return _LongAtt; }
            set
            {
                if (!CompareProperty(_LongAtt, value))
                {
                    AddPersistenceValue("LongAtt", _LongAtt);
                    _LongAtt = value;
                }
            }
        }

        public virtual long? LongNullableAtt
        {
            get { return _LongNullableAtt; }
            set
            {
                if (!CompareProperty(_LongNullableAtt, value))
                {
                    AddPersistenceValue("LongNullableAtt", _LongNullableAtt);
                    _LongNullableAtt = value;
                }
            }
        }

        public virtual double DoubleAtt
        {
            get { return _DoubleAtt; }
            set
            {
                if (!CompareProperty(_DoubleAtt, value))
                {
                    AddPersistenceValue("DoubleAtt", _DoubleAtt);
                    _DoubleAtt = value;
                }
            }
        }

        public virtual double? DoubleNullableAtt
        {
            get { return _DoubleNullableAtt; }
            set
            {
                if (!CompareProperty(_DoubleNullableAtt, value))
                {
                    AddPersistenceValue("DoubleNullableAtt", _DoubleNullableAtt);
                    _DoubleNullableAtt = value;
                }
            }
        }

        public virtual float SingleAtt
        {
            get { return _SingleAtt; }
            set
            {
                if (!CompareProperty(_SingleAtt, value))
                {
                    AddPersistenceValue("SingleAtt", _SingleAtt);
                    _SingleAtt = value;
                }
            }
        }

        public virtual float? SingleNullableAtt
        {
            get { return _SingleNullableAtt; }
            set
            {
                if (!CompareProperty(_SingleNullableAtt, value))
                {
                    AddPersistenceValue("SingleNullableAtt", _SingleNullableAtt);
                    _SingleNullableAtt = value;
                }
            }
        }

        public virtual decimal DecimalAtt
        {
            get { return _DecimalAtt; }
            set
            {
                if (!CompareProperty(_DecimalAtt, value))
                {
                    AddPersistenceValue("DecimalAtt", _DecimalAtt);
                    _DecimalAtt = value;
                }
            }
        }

        public virtual decimal? DecimalNullableAtt
        {
            get { return _DecimalNullableAtt; }
            set
            {
                if (!CompareProperty(_DecimalNullableAtt, value))
                {
                    AddPersistenceValue("DecimalNullableAtt", _DecimalNullableAtt);
                    _DecimalNullableAtt = value;
                }
            }
        }

        public virtual string TextAtt
        {
            get { return _TextAtt; }
            set
            {
                if (!CompareProperty(_TextAtt, value))
                {
                    AddPersistenceValue("TextAtt", _TextAtt);
                    _TextAtt = value;
                }
            }
        }

        public virtual string TextNullableAtt
        {
            get { return _TextNullableAtt; }
            set
            {
                if (!CompareProperty(_TextNullableAtt, value))
                {
                    AddPersistenceValue("TextNullableAtt", _TextNullableAtt);
                    _TextNullableAtt = value;
                }
            }
        }

        public virtual string NonPersistedTextAtt
        {
            get { return _NonPersistedTextAtt; }
            set
            {
                if (!CompareProperty(_NonPersistedTextAtt, value))
                {
                    AddPersistenceValue("NonPersistedTextAtt", _NonPersistedTextAtt);
                    _NonPersistedTextAtt = value;
                }
            }
        }

        public virtual CustomList<string> TextListAtt
        {
            get { return _TextListAtt; }
            set
            {
                if (!CompareProperty(_TextListAtt, value))
                {
                    AddPersistenceValue("TextListAtt", _TextListAtt);
                    _TextListAtt = value;
                }
            }
        }

        /// <summary>
        /// Gets the unique code of the entity.
        /// </summary>
        public override string GetEntityUniqueCode
        {
            get { return Id.ToString(); }
        }

        #endregion

        #region Repository and Persistence Methods

        /// <summary>
        /// Gets or sets the repository used for persisting entities of this type.
        /// </summary>
        public static PrimitiveAttributesEntityRepository Repository
        {
            get
            {
                if (repository == null)
                {
                    lock (typeof(PrimitiveAttributesEntity))
                    {
                        if (repository == null)
                        {
                            PrimitiveAttributesEntityRepository newRepository = new PrimitiveAttributesEntityRepository(dataBaseName);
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

        /// <summary>
        /// Gets the repository used for persisting this entity.
        /// </summary>
        public override Fenlalio.CommonLibrary.Entities.Repository GetRepository()
        {
            return Repository;
        }

        /// <summary>
        /// Saves the entity inside a transaction.
        /// </summary>
        public override void Persist()
        {
            using (TransactionScope scope = new TransactionScope(TransactionScopeOption.Required, BaseEntity.DefaultTransactionOptions))
            {
                Repository.Save((PrimitiveAttributesEntity)this);
                OnAfterPersist();
                scope.Complete();
            }
        }

        /// <summary>
        /// Deletes the entity inside a transaction.
        /// </summary>
        public override void Delete()
        {
            using (TransactionScope scope = new TransactionScope(TransactionScopeOption.Required, BaseEntity.DefaultTransactionOptions))
            {
                Repository.Delete((PrimitiveAttributesEntity)this);
                OnAfterPersist();
                scope.Complete();
            }
        }

        /// <summary>
        /// Called after the entity has been persisted or deleted.
        /// </summary>
        protected override void OnAfterPersist()
        {
            base.OnAfterPersist();
        }

        /// <summary>
        /// Fills the entity's fields from a data reader.
        /// </summary>
        /// <param name="dr">The data reader positioned on the entity's row.</param>
        protected override void FillInternal(IDataReader dr)
        {
            base.FillInternal(dr);

            if (!dr.IsDBNull(dr.GetOrdinal("BinaryAtt")))
            {
                long totalLength = BaseEntity.GetBytes(dr, "BinaryAtt", 0L, null, 0, 0);
                _BinaryAtt = new byte[totalLength];
                int chunkSize = int.MaxValue;
                long bytesRead = 0L;
                int offset = 0;
                while (bytesRead < totalLength)
                {
                    bytesRead += BaseEntity.GetBytes(dr, "BinaryAtt", offset, _BinaryAtt, offset, chunkSize);
                    offset += chunkSize;
                }
            }

            if (!dr.IsDBNull(dr.GetOrdinal("BinaryNullableAtt")))
            {
                long totalLength = BaseEntity.GetBytes(dr, "BinaryNullableAtt", 0L, null, 0, 0);
                _BinaryNullableAtt = new byte[totalLength];
                int chunkSize = int.MaxValue;
                long bytesRead = 0L;
                int offset = 0;
                while (bytesRead < totalLength)
                {
                    bytesRead += BaseEntity.GetBytes(dr, "BinaryNullableAtt", offset, _BinaryNullableAtt, offset, chunkSize);
                    offset += chunkSize;
                }
            }

            if (!dr.IsDBNull(dr.GetOrdinal("BooleanAtt")))
            {
                _BooleanAtt = BaseEntity.GetBoolean(dr, "BooleanAtt");
            }

            if (!dr.IsDBNull(dr.GetOrdinal("BooleanNullableAtt")))
            {
                _BooleanNullableAtt = BaseEntity.GetBoolean(dr, "BooleanNullableAtt");
            }

            if (!dr.IsDBNull(dr.GetOrdinal("DateTimeAtt")))
            {
                _DateTimeAtt = BaseEntity.GetDateTime(dr, "DateTimeAtt");
            }

            if (!dr.IsDBNull(dr.GetOrdinal("DateTimeNullableAtt")))
            {
                _DateTimeNullableAtt = BaseEntity.GetDateTime(dr, "DateTimeNullableAtt");
            }

            if (!dr.IsDBNull(dr.GetOrdinal("DecimalAtt")))
            {
                _DecimalAtt = BaseEntity.GetDecimal(dr, "DecimalAtt");
            }

            if (!dr.IsDBNull(dr.GetOrdinal("DecimalNullableAtt")))
            {
                _DecimalNullableAtt = BaseEntity.GetDecimal(dr, "DecimalNullableAtt");
            }

            if (!dr.IsDBNull(dr.GetOrdinal("DoubleAtt")))
            {
                _DoubleAtt = BaseEntity.GetDouble(dr, "DoubleAtt");
            }

            if (!dr.IsDBNull(dr.GetOrdinal("DoubleNullableAtt")))
            {
                _DoubleNullableAtt = BaseEntity.GetDouble(dr, "DoubleNullableAtt");
            }

            if (!dr.IsDBNull(dr.GetOrdinal("EnumAtt")))
            {
                _EnumAtt = (PrimitiveAttributeEntityLovEnum)BaseEntity.GetInt32(dr, "EnumAtt");
            }

            if (!dr.IsDBNull(dr.GetOrdinal("EnumNullableAtt")))
            {
                _EnumNullableAtt = (PrimitiveAttributeEntityLovEnum)BaseEntity.GetInt32(dr, "EnumNullableAtt");
            }

            if (!dr.IsDBNull(dr.GetOrdinal("GuidAtt")))
            {
                _GuidAtt = BaseEntity.GetGuid(dr, "GuidAtt");
            }

            if (!dr.IsDBNull(dr.GetOrdinal("GuidNullableAtt")))
            {
                _GuidNullableAtt = BaseEntity.GetGuid(dr, "GuidNullableAtt");
            }

            if (!dr.IsDBNull(dr.GetOrdinal("IntAtt")))
            {
                _IntAtt = BaseEntity.GetInt32(dr, "IntAtt");
            }

            if (!dr.IsDBNull(dr.GetOrdinal("IntNullableAtt")))
            {
                _IntNullableAtt = BaseEntity.GetInt32(dr, "IntNullableAtt");
            }

            if (!dr.IsDBNull(dr.GetOrdinal("LongAtt")))
            {
                _LongAtt = BaseEntity.GetInt64(dr, "LongAtt");
            }

            if (!dr.IsDBNull(dr.GetOrdinal("LongNullableAtt")))
            {
                _LongNullableAtt = BaseEntity.GetInt64(dr, "LongNullableAtt");
            }

            if (!dr.IsDBNull(dr.GetOrdinal("LongTextAtt")))
            {
                _LongTextAtt = BaseEntity.GetString(dr, "LongTextAtt");
            }

            if (!dr.IsDBNull(dr.GetOrdinal("LongTextNullableAtt")))
            {
                _LongTextNullableAtt = BaseEntity.GetString(dr, "LongTextNullableAtt");
            }

            if (!dr.IsDBNull(dr.GetOrdinal("ShortAtt")))
            {
                _ShortAtt = BaseEntity.GetInt16(dr, "ShortAtt");
            }

            if (!dr.IsDBNull(dr.GetOrdinal("ShortNullableAtt")))
            {
                _ShortNullableAtt = BaseEntity.GetInt16(dr, "ShortNullableAtt");
            }

            if (!dr.IsDBNull(dr.GetOrdinal("SingleAtt")))
            {
                _SingleAtt = BaseEntity.GetFloat(dr, "SingleAtt");
            }

            if (!dr.IsDBNull(dr.GetOrdinal("SingleNullableAtt")))
            {
                _SingleNullableAtt = BaseEntity.GetFloat(dr, "SingleNullableAtt");
            }

            if (!dr.IsDBNull(dr.GetOrdinal("TextAtt")))
            {
                _TextAtt = BaseEntity.GetString(dr, "TextAtt");
            }

            if (!dr.IsDBNull(dr.GetOrdinal("TextNullableAtt")))
            {
                _TextNullableAtt = BaseEntity.GetString(dr, "TextNullableAtt");
            }
        }

        #endregion

        #region Clone Methods

        /// <summary>
        /// Creates a copy of the entity using the default clone configuration.
        /// </summary>
        public override object Clone()
        {
            return Clone(EntityCloneConfiguration.DefaultConfiguration);
        }

        /// <summary>
        /// Creates a copy of the entity, optionally marking it as new.
        /// </summary>
        /// <param name="markAsNew">Whether the copy is marked as new.</param>
        public virtual PrimitiveAttributesEntity Clone(bool markAsNew)
        {
            return Clone(new EntityCloneConfiguration() { MarkAsNew = markAsNew });
        }

        /// <summary>
        /// Creates a copy of the entity according to the given clone configuration.
        /// </summary>
        /// <param name="configuration">The clone configuration.</param>
        public virtual PrimitiveAttributesEntity Clone(EntityCloneConfiguration configuration)
        {
            PrimitiveAttributesEntity copy = new PrimitiveAttributesEntity();

            if (configuration.CleanParents)
            {
                configuration.CleanParents = false;
            }

            copy.BinaryAtt = this.BinaryAtt;
            copy.BinaryNullableAtt = this.BinaryNullableAtt;
            copy.BooleanAtt = this.BooleanAtt;
            copy.BooleanNullableAtt = this.BooleanNullableAtt;
            copy.DateTimeAtt = this.DateTimeAtt;
            copy.DateTimeNullableAtt = this.DateTimeNullableAtt;
            copy.DecimalAtt = this.DecimalAtt;
            copy.DecimalNullableAtt = this.DecimalNullableAtt;
            copy.DoubleAtt = this.DoubleAtt;
            copy.DoubleNullableAtt = this.DoubleNullableAtt;
            copy.EnumAtt = this.EnumAtt;
            copy.EnumNullableAtt = this.EnumNullableAtt;
            copy.GuidAtt = this.GuidAtt;
            copy.GuidNullableAtt = this.GuidNullableAtt;
            copy.Id = this.Id;
            copy.IntAtt = this.IntAtt;
            copy.IntNullableAtt = this.IntNullableAtt;
            copy.LongAtt = this.LongAtt;
            copy.LongNullableAtt = this.LongNullableAtt;
            copy.LongTextAtt = this.LongTextAtt;
            copy.LongTextNullableAtt = this.LongTextNullableAtt;
            copy.NonPersistedTextAtt = this.NonPersistedTextAtt;
            copy.ShortAtt = this.ShortAtt;
            copy.ShortNullableAtt = this.ShortNullableAtt;
            copy.SingleAtt = this.SingleAtt;
            copy.SingleNullableAtt = this.SingleNullableAtt;
            copy.TextAtt = this.TextAtt;
            if (this.TextListAtt != null)
            {
                copy.TextListAtt = new CustomList<string>((IEnumerable<string>)this.TextListAtt);
            }
            copy.TextNullableAtt = this.TextNullableAtt;
            copy.VersionNumber = this.VersionNumber;

            if (configuration.MarkAsNew)
            {
                copy.MarkNew();
                copy.Id = BaseEntity.GenerateRandomId();
            }

            return copy;
        }

        #endregion

        #region Binary Serialization Methods

        /// <summary>
        /// Gets the type code used for serialization.
        /// </summary>
        public override int GetSerializationTypeCode()
        {
            return -1888407098;
        }

        /// <summary>
        /// Writes the entity's fields to a binary stream.
        /// </summary>
        /// <param name="bw">The binary writer.</param>
        protected override void SerializeFields(BinaryWriter bw)
        {
            if (this.BinaryAtt != null)
            {
                bw.Write((short)2);
                bw.Write(this.BinaryAtt.Length);
                bw.Write(this.BinaryAtt);
            }

            if (this.BinaryNullableAtt != null)
            {
                bw.Write((short)3);
                bw.Write(this.BinaryNullableAtt.Length);
                bw.Write(this.BinaryNullableAtt);
            }

            bw.Write((short)4);
            bw.Write(this.BooleanAtt);

            if (this.BooleanNullableAtt.HasValue)
            {
                bw.Write((short)5);
                bw.Write(this.BooleanNullableAtt.Value);
            }

            bw.Write((short)13);
            bw.Write(this.DateTimeAtt.Ticks);

            if (this.DateTimeNullableAtt.HasValue)
            {
                bw.Write((short)14);
                bw.Write(this.DateTimeNullableAtt.Value.Ticks);
            }

            bw.Write((short)15);
            bw.Write(this.DecimalAtt);

            if (this.DecimalNullableAtt.HasValue)
            {
                bw.Write((short)16);
                bw.Write(this.DecimalNullableAtt.Value);
            }

            bw.Write((short)17);
            bw.Write(this.DoubleAtt);

            if (this.DoubleNullableAtt.HasValue)
            {
                bw.Write((short)18);
                bw.Write(this.DoubleNullableAtt.Value);
            }

            bw.Write((short)19);
            bw.Write(this.EnumAtt.GetHashCode());

            if (this.EnumNullableAtt.HasValue)
            {
                bw.Write((short)20);
                bw.Write(this.EnumNullableAtt.Value.GetHashCode());
            }

            bw.Write((short)21);
            bw.Write(this.GuidAtt.ToByteArray());

            if (this.GuidNullableAtt.HasValue)
            {
                bw.Write((short)22);
                bw.Write(this.GuidNullableAtt.Value.ToByteArray());
            }

            bw.Write((short)24);
            bw.Write(this.IntAtt);

            if (this.IntNullableAtt.HasValue)
            {
                bw.Write((short)25);
                bw.Write(this.IntNullableAtt.Value);
            }

            bw.Write((short)26);
            bw.Write(this.LongAtt);

            if (this.LongNullableAtt.HasValue)
            {
                bw.Write((short)27);
                bw.Write(this.LongNullableAtt.Value);
            }

            if (this.LongTextAtt != null)
            {
                bw.Write((short)28);
                bw.Write(this.LongTextAtt);
            }

            if (this.LongTextNullableAtt != null)
            {
                bw.Write((short)29);
                bw.Write(this.LongTextNullableAtt);
            }

            if (this.NonPersistedTextAtt != null)
            {
                bw.Write((short)30);
                bw.Write(this.NonPersistedTextAtt);
            }

            bw.Write((short)32);
            bw.Write(this.ShortAtt);

            if (this.ShortNullableAtt.HasValue)
            {
                bw.Write((short)33);
                bw.Write(this.ShortNullableAtt.Value);
            }

            bw.Write((short)34);
            bw.Write(this.SingleAtt);

            if (this.SingleNullableAtt.HasValue)
            {
                bw.Write((short)35);
                bw.Write(this.SingleNullableAtt.Value);
            }

            if (this.TextAtt != null)
            {
                bw.Write((short)36);
                bw.Write(this.TextAtt);
            }

            if (this.TextListAtt != null && this.TextListAtt.Count > 0)
            {
                bw.Write((short)37);
                bw.Write(this.TextListAtt.Count);
                foreach (string item in this.TextListAtt)
                {
                    bw.Write(item);
                }
            }

            if (this.TextNullableAtt != null)
            {
                bw.Write((short)38);
                bw.Write(this.TextNullableAtt);
            }

            bw.Write(BaseEntity.GO_TO_BASE_SERIALIZATION_TOKEN);
            base.SerializeFields(bw);
        }

        /// <summary>
        /// Reads the entity's fields from a binary stream.
        /// </summary>
        /// <param name="br">The binary reader.</param>
        protected override void DeserializeFieldsFromBinary(BinaryReader br)
        {
            for (short token = br.ReadInt16();
                 token != BaseEntity.END_OF_OBJECT_SERIALIZATION_TOKEN && token != BaseEntity.END_OF_SERIALIZATION_STREAM_TOKEN;
                 token = br.ReadInt16())
            {
                switch (token)
                {
                    case GO_TO_BASE_SERIALIZATION_TOKEN:
                        base.DeserializeFieldsFromBinary(br);
                        break;
                    case 2:
                        {
                            int length = br.ReadInt32();
                            BinaryAtt = br.ReadBytes(length);
                        }
                        break;
                    case 3:
                        {
                            int length = br.ReadInt32();
                            BinaryNullableAtt = br.ReadBytes(length);
                        }
                        break;
                    case 4:
                        BooleanAtt = br.ReadBoolean();
                        break;
                    case 5:
                        BooleanNullableAtt = br.ReadBoolean();
                        break;
                    case 13:
                        DateTimeAtt = new DateTime(br.ReadInt64());
                        break;
                    case 14:
                        DateTimeNullableAtt = new DateTime(br.ReadInt64());
                        break;
                    case 15:
                        DecimalAtt = br.ReadDecimal();
                        break;
                    case 16:
                        DecimalNullableAtt = br.ReadDecimal();
                        break;
                    case 17:
                        DoubleAtt = br.ReadDouble();
                        break;
                    case 18:
                        DoubleNullableAtt = br.ReadDouble();
                        break;
                    case 19:
                        EnumAtt = (PrimitiveAttributeEntityLovEnum)br.ReadInt32();
                        break;
                    case 20:
                        EnumNullableAtt = (PrimitiveAttributeEntityLovEnum)br.ReadInt32();
                        break;
                    case 21:
                        GuidAtt = new Guid(br.ReadBytes(BaseEntity.GUID_BYTES_COUNT));
                        break;
                    case 22:
                        GuidNullableAtt = new Guid(br.ReadBytes(BaseEntity.GUID_BYTES_COUNT));
                        break;
                    case 24:
                        IntAtt = br.ReadInt32();
                        break;
                    case 25:
                        IntNullableAtt = br.ReadInt32();
                        break;
                    case 26:
                        LongAtt = br.ReadInt64();
                        break;
                    case 27:
                        LongNullableAtt = br.ReadInt64();
                        break;
                    case 28:
                        LongTextAtt = br.ReadString();
                        break;
                    case 29:
                        LongTextNullableAtt = br.ReadString();
                        break;
                    case 30:
                        NonPersistedTextAtt = br.ReadString();
                        break;
                    case 32:
                        ShortAtt = br.ReadInt16();
                        break;
                    case 33:
                        ShortNullableAtt = br.ReadInt16();
                        break;
                    case 34:
                        SingleAtt = br.ReadSingle();
                        break;
                    case 35:
                        SingleNullableAtt = br.ReadSingle();
                        break;
                    case 36:
                        TextAtt = br.ReadString();
                        break;
                    case 37:
                        {
                            int count = br.ReadInt32();
                            TextListAtt = new CustomList<string>(count);
                            for (int index = 0; index < count; index++)
                            {
                                TextListAtt[index] = br.ReadString();
                            }
                        }
                        break;
                    case 38:
                        TextNullableAtt = br.ReadString();
                        break;
                }
            }
        }

        #endregion

        #region XML Serialization Methods

        /// <summary>
        /// Gets the XML element name used when serializing the entity.
        /// </summary>
        public override string GetXmlSerializationElementName()
        {
            return CLASS_NAME;
        }

        /// <summary>
        /// Writes a field of the entity as an XML attribute.
        /// </summary>
        protected override void SerializeFieldAsXmlAttribute(XmlWriter writer, AttributeXmlSerializationConfig config, string fieldName, string attributeName)
        {
            WriteFieldAsXmlAttribute(writer, fieldName, attributeName);
        }

        /// <summary>
        /// Writes a field of the entity as an XML attribute, tracking aggregated entities.
        /// </summary>
        protected override void SerializeFieldAsXmlAttributeExtended(Dictionary<string, BaseEntityToSerialize> aggregatedEntities, string currentPath, XmlWriter writer, AttributeXmlSerializationConfig config, string fieldName, string attributeName)
        {
            WriteFieldAsXmlAttribute(writer, fieldName, attributeName);
        }

        /// <summary>
        /// Writes the value of the named field as an XML attribute.
        /// </summary>
        private void WriteFieldAsXmlAttribute(XmlWriter writer, string fieldName, string attributeName)
        {
            switch (fieldName)
            {
                case "BinaryAtt":
                    if (BinaryAtt != null)
                    {
                        writer.WriteAttributeString(attributeName, Convert.ToBase64String(_BinaryAtt));
                    }
                    break;
                case "BinaryNullableAtt":
                    if (BinaryNullableAtt != null)
                    {
                        writer.WriteAttributeString(attributeName, Convert.ToBase64String(_BinaryNullableAtt));
                    }
                    break;
                case "BooleanAtt":
                    writer.WriteAttributeString(attributeName, BooleanAtt.ToString());
                    break;
                case "BooleanNullableAtt":
                    if (BooleanNullableAtt.HasValue)
                    {
                        writer.WriteAttributeString(attributeName, BooleanNullableAtt.ToString());
                    }
                    break;
                case "DateTimeAtt":
                    writer.WriteAttributeString(attributeName, DateTimeAtt.ToString("MM/dd/yyyy HH:mm:ss.fffffff", CultureInfo.InvariantCulture.DateTimeFormat));
                    break;
                case "DateTimeNullableAtt":
                    if (DateTimeNullableAtt.HasValue)
                    {
                        writer.WriteAttributeString(attributeName, DateTimeNullableAtt.Value.ToString("MM/dd/yyyy HH:mm:ss.fffffff", CultureInfo.InvariantCulture.DateTimeFormat));
                    }
                    break;
                case "DecimalAtt":
                    writer.WriteAttributeString(attributeName, _DecimalAtt.ToString("N", CultureHelper.DecimalPlacesConfig));
                    break;
                case "DecimalNullableAtt":
                    if (DecimalNullableAtt.HasValue)
                    {
                        writer.WriteAttributeString(attributeName, _DecimalNullableAtt.Value.ToString("N", CultureHelper.DecimalPlacesConfig));
                    }
                    break;
                case "DoubleAtt":
                    writer.WriteAttributeString(attributeName, _DoubleAtt.ToString("R", CultureHelper.DecimalPlacesConfig));
                    break;
                case "DoubleNullableAtt":
                    if (DoubleNullableAtt.HasValue)
                    {
                        writer.WriteAttributeString(attributeName, _DoubleNullableAtt.Value.ToString("R", CultureHelper.DecimalPlacesConfig));
                    }
                    break;
                case "EnumAtt":
                    writer.WriteAttributeString(attributeName, EnumAtt.ToString());
                    break;
                case "EnumNullableAtt":
                    if (EnumNullableAtt.HasValue)
                    {
                        writer.WriteAttributeString(attributeName, EnumNullableAtt.ToString());
                    }
                    break;
                case "GuidAtt":
                    writer.WriteAttributeString(attributeName, GuidAtt.ToString());
                    break;
                case "GuidNullableAtt":
                    if (GuidNullableAtt.HasValue)
                    {
                        writer.WriteAttributeString(attributeName, GuidNullableAtt.ToString());
                    }
                    break;
                case "IntAtt":
                    writer.WriteAttributeString(attributeName, _IntAtt.ToString());
                    break;
                case "IntNullableAtt":
                    if (IntNullableAtt.HasValue)
                    {
                        writer.WriteAttributeString(attributeName, _IntNullableAtt.Value.ToString());
                    }
                    break;
                case "LongAtt":
                    writer.WriteAttributeString(attributeName, _LongAtt.ToString());
                    break;
                case "LongNullableAtt":
                    if (LongNullableAtt.HasValue)
                    {
                        writer.WriteAttributeString(attributeName, _LongNullableAtt.Value.ToString());
                    }
                    break;
                case "LongTextAtt":
                    if (LongTextAtt != null)
                    {
                        writer.WriteAttributeString(attributeName, LongTextAtt.ToString());
                    }
                    break;
                case "LongTextNullableAtt":
                    if (LongTextNullableAtt != null)
                    {
                        writer.WriteAttributeString(attributeName, LongTextNullableAtt.ToString());
                    }
                    break;
                case "NonPersistedTextAtt":
                    if (NonPersistedTextAtt != null)
                    {
                        writer.WriteAttributeString(attributeName, NonPersistedTextAtt.ToString());
                    }
                    break;
                case "ShortAtt":
                    writer.WriteAttributeString(attributeName, _ShortAtt.ToString());
                    break;
                case "ShortNullableAtt":
                    if (ShortNullableAtt.HasValue)
                    {
                        writer.WriteAttributeString(attributeName, _ShortNullableAtt.Value.ToString());
                    }
                    break;
                case "SingleAtt":
                    writer.WriteAttributeString(attributeName, _SingleAtt.ToString("R", CultureHelper.DecimalPlacesConfig));
                    break;
                case "SingleNullableAtt":
                    if (SingleNullableAtt.HasValue)
                    {
                        writer.WriteAttributeString(attributeName, _SingleNullableAtt.Value.ToString("R", CultureHelper.DecimalPlacesConfig));
                    }
                    break;
                case "TextAtt":
                    if (TextAtt != null)
                    {
                        writer.WriteAttributeString(attributeName, TextAtt.ToString());
                    }
                    break;
                case "TextListAtt":
                    if (TextListAtt != null)
                    {
                        writer.WriteAttributeString(attributeName, TextListAtt.ToString());
                    }
                    break;
                case "TextNullableAtt":
                    if (TextNullableAtt != null)
                    {
                        writer.WriteAttributeString(attributeName, TextNullableAtt.ToString());
                    }
                    break;
            }
        }

        /// <summary>
        /// Writes a field of the entity as an XML element.
        /// </summary>
        protected override void SerializeFieldAsXmlElement(XmlWriter writer, ElementXmlSerializationConfig elemConfig, string fieldName, string elementName)
        {
            WriteFieldAsXmlElement(writer, fieldName, elementName);
        }

        /// <summary>
        /// Writes a field of the entity as an XML element, tracking aggregated entities.
        /// </summary>
        protected override void SerializeFieldAsXmlElementExtended(Dictionary<string, BaseEntityToSerialize> aggregatedEntities, string currentPath, XmlWriter writer, ElementXmlSerializationConfig elemConfig, string fieldName, string elementName)
        {
            WriteFieldAsXmlElement(writer, fieldName, elementName);
        }

        /// <summary>
        /// Writes the value of the named field as an XML element.
        /// </summary>
        private void WriteFieldAsXmlElement(XmlWriter writer, string fieldName, string elementName)
        {
            switch (fieldName)
            {
                case "BinaryAtt":
                    if (BinaryAtt != null)
                    {
                        writer.WriteElementString(elementName, Convert.ToBase64String(BinaryAtt));
                    }
                    break;
                case "BinaryNullableAtt":
                    if (BinaryNullableAtt != null)
                    {
                        writer.WriteElementString(elementName, Convert.ToBase64String(BinaryNullableAtt));
                    }
                    break;
                case "BooleanAtt":
                    writer.WriteElementString(elementName, BooleanAtt.ToString());
                    break;
                case "BooleanNullableAtt":
                    if (BooleanNullableAtt.HasValue)
                    {
                        writer.WriteElementString(elementName, BooleanNullableAtt.ToString());
                    }
                    break;
                case "DateTimeAtt":
                    writer.WriteElementString(elementName, DateTimeAtt.ToString("MM/dd/yyyy HH:mm:ss.fffffff", CultureInfo.InvariantCulture.DateTimeFormat));
                    break;
                case "DateTimeNullableAtt":
                    if (DateTimeNullableAtt.HasValue)
                    {
                        writer.WriteElementString(elementName, DateTimeNullableAtt.Value.ToString("MM/dd/yyyy HH:mm:ss.fffffff", CultureInfo.InvariantCulture.DateTimeFormat));
                    }
                    break;
                case "DecimalAtt":
                    writer.WriteElementString(elementName, DecimalAtt.ToString("N", CultureHelper.DecimalPlacesConfig));
                    break;
                case "DecimalNullableAtt":
                    if (DecimalNullableAtt.HasValue)
                    {
                        writer.WriteElementString(elementName, DecimalNullableAtt.Value.ToString("N", CultureHelper.DecimalPlacesConfig));
                    }
                    break;
                case "DoubleAtt":
                    writer.WriteElementString(elementName, DoubleAtt.ToString("R", CultureHelper.DecimalPlacesConfig));
                    break;
                case "DoubleNullableAtt":
                    if (DoubleNullableAtt.HasValue)
                    {
                        writer.WriteElementString(elementName, DoubleNullableAtt.Value.ToString("R", CultureHelper.DecimalPlacesConfig));
                    }
                    break;
                case "EnumAtt":
                    writer.WriteElementString(elementName, EnumAtt.ToString());
                    break;
                case "EnumNullableAtt":
                    if (EnumNullableAtt.HasValue)
                    {
                        writer.WriteElementString(elementName, EnumNullableAtt.ToString());
                    }
                    break;
                case "GuidAtt":
                    writer.WriteElementString(elementName, GuidAtt.ToString());
                    break;
                case "GuidNullableAtt":
                    if (GuidNullableAtt.HasValue)
                    {
                        writer.WriteElementString(elementName, GuidNullableAtt.ToString());
                    }
                    break;
                case "IntAtt":
                    writer.WriteElementString(elementName, IntAtt.ToString());
                    break;
                case "IntNullableAtt":
                    if (IntNullableAtt.HasValue)
                    {
                        writer.WriteElementString(elementName, IntNullableAtt.Value.ToString());
                    }
                    break;
                case "LongAtt":
                    writer.WriteElementString(elementName, LongAtt.ToString());
                    break;
                case "LongNullableAtt":
                    if (LongNullableAtt.HasValue)
                    {
                        writer.WriteElementString(elementName, LongNullableAtt.Value.ToString());
                    }
                    break;
                case "LongTextAtt":
                    if (LongTextAtt != null)
                    {
                        writer.WriteElementString(elementName, LongTextAtt.ToString());
                    }
                    break;
                case "LongTextNullableAtt":
                    if (LongTextNullableAtt != null)
                    {
                        writer.WriteElementString(elementName, LongTextNullableAtt.ToString());
                    }
                    break;
                case "NonPersistedTextAtt":
                    if (NonPersistedTextAtt != null)
                    {
                        writer.WriteElementString(elementName, NonPersistedTextAtt.ToString());
                    }
                    break;
                case "ShortAtt":
                    writer.WriteElementString(elementName, ShortAtt.ToString());
                    break;
                case "ShortNullableAtt":
                    if (ShortNullableAtt.HasValue)
                    {
                        writer.WriteElementString(elementName, ShortNullableAtt.Value.ToString());
                    }
                    break;
                case "SingleAtt":
                    writer.WriteElementString(elementName, SingleAtt.ToString("R", CultureHelper.DecimalPlacesConfig));
                    break;
                case "SingleNullableAtt":
                    if (SingleNullableAtt.HasValue)
                    {
                        writer.WriteElementString(elementName, SingleNullableAtt.Value.ToString("R", CultureHelper.DecimalPlacesConfig));
                    }
                    break;
                case "TextAtt":
                    if (TextAtt != null)
                    {
                        writer.WriteElementString(elementName, TextAtt.ToString());
                    }
                    break;
                case "TextListAtt":
                    if (TextListAtt != null)
                    {
                        writer.WriteStartElement(elementName);
                        foreach (string item in TextListAtt)
                        {
                            writer.WriteElementString("Item", item.ToString());
                        }
                        writer.WriteEndElement();
                    }
                    break;
                case "TextNullableAtt":
                    if (TextNullableAtt != null)
                    {
                        writer.WriteElementString(elementName, TextNullableAtt.ToString());
                    }
                    break;
            }
        }

        /// <summary>
        /// Reads a field of the entity from an XML element.
        /// </summary>
        protected override void DeserializeFieldFromXmlElement(XmlReader reader, string fieldName, ElementXmlSerializationConfig elemConfig)
        {
            if (string.Equals(fieldName, "TextListAtt"))
            {
                if (!reader.IsEmptyElement)
                {
                    TextListAtt = new CustomList<string>();
                    string listElementName = reader.Name;
                    while (reader.Read() && reader.Name != listElementName)
                    {
                        reader.Read();
                        TextListAtt.Add(reader.Value);
                        reader.Read();
                    }
                }

                return;
            }

            switch (fieldName)
            {
                case "BinaryAtt":
                    reader.Read();
                    BinaryAtt = Convert.FromBase64String(reader.Value);
                    reader.Read();
                    break;
                case "BinaryNullableAtt":
                    reader.Read();
                    BinaryNullableAtt = Convert.FromBase64String(reader.Value);
                    reader.Read();
                    break;
                case "BooleanAtt":
                    reader.Read();
                    BooleanAtt = Convert.ToBoolean(reader.Value);
                    reader.Read();
                    break;
                case "BooleanNullableAtt":
                    reader.Read();
                    BooleanNullableAtt = Convert.ToBoolean(reader.Value);
                    reader.Read();
                    break;
                case "DateTimeAtt":
                    reader.Read();
                    DateTimeAtt = DateTime.SpecifyKind(Convert.ToDateTime(reader.Value, CultureInfo.InvariantCulture.DateTimeFormat), DateTimeKind.Utc);
                    reader.Read();
                    break;
                case "DateTimeNullableAtt":
                    reader.Read();
                    DateTimeNullableAtt = DateTime.SpecifyKind(Convert.ToDateTime(reader.Value, CultureInfo.InvariantCulture.DateTimeFormat), DateTimeKind.Utc);
                    reader.Read();
                    break;
                case "DecimalAtt":
                    reader.Read();
                    DecimalAtt = Convert.ToDecimal(reader.Value, CultureInfo.InvariantCulture.NumberFormat);
                    reader.Read();
                    break;
                case "DecimalNullableAtt":
                    reader.Read();
                    DecimalNullableAtt = Convert.ToDecimal(reader.Value, CultureInfo.InvariantCulture.NumberFormat);
                    reader.Read();
                    break;
                case "DoubleAtt":
                    reader.Read();
                    DoubleAtt = Convert.ToDouble(reader.Value, CultureInfo.InvariantCulture.NumberFormat);
                    reader.Read();
                    break;
                case "DoubleNullableAtt":
                    reader.Read();
                    DoubleNullableAtt = Convert.ToDouble(reader.Value, CultureInfo.InvariantCulture.NumberFormat);
                    reader.Read();
                    break;
                case "EnumAtt":
                    reader.Read();
                    EnumAtt = (PrimitiveAttributeEntityLovEnum)Enum.Parse(typeof(PrimitiveAttributeEntityLovEnum), reader.Value);
                    reader.Read();
                    break;
                case "EnumNullableAtt":
                    reader.Read();
                    EnumNullableAtt = (PrimitiveAttributeEntityLovEnum)Enum.Parse(typeof(PrimitiveAttributeEntityLovEnum), reader.Value);
                    reader.Read();
                    break;
                case "GuidAtt":
                    reader.Read();
                    GuidAtt = new Guid(reader.Value);
                    reader.Read();
                    break;
                case "GuidNullableAtt":
                    reader.Read();
                    GuidNullableAtt = new Guid(reader.Value);
                    reader.Read();
                    break;
                case "IntAtt":
                    reader.Read();
                    IntAtt = Convert.ToInt32(reader.Value);
                    reader.Read();
                    break;
                case "IntNullableAtt":
                    reader.Read();
                    IntNullableAtt = Convert.ToInt32(reader.Value);
                    reader.Read();
                    break;
                case "LongAtt":
                    reader.Read();
                    LongAtt = Convert.ToInt64(reader.Value);
                    reader.Read();
                    break;
                case "LongNullableAtt":
                    reader.Read();
                    LongNullableAtt = Convert.ToInt64(reader.Value);
                    reader.Read();
                    break;
                case "LongTextAtt":
                    reader.Read();
                    LongTextAtt = reader.Value;
                    reader.Read();
                    break;
                case "LongTextNullableAtt":
                    reader.Read();
                    LongTextNullableAtt = reader.Value;
                    reader.Read();
                    break;
                case "NonPersistedTextAtt":
                    reader.Read();
                    NonPersistedTextAtt = reader.Value;
                    reader.Read();
                    break;
                case "ShortAtt":
                    reader.Read();
                    ShortAtt = Convert.ToInt16(reader.Value);
                    reader.Read();
                    break;
                case "ShortNullableAtt":
                    reader.Read();
                    ShortNullableAtt = Convert.ToInt16(reader.Value);
                    reader.Read();
                    break;
                case "SingleAtt":
                    reader.Read();
                    SingleAtt = Convert.ToSingle(reader.Value, CultureInfo.InvariantCulture.NumberFormat);
                    reader.Read();
                    break;
                case "SingleNullableAtt":
                    reader.Read();
                    SingleNullableAtt = Convert.ToSingle(reader.Value, CultureInfo.InvariantCulture.NumberFormat);
                    reader.Read();
                    break;
                case "TextAtt":
                    reader.Read();
                    TextAtt = reader.Value;
                    reader.Read();
                    break;
                case "TextNullableAtt":
                    reader.Read();
                    TextNullableAtt = reader.Value;
                    reader.Read();
                    break;
            }
        }

        /// <summary>
        /// Sets the value of a field from its string representation.
        /// </summary>
        /// <param name="fieldName">The name of the field.</param>
        /// <param name="fieldValue">The string representation of the value.</param>
        public override void SetFieldValue(string fieldName, string fieldValue)
        {
            switch (fieldName)
            {
                case "BinaryAtt":
                    _BinaryAtt = Convert.FromBase64String(fieldValue);
                    break;
                case "BinaryNullableAtt":
                    _BinaryNullableAtt = Convert.FromBase64String(fieldValue);
                    break;
                case "BooleanAtt":
                    _BooleanAtt = Convert.ToBoolean(fieldValue);
                    break;
                case "BooleanNullableAtt":
                    _BooleanNullableAtt = Convert.ToBoolean(fieldValue);
                    break;
                case "DateTimeAtt":
                    _DateTimeAtt = DateTime.SpecifyKind(Convert.ToDateTime(fieldValue, CultureInfo.InvariantCulture.DateTimeFormat), DateTimeKind.Utc);
                    break;
                case "DateTimeNullableAtt":
                    _DateTimeNullableAtt = DateTime.SpecifyKind(Convert.ToDateTime(fieldValue, CultureInfo.InvariantCulture.DateTimeFormat), DateTimeKind.Utc);
                    break;
                case "DecimalAtt":
                    _DecimalAtt = Convert.ToDecimal(fieldValue, CultureInfo.InvariantCulture.NumberFormat);
                    break;
                case "DecimalNullableAtt":
                    _DecimalNullableAtt = Convert.ToDecimal(fieldValue, CultureInfo.InvariantCulture.NumberFormat);
                    break;
                case "DoubleAtt":
                    _DoubleAtt = Convert.ToDouble(fieldValue, CultureInfo.InvariantCulture.NumberFormat);
                    break;
                case "DoubleNullableAtt":
                    _DoubleNullableAtt = Convert.ToDouble(fieldValue, CultureInfo.InvariantCulture.NumberFormat);
                    break;
                case "EnumAtt":
                    _EnumAtt = (PrimitiveAttributeEntityLovEnum)Enum.Parse(typeof(PrimitiveAttributeEntityLovEnum), fieldValue);
                    break;
                case "EnumNullableAtt":
                    _EnumNullableAtt = (PrimitiveAttributeEntityLovEnum)Enum.Parse(typeof(PrimitiveAttributeEntityLovEnum), fieldValue);
                    break;
                case "GuidAtt":
                    _GuidAtt = new Guid(fieldValue);
                    break;
                case "GuidNullableAtt":
                    _GuidNullableAtt = new Guid(fieldValue);
                    break;
                case "IntAtt":
                    _IntAtt = Convert.ToInt32(fieldValue);
                    break;
                case "IntNullableAtt":
                    _IntNullableAtt = Convert.ToInt32(fieldValue);
                    break;
                case "LongAtt":
                    _LongAtt = Convert.ToInt64(fieldValue);
                    break;
                case "LongNullableAtt":
                    _LongNullableAtt = Convert.ToInt64(fieldValue);
                    break;
                case "LongTextAtt":
                    _LongTextAtt = fieldValue;
                    break;
                case "LongTextNullableAtt":
                    _LongTextNullableAtt = fieldValue;
                    break;
                case "NonPersistedTextAtt":
                    _NonPersistedTextAtt = fieldValue;
                    break;
                case "ShortAtt":
                    _ShortAtt = Convert.ToInt16(fieldValue);
                    break;
                case "ShortNullableAtt":
                    _ShortNullableAtt = Convert.ToInt16(fieldValue);
                    break;
                case "SingleAtt":
                    _SingleAtt = Convert.ToSingle(fieldValue, CultureInfo.InvariantCulture.NumberFormat);
                    break;
                case "SingleNullableAtt":
                    _SingleNullableAtt = Convert.ToSingle(fieldValue, CultureInfo.InvariantCulture.NumberFormat);
                    break;
                case "TextAtt":
                    _TextAtt = fieldValue;
                    break;
                case "TextListAtt":
                    throw new NotImplementedException("Cannot set the value of the field \"TextListAtt\" from string because its a List attribute!");
                case "TextNullableAtt":
                    _TextNullableAtt = fieldValue;
                    break;
            }
        }

        #endregion

        #region Aggregation Methods

        /// <summary>
        /// Sets the value of an aggregation; this entity has none.
        /// </summary>
        public override void SetAggregationValue(string fieldName, BaseEntity value)
        {
            throw new NotSupportedException(string.Format("Unknown Aggregation field: {0}!", fieldName));
        }

        /// <summary>
        /// Gets the information about the entity's aggregations; this entity has none.
        /// </summary>
        public override List<AggregationPropertyInformation> GetAggregationsInfo()
        {
            List<AggregationPropertyInformation> aggregations = new List<AggregationPropertyInformation>();
            return aggregations;
        }

        /// <summary>
        /// Marks the entity's compositions as new; this entity has none.
        /// </summary>
        public override void MarkCompositionsNew(bool deep)
        {
        }

        #endregion

        #region Merge Methods

        /// <summary>
        /// Determines whether the changes of this entity can be merged automatically with the given entity.
        /// </summary>
        /// <param name="entity">The other version of the entity.</param>
        public override bool AutoMergeIsPossible(BaseEntity entity)
        {
            PrimitiveAttributesEntity other = (PrimitiveAttributesEntity)entity;

            if (DirtyProperties != null && DirtyProperties.Count > 0)
            {
                foreach (string propertyName in DirtyProperties)
                {
                    object otherValue;

                    switch (propertyName)
                    {
                        case "BinaryAtt": otherValue = other.BinaryAtt; break;
                        case "BinaryNullableAtt": otherValue = other.BinaryNullableAtt; break;
                        case "BooleanAtt": otherValue = other.BooleanAtt; break;
                        case "BooleanNullableAtt": otherValue = other.BooleanNullableAtt; break;
                        case "DateTimeAtt": otherValue = other.DateTimeAtt; break;
                        case "DateTimeNullableAtt": otherValue = other.DateTimeNullableAtt; break;
                        case "DecimalAtt": otherValue = other.DecimalAtt; break;
                        case "DecimalNullableAtt": otherValue = other.DecimalNullableAtt; break;
                        case "DoubleAtt": otherValue = other.DoubleAtt; break;
                        case "DoubleNullableAtt": otherValue = other.DoubleNullableAtt; break;
                        case "EnumAtt": otherValue = other.EnumAtt; break;
                        case "EnumNullableAtt": otherValue = other.EnumNullableAtt; break;
                        case "GuidAtt": otherValue = other.GuidAtt; break;
                        case "GuidNullableAtt": otherValue = other.GuidNullableAtt; break;
                        case "IntAtt": otherValue = other.IntAtt; break;
                        case "IntNullableAtt": otherValue = other.IntNullableAtt; break;
                        case "LongAtt": otherValue = other.LongAtt; break;
                        case "LongNullableAtt": otherValue = other.LongNullableAtt; break;
                        case "LongTextAtt": otherValue = other.LongTextAtt; break;
                        case "LongTextNullableAtt": otherValue = other.LongTextNullableAtt; break;
                        case "NonPersistedTextAtt": otherValue = other.NonPersistedTextAtt; break;
                        case "ShortAtt": otherValue = other.ShortAtt; break;
                        case "ShortNullableAtt": otherValue = other.ShortNullableAtt; break;
                        case "SingleAtt": otherValue = other.SingleAtt; break;
                        case "SingleNullableAtt": otherValue = other.SingleNullableAtt; break;
                        case "TextAtt": otherValue = other.TextAtt; break;
                        case "TextListAtt": otherValue = other.TextListAtt; break;
                        case "TextNullableAtt": otherValue = other.TextNullableAtt; break;
                        default: continue;
                    }

                    if (!System.Collections.StructuralComparisons.StructuralEqualityComparer.Equals(GetPersistenceValue(propertyName), otherValue))
                    {
                        return false;
                    }
                }
            }

            return true;
        }

        /// <summary>
        /// Copies the values of the given entity version into this entity, except those changed
        /// locally.
        /// </summary>
        /// <param name="entity">The other version of the entity.</param>
        public override void MergeVersions(BaseEntity entity)
        {
            PrimitiveAttributesEntity other = (PrimitiveAttributesEntity)entity;
            if (!IsDirtyProperty("BinaryAtt")) BinaryAtt = other.BinaryAtt;
            if (!IsDirtyProperty("BinaryNullableAtt")) BinaryNullableAtt = other.BinaryNullableAtt;
            if (!IsDirtyProperty("BooleanAtt")) BooleanAtt = other.BooleanAtt;
            if (!IsDirtyProperty("BooleanNullableAtt")) BooleanNullableAtt = other.BooleanNullableAtt;
            if (!IsDirtyProperty("DateTimeAtt")) DateTimeAtt = other.DateTimeAtt;
            if (!IsDirtyProperty("DateTimeNullableAtt")) DateTimeNullableAtt = other.DateTimeNullableAtt;
            if (!IsDirtyProperty("DecimalAtt")) DecimalAtt = other.DecimalAtt;
            if (!IsDirtyProperty("DecimalNullableAtt")) DecimalNullableAtt = other.DecimalNullableAtt;
            if (!IsDirtyProperty("DoubleAtt")) DoubleAtt = other.DoubleAtt;
            if (!IsDirtyProperty("DoubleNullableAtt")) DoubleNullableAtt = other.DoubleNullableAtt;
            if (!IsDirtyProperty("EnumAtt")) EnumAtt = other.EnumAtt;
            if (!IsDirtyProperty("EnumNullableAtt")) EnumNullableAtt = other.EnumNullableAtt;
            if (!IsDirtyProperty("GuidAtt")) GuidAtt = other.GuidAtt;
            if (!IsDirtyProperty("GuidNullableAtt")) GuidNullableAtt = other.GuidNullableAtt;
            if (!IsDirtyProperty("IntAtt")) IntAtt = other.IntAtt;
            if (!IsDirtyProperty("IntNullableAtt")) IntNullableAtt = other.IntNullableAtt;
            if (!IsDirtyProperty("LongAtt")) LongAtt = other.LongAtt;
            if (!IsDirtyProperty("LongNullableAtt")) LongNullableAtt = other.LongNullableAtt;
            if (!IsDirtyProperty("LongTextAtt")) LongTextAtt = other.LongTextAtt;
            if (!IsDirtyProperty("LongTextNullableAtt")) LongTextNullableAtt = other.LongTextNullableAtt;
            if (!IsDirtyProperty("NonPersistedTextAtt")) NonPersistedTextAtt = other.NonPersistedTextAtt;
            if (!IsDirtyProperty("ShortAtt")) ShortAtt = other.ShortAtt;
            if (!IsDirtyProperty("ShortNullableAtt")) ShortNullableAtt = other.ShortNullableAtt;
            if (!IsDirtyProperty("SingleAtt")) SingleAtt = other.SingleAtt;
            if (!IsDirtyProperty("SingleNullableAtt")) SingleNullableAtt = other.SingleNullableAtt;
            if (!IsDirtyProperty("TextAtt")) TextAtt = other.TextAtt;
            if (!IsDirtyProperty("TextListAtt")) TextListAtt = other.TextListAtt;
            if (!IsDirtyProperty("TextNullableAtt")) TextNullableAtt = other.TextNullableAtt;
            VersionNumber = other.VersionNumber;
        }

        private bool IsDirtyProperty(string propertyName)
        {
            return DirtyProperties != null && DirtyProperties.ContainsKey(propertyName);
        }

        #endregion

        #region GetXmlSerializationDefaultConfig Methods

        /// <summary>
        /// The locking object used for ensuring thread safety of initializing the default XML serialization config.
        /// </summary>
        private static object _xmlConfigLockObj = new object();

        /// <summary>
        /// Represents the default XML serialization configuration for this entity.
        /// </summary>
        private static XmlSerializationConfig _defaultXmlConfig = null;

        /// <summary>
        /// Creates the default XML serialization configuration for this entity.
        /// </summary>
        public override XmlSerializationConfig GetDefaultXmlSerializationConfiguration()
        {
            if (_defaultXmlConfig == null)
            {
                lock (_xmlConfigLockObj)
                {
                    if (_defaultXmlConfig == null) // needs to be retested after taking the lock to ensure thread safety!
                    {
                        XmlSerializationConfig xmlConfig = new XmlSerializationConfig();
                        AttributeXmlSerializationConfig attributeConfig = new AttributeXmlSerializationConfig();
                        ElementXmlSerializationConfig elementConfig = new ElementXmlSerializationConfig();

                        xmlConfig.AddFieldSerialization("Id", attributeConfig);
                        xmlConfig.AddFieldSerialization("VersionNumber", attributeConfig);

                        xmlConfig.AddFieldSerialization("BinaryAtt", attributeConfig);
                        xmlConfig.AddFieldSerialization("BinaryNullableAtt", attributeConfig);
                        xmlConfig.AddFieldSerialization("BooleanAtt", attributeConfig);
                        xmlConfig.AddFieldSerialization("BooleanNullableAtt", attributeConfig);
                        xmlConfig.AddFieldSerialization("DateTimeAtt", attributeConfig);
                        xmlConfig.AddFieldSerialization("DateTimeNullableAtt", attributeConfig);
                        xmlConfig.AddFieldSerialization("DecimalAtt", attributeConfig);
                        xmlConfig.AddFieldSerialization("DecimalNullableAtt", attributeConfig);
                        xmlConfig.AddFieldSerialization("DoubleAtt", attributeConfig);
                        xmlConfig.AddFieldSerialization("DoubleNullableAtt", attributeConfig);
                        xmlConfig.AddFieldSerialization("EnumAtt", attributeConfig);
                        xmlConfig.AddFieldSerialization("EnumNullableAtt", attributeConfig);
                        xmlConfig.AddFieldSerialization("GuidAtt", attributeConfig);
                        xmlConfig.AddFieldSerialization("GuidNullableAtt", attributeConfig);
                        xmlConfig.AddFieldSerialization("IntAtt", attributeConfig);
                        xmlConfig.AddFieldSerialization("IntNullableAtt", attributeConfig);
                        xmlConfig.AddFieldSerialization("LongAtt", attributeConfig);
                        xmlConfig.AddFieldSerialization("LongNullableAtt", attributeConfig);
                        xmlConfig.AddFieldSerialization("LongTextAtt", attributeConfig);
                        xmlConfig.AddFieldSerialization("LongTextNullableAtt", attributeConfig);
                        xmlConfig.AddFieldSerialization("NonPersistedTextAtt", attributeConfig);
                        xmlConfig.AddFieldSerialization("ShortAtt", attributeConfig);
                        xmlConfig.AddFieldSerialization("ShortNullableAtt", attributeConfig);
                        xmlConfig.AddFieldSerialization("SingleAtt", attributeConfig);
                        xmlConfig.AddFieldSerialization("SingleNullableAtt", attributeConfig);
                        xmlConfig.AddFieldSerialization("TextAtt", attributeConfig);
                        xmlConfig.AddFieldSerialization("TextListAtt", elementConfig);
                        xmlConfig.AddFieldSerialization("TextNullableAtt", attributeConfig);
                        _defaultXmlConfig = xmlConfig;
                    }
                }
            }

            return _defaultXmlConfig;
        }

        #endregion

        #region Equals and GetHashCode Methods

        /// <summary>
        /// Determines whether the specified Object is equal to the current Object.
        /// </summary>
        /// <param name="other">The object to compare with the current object.</param>
        /// <returns>
        /// Returns true if the specified object is equal with the current class instance; otherwise, false
        /// </returns>
        public override bool Equals(object other)
        {
            return other is PrimitiveAttributesEntity && Equals((PrimitiveAttributesEntity)other, null);
        }
        
        /// <summary>
        /// Serves as a hash function for a particular type.
        /// </summary>
        /// <returns>
        /// A hash code for this instance that is suitable for use in hashing algorithms and data structures such as a hash table.
        /// </returns>
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
        
        /// <summary>
        /// Determines whether the specified Object is equal to the current Object starting from this entity and rellying on a comparison options collection.
        /// </summary>
        /// <param name="other">The object to compare with the current object.</param>
        /// <param name="compareOptionsList">A list of comparison options per class type.</param>
        /// <returns>
        /// Returns true if the specified object is equal with the current class instance depending on the comparison options given; otherwise, false
        /// </returns>
        public bool Equals(PrimitiveAttributesEntity other, BaseEntityComparisonOptionsCollection compareOptionsList)
        {
            return Equals(other, compareOptionsList, null);
        }
        
        /// <summary>
        /// Determines whether the specified Object is equal to the current Object starting from this entity and rellying on a comparison options collection.
        /// </summary>
        /// <param name="other">The object to compare with the current object.</param>
        /// <param name="compareOptionsList">A list of comparison options per class type.</param>
        /// <param name="compareHandler">A handler called for every visited step of the compare process, allowing the caller to decide weather to compare the current and specified object based on the parent process calling This method.</param>
        /// <returns>
        /// Returns true if the specified object is equal with the current class instance depending on the comparison options given; otherwise, false
        /// </returns>
        public bool Equals(PrimitiveAttributesEntity other, BaseEntityComparisonOptionsCollection compareOptionsList, BaseEntityComparisonOptionsShouldCompareObjectsHandler compareHandler)
        {
            #region Compare field values and aggregations

            bool equalFlag = true;

            if (compareHandler == null || compareHandler(this, other))
            {
                if (other != null)
                {
                    BaseEntityComparisonOptions currentTypeCompareOption = compareOptionsList != null ? compareOptionsList.GetOptionsForType(GetType()) : null;
                    bool compareAllFlags = currentTypeCompareOption == null || currentTypeCompareOption.CompareAllValues;

                    if (equalFlag)
                    {
                        if ((currentTypeCompareOption == null || currentTypeCompareOption.ShouldCompare("BinaryAtt")))
                        {
                            if (other.BinaryAtt == null && this.BinaryAtt == null)
                            {
                                equalFlag = true;
                            }
                            else if (this.BinaryAtt != null && other.BinaryAtt != null)
                            {
                                equalFlag = this.BinaryAtt.SequenceEqual(other.BinaryAtt);
                            }
                            else
                            {
                                equalFlag = false;
                            }
                        }
                    }
                                        
                    if (equalFlag)
                    {
                        if ((currentTypeCompareOption == null || currentTypeCompareOption.ShouldCompare("BinaryNullableAtt")))
                        {
                            if (other.BinaryNullableAtt == null && this.BinaryNullableAtt == null)
                            {
                                equalFlag = true;
                            }
                            else if (this.BinaryNullableAtt != null && other.BinaryNullableAtt != null)
                            {
                                equalFlag = this.BinaryNullableAtt.SequenceEqual(other.BinaryNullableAtt);
                            }
                            else
                            {
                                equalFlag = false;
                            }
                        }
                    }
                                        
                    if (equalFlag)
                    {
                        if ((currentTypeCompareOption == null || currentTypeCompareOption.ShouldCompare("BooleanAtt")))
                        {
                            equalFlag = this.BooleanAtt.Equals(other.BooleanAtt);
                        }
                    }
                                        
                    if (equalFlag)
                    {
                        if ((currentTypeCompareOption == null || currentTypeCompareOption.ShouldCompare("BooleanNullableAtt")))
                        {
                            if (other.BooleanNullableAtt == null && this.BooleanNullableAtt == null)
                            {
                                equalFlag = true;
                            }
                            else if (this.BooleanNullableAtt != null && other.BooleanNullableAtt != null)
                            {
                                equalFlag = this.BooleanNullableAtt.Equals(other.BooleanNullableAtt);
                            }
                            else
                            {
                                equalFlag = false;
                            }
                        }
                    }
                                        
                    if (equalFlag)
                    {
                        if ((currentTypeCompareOption == null || currentTypeCompareOption.ShouldCompare("DateTimeAtt")))
                        {
                            equalFlag = this.DateTimeAtt.Equals(other.DateTimeAtt);
                        }
                    }
                                        
                    if (equalFlag)
                    {
                        if ((currentTypeCompareOption == null || currentTypeCompareOption.ShouldCompare("DateTimeNullableAtt")))
                        {
                            if (other.DateTimeNullableAtt == null && this.DateTimeNullableAtt == null)
                            {
                                equalFlag = true;
                            }
                            else if (this.DateTimeNullableAtt != null && other.DateTimeNullableAtt != null)
                            {
                                equalFlag = this.DateTimeNullableAtt.Equals(other.DateTimeNullableAtt);
                            }
                            else
                            {
                                equalFlag = false;
                            }
                        }
                    }
                                        
                    if (equalFlag)
                    {
                        if ((currentTypeCompareOption == null || currentTypeCompareOption.ShouldCompare("DecimalAtt")))
                        {
                            equalFlag = this.DecimalAtt.Equals(other.DecimalAtt);
                        }
                    }
                                        
                    if (equalFlag)
                    {
                        if ((currentTypeCompareOption == null || currentTypeCompareOption.ShouldCompare("DecimalNullableAtt")))
                        {
                            if (other.DecimalNullableAtt == null && this.DecimalNullableAtt == null)
                            {
                                equalFlag = true;
                            }
                            else if (this.DecimalNullableAtt != null && other.DecimalNullableAtt != null)
                            {
                                equalFlag = this.DecimalNullableAtt.Equals(other.DecimalNullableAtt);
                            }
                            else
                            {
                                equalFlag = false;
                            }
                        }
                    }
                                        
                    if (equalFlag)
                    {
                        if ((currentTypeCompareOption == null || currentTypeCompareOption.ShouldCompare("DoubleAtt")))
                        {
                            equalFlag = this.DoubleAtt.Equals(other.DoubleAtt);
                        }
                    }
                                        
                    if (equalFlag)
                    {
                        if ((currentTypeCompareOption == null || currentTypeCompareOption.ShouldCompare("DoubleNullableAtt")))
                        {
                            if (other.DoubleNullableAtt == null && this.DoubleNullableAtt == null)
                            {
                                equalFlag = true;
                            }
                            else if (this.DoubleNullableAtt != null && other.DoubleNullableAtt != null)
                            {
                                equalFlag = this.DoubleNullableAtt.Equals(other.DoubleNullableAtt);
                            }
                            else
                            {
                                equalFlag = false;
                            }
                        }
                    }
                                        
                    if (equalFlag)
                    {
                        if ((currentTypeCompareOption == null || currentTypeCompareOption.ShouldCompare("EnumAtt")))
                        {
                            equalFlag = this.EnumAtt.Equals(other.EnumAtt);
                        }
                    }
                                        
                    if (equalFlag)
                    {
                        if ((currentTypeCompareOption == null || currentTypeCompareOption.ShouldCompare("EnumNullableAtt")))
                        {
                            if (other.EnumNullableAtt == null && this.EnumNullableAtt == null)
                            {
                                equalFlag = true;
                            }
                            else if (this.EnumNullableAtt != null && other.EnumNullableAtt != null)
                            {
                                equalFlag = this.EnumNullableAtt.Equals(other.EnumNullableAtt);
                            }
                            else
                            {
                                equalFlag = false;
                            }
                        }
                    }
                                        
                    if (equalFlag)
                    {
                        if ((currentTypeCompareOption == null || currentTypeCompareOption.ShouldCompare("GuidAtt")))
                        {
                            equalFlag = this.GuidAtt.Equals(other.GuidAtt);
                        }
                    }
                                        
                    if (equalFlag)
                    {
                        if ((currentTypeCompareOption == null || currentTypeCompareOption.ShouldCompare("GuidNullableAtt")))
                        {
                            if (other.GuidNullableAtt == null && this.GuidNullableAtt == null)
                            {
                                equalFlag = true;
                            }
                            else if (this.GuidNullableAtt != null && other.GuidNullableAtt != null)
                            {
                                equalFlag = this.GuidNullableAtt.Equals(other.GuidNullableAtt);
                            }
                            else
                            {
                                equalFlag = false;
                            }
                        }
                    }
                                        
                    if (equalFlag && compareAllFlags)
                    {
                        if ((currentTypeCompareOption == null || currentTypeCompareOption.ShouldCompare("Id")))
                        {
                            equalFlag = this.Id.Equals(other.Id);
                        }
                    }
                                        
                    if (equalFlag)
                    {
                        if ((currentTypeCompareOption == null || currentTypeCompareOption.ShouldCompare("IntAtt")))
                        {
                            equalFlag = this.IntAtt.Equals(other.IntAtt);
                        }
                    }
                                        
                    if (equalFlag)
                    {
                        if ((currentTypeCompareOption == null || currentTypeCompareOption.ShouldCompare("IntNullableAtt")))
                        {
                            if (other.IntNullableAtt == null && this.IntNullableAtt == null)
                            {
                                equalFlag = true;
                            }
                            else if (this.IntNullableAtt != null && other.IntNullableAtt != null)
                            {
                                equalFlag = this.IntNullableAtt.Equals(other.IntNullableAtt);
                            }
                            else
                            {
                                equalFlag = false;
                            }
                        }
                    }
                                        
                    if (equalFlag)
                    {
                        if ((currentTypeCompareOption == null || currentTypeCompareOption.ShouldCompare("LongAtt")))
                        {
                            equalFlag = this.LongAtt.Equals(other.LongAtt);
                        }
                    }
                                        
                    if (equalFlag)
                    {
                        if ((currentTypeCompareOption == null || currentTypeCompareOption.ShouldCompare("LongNullableAtt")))
                        {
                            if (other.LongNullableAtt == null && this.LongNullableAtt == null)
                            {
                                equalFlag = true;
                            }
                            else if (this.LongNullableAtt != null && other.LongNullableAtt != null)
                            {
                                equalFlag = this.LongNullableAtt.Equals(other.LongNullableAtt);
                            }
                            else
                            {
                                equalFlag = false;
                            }
                        }
                    }
                                        
                    if (equalFlag)
                    {
                        if ((currentTypeCompareOption == null || currentTypeCompareOption.ShouldCompare("LongTextAtt")))
                        {
                            equalFlag = (this.LongTextAtt == null && other.LongTextAtt == null) || (this.LongTextAtt != null && other.LongTextAtt != null && this.LongTextAtt.Equals(other.LongTextAtt));
                        }
                    }
                                        
                    if (equalFlag)
                    {
                        if ((currentTypeCompareOption == null || currentTypeCompareOption.ShouldCompare("LongTextNullableAtt")))
                        {
                            if (other.LongTextNullableAtt == null && this.LongTextNullableAtt == null)
                            {
                                equalFlag = true;
                            }
                            else if (this.LongTextNullableAtt != null && other.LongTextNullableAtt != null)
                            {
                                equalFlag = this.LongTextNullableAtt.Equals(other.LongTextNullableAtt);
                            }
                            else
                            {
                                equalFlag = false;
                            }
                        }
                    }
                                        
                    if (equalFlag)
                    {
                        if ((currentTypeCompareOption == null || currentTypeCompareOption.ShouldCompare("NonPersistedTextAtt")))
                        {
                            if (other.NonPersistedTextAtt == null && this.NonPersistedTextAtt == null)
                            {
                                equalFlag = true;
                            }
                            else if (this.NonPersistedTextAtt != null && other.NonPersistedTextAtt != null)
                            {
                                equalFlag = this.NonPersistedTextAtt.Equals(other.NonPersistedTextAtt);
                            }
                            else
                            {
                                equalFlag = false;
                            }
                        }
                    }
                                        
                    if (equalFlag)
                    {
                        if ((currentTypeCompareOption == null || currentTypeCompareOption.ShouldCompare("ShortAtt")))
                        {
                            equalFlag = this.ShortAtt.Equals(other.ShortAtt);
                        }
                    }
                                        
                    if (equalFlag)
                    {
                        if ((currentTypeCompareOption == null || currentTypeCompareOption.ShouldCompare("ShortNullableAtt")))
                        {
                            if (other.ShortNullableAtt == null && this.ShortNullableAtt == null)
                            {
                                equalFlag = true;
                            }
                            else if (this.ShortNullableAtt != null && other.ShortNullableAtt != null)
                            {
                                equalFlag = this.ShortNullableAtt.Equals(other.ShortNullableAtt);
                            }
                            else
                            {
                                equalFlag = false;
                            }
                        }
                    }
                                        
                    if (equalFlag)
                    {
                        if ((currentTypeCompareOption == null || currentTypeCompareOption.ShouldCompare("SingleAtt")))
                        {
                            equalFlag = this.SingleAtt.Equals(other.SingleAtt);
                        }
                    }
                                        
                    if (equalFlag)
                    {
                        if ((currentTypeCompareOption == null || currentTypeCompareOption.ShouldCompare("SingleNullableAtt")))
                        {
                            if (other.SingleNullableAtt == null && this.SingleNullableAtt == null)
                            {
                                equalFlag = true;
                            }
                            else if (this.SingleNullableAtt != null && other.SingleNullableAtt != null)
                            {
                                equalFlag = this.SingleNullableAtt.Equals(other.SingleNullableAtt);
                            }
                            else
                            {
                                equalFlag = false;
                            }
                        }
                    }
                                        
                    if (equalFlag)
                    {
                        if ((currentTypeCompareOption == null || currentTypeCompareOption.ShouldCompare("TextAtt")))
                        {
                            if (other.TextAtt == null && this.TextAtt == null)
                            {
                                equalFlag = true;
                            }
                            else if (this.TextAtt != null && other.TextAtt != null)
                            {
                                equalFlag = this.TextAtt.Equals(other.TextAtt);
                            }
                            else
                            {
                                equalFlag = false;
                            }
                        }
                    }
                                        
                    if (equalFlag)
                    {
                        if ((currentTypeCompareOption == null || currentTypeCompareOption.ShouldCompare("TextListAtt")))
                        {
                            if (other.TextListAtt == null && this.TextListAtt == null)
                            {
                                equalFlag = true;
                            }
                            else if (this.TextListAtt != null && other.TextListAtt != null)
                            {
                                if (this.TextListAtt.Count == other.TextListAtt.Count)
                                {
                                    for (int ctr = 0; equalFlag == true && ctr < this.TextListAtt.Count; ctr++) 
                                    { 
                                        equalFlag = object.Equals((this.TextListAtt[ctr]), (other.TextListAtt[ctr])); 
                                        if (!equalFlag)
                                        {
                                            break;
                                        }
                                    }
                                }
                                else
                                {
                                    equalFlag = false;
                                }
                            }
                            else
                            {
                                equalFlag = false;
                            }
                        }
                    }
                                        
                    if (equalFlag && (currentTypeCompareOption == null || currentTypeCompareOption.ShouldCompare("TextNullableAtt")))
                    {
                        if (other.TextNullableAtt == null && this.TextNullableAtt == null)
                        {
                            equalFlag = true;
                        }
                        else if (this.TextNullableAtt != null && other.TextNullableAtt != null)
                        {
                            equalFlag = this.TextNullableAtt.Equals(other.TextNullableAtt);
                        }
                        else
                        {
                            equalFlag = false;
                        }
                    }
                                                            
                }
                else
                {
                    equalFlag = false;
                }
            }

            return equalFlag;

            #endregion
        }
        
        #endregion
    }
}
