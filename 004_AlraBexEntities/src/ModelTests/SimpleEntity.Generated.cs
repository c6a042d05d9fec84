/*
 * Holds the data of a SimpleEntity and keeps it in step with storage and with several serialised
 * forms. Each setter passes the previous value to AddPersistenceValue before storing the new one.
 * Parent relations are kept as ids, and the referenced entities are fetched through static
 * repositories the first time they are read. The child list is likewise filled from this type's
 * Repository when first read. The same fields are written and read as a tagged binary stream, as
 * XML attributes or elements chosen by a shared XmlSerializationConfig, as plain strings through
 * SetFieldValue, and as IDataReader rows through FillInternal. Persist and Delete call the
 * repository inside a required TransactionScope and then reset child state in OnAfterPersist.
 */
namespace AlraBex.Entities.ModelTests {
    using System;
    using System.IO;
    using System.Data;
    using System.Globalization;
    using System.Xml;
    using System.Xml.Serialization;
    using System.Text;
    using System.Collections.Generic;
    
    using System.Runtime.CompilerServices;
    
    using System.Linq;
    using System.Transactions;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Entities;
    using Fenlalio.CommonLibrary.Serialization;
    using Fenlalio.CommonLibrary.EntitiesBase.Helpers;
    
    /// <summary>
    /// Generated class definition for <c>SimpleEntity</c>
    /// </summary>
    [global::System.SerializableAttribute()]
    [global::Fenlalio.CommonLibrary.Entities.BaseEntityMetaDataAttribute(XmlElementName="AlraBex.Entities.ModelTests.SimpleEntity", TypeCode=-1095207564)]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
    public abstract class SimpleEntityGenerated : BaseEntity
    {
        /// <summary>
        /// The full name of the entity (including namespace)
        /// </summary>
        public const string CLASS_NAME = "AlraBex.Entities.ModelTests.SimpleEntity";
        
        /// <summary>
        /// The entity name (without namespace).
        /// </summary>
        public const string ENTITY_NAME = "SimpleEntity";
        
        /// <summary>
        /// A lock object for thread safety while initializing the <see cref="_defaultXmlConfig"/>
        /// </summary>
        private static object _xmlConfigLockObj = new object();

        /// <summary>
        /// <see cref="XmlSerializationConfig"/> used to serialize XML entities when size is a concern
        /// </summary>       
        private static XmlSerializationConfig _defaultXmlConfig = null;        

        /// <summary>
        /// The databasename for this type
        /// </summary>
        private static string dataBaseName = "MDATests";

        /// <summary>
        /// The <see cref="Repository"/> that is created on this entity as a static member
        /// </summary>
        private static SimpleEntityRepository repository;
        
        #region members
        
        
        /// <summary>
        /// Text value. A null value is allowed: the binary writer and the XML writers skip it, and
        /// Equals treats two nulls as equal. It is the only field that GetIndexRawData returns.
        /// </summary>
        private string _TextAtt;
        
        /// <summary>
        /// Integer value. It is written as a plain Int32 in the binary stream, read back with
        /// Convert.ToInt32 from XML, and read with GetInt32 from a data row.
        /// </summary>
        private int _IntegerAtt;
        
        /// <summary>
        /// Decimal value. XML output formats it with "N" and CultureHelper.DecimalPlacesConfig. XML
        /// input and SetFieldValue parse it with the invariant culture's NumberFormat, so both
        /// sides must agree on separators for a value to survive a round trip.
        /// </summary>
        private decimal _DecimalAtt;
        
        private bool _BooleanAtt;
        
        /// <summary>
        /// Enum value. XML stores it by name and reads it back with Enum.Parse. The binary stream
        /// stores it as an Int32, and a data row stores it as an Int32 column.
        /// </summary>
        private SimpleEnumEnum _EnumAtt;
        
        /// <summary>
        /// Date value. The binary stream keeps only its Ticks. XML writes DateTime.ToString() in
        /// the current culture and reads it back with Convert.ToDateTime, so the writing and
        /// reading cultures must match.
        /// </summary>
        private System.DateTime _DateAtt;
        
        /// <summary>
        /// Multi-language text. For an entity that is not new, the values are loaded from
        /// Repository.LoadResources on a read that finds none. FillInternal creates the instance
        /// from the culture named in the DefaultLanguage column and does not read any values
        /// itself.
        /// </summary>
        private MultiLanguageAttribute<string> _MultiLangAtt;
        
        /// <summary>
        /// Child list for the composition. It stays null until the getter first builds or loads it,
        /// or until a setter or deserialiser assigns it.
        /// </summary>
        private EntityList<SimpleEntity> _SimpleCompositionOne2Many;
        
        /// <summary>
        /// Stored parent id for the SimpleEntity parent relation. It is the value that is persisted
        /// and compared. The reference field below only caches the entity loaded for that id and is
        /// dropped whenever the id changes to a different value.
        /// </summary>
        private System.Nullable<long> _SimpleEntitySimpleCompositionOne2ManyId;
        
        private SimpleEntity _SimpleEntitySimpleCompositionOne2Many;
        
        /// <summary>
        /// The next four id and reference pairs follow the same rule as the pair above. They point
        /// at CompositeEntity rows, and their cached references are loaded through
        /// CompositeEntityGenerated.Repository.
        /// </summary>
        private System.Nullable<long> _CompositeEntityCompositionZero2OneId;
        
        private CompositeEntity _CompositeEntityCompositionZero2One;
        
        private System.Nullable<long> _CompositeEntityCompositionZero2ManyId;
        
        private CompositeEntity _CompositeEntityCompositionZero2Many;
        
        private System.Nullable<long> _CompositeEntityCompositionOne2OneId;
        
        private CompositeEntity _CompositeEntityCompositionOne2One;
        
        private System.Nullable<long> _CompositeEntityCompositionOne2ManyId;
        
        private CompositeEntity _CompositeEntityCompositionOne2Many;
        
        /// <summary>
        /// Id and cached reference for the IndexEntity parent. The reference is loaded through
        /// IndexEntityGenerated.Repository.
        /// </summary>
        private System.Nullable<long> _IndexEntitySimpleCompositionOne2ManyId;
        
        private IndexEntity _IndexEntitySimpleCompositionOne2Many;
        
        /// <summary>
        /// Language code string. FillInternal also passes this column to CultureInfo.GetCultureInfo
        /// to build MultiLangAtt.
        /// </summary>
        private string _DefaultLanguage;
        #endregion

        #region properties
        
        /// <summary>
        /// Gets the full name of this entity <see cref="Type"/> (including namespace).
        /// </summary>
        public override string ClassName
        {
            get
            {
                return CLASS_NAME;
            }
        }
        
        /// <summary>
        /// Gets the entity name (without namespace).
        /// </summary>
        public override string EntityName
        {
            get
            {
                return ENTITY_NAME;
            }
        }
        
        /// <summary>
        /// Gets or sets the value of the <c>TextAtt</c> attribute.
        /// </summary>
        /// <value>A <see cref="System.String"/> with the property value</value>
        public virtual System.String TextAtt
        {
            get
            {
                return _TextAtt;
            }
            set
            {
                // CompareProperty decides whether anything changes. Setting an equal value records
                // nothing and leaves the field untouched. Otherwise the old value is passed to
                // AddPersistenceValue before the assignment. Swapping the two lines would record
                // the new value instead, and AutoMergeIsPossible reads the recorded value back by
                // the same name to compare it with another copy. Every plain setter in this type
                // follows this pattern.
                if (!CompareProperty(_TextAtt, value))
                {
                    this.AddPersistenceValue("TextAtt", _TextAtt);
                    _TextAtt = value;
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the value of the <c>IntegerAtt</c> attribute.
        /// </summary>
        /// <value>A <see cref="System.Int32"/> with the property value</value>
        public virtual System.Int32 IntegerAtt
        {
            get
            {
                return _IntegerAtt;
            }
            set
            {
                if (!CompareProperty(_IntegerAtt, value))
                {
                    this.AddPersistenceValue("IntegerAtt", _IntegerAtt);
                    _IntegerAtt = value;
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the value of the <c>DecimalAtt</c> attribute.
        /// </summary>
        /// <value>A <see cref="System.Decimal"/> with the property value</value>
        public virtual System.Decimal DecimalAtt
        {
            get
            {
                return _DecimalAtt;
            }
            set
            {
                if (!CompareProperty(_DecimalAtt, value))
                {
                    this.AddPersistenceValue("DecimalAtt", _DecimalAtt);
                    _DecimalAtt = value;
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the value of the <c>BooleanAtt</c> attribute.
        /// </summary>
        /// <value>A <see cref="System.Boolean"/> with the property value</value>
        public virtual System.Boolean BooleanAtt
        {
            get
            {
                return _BooleanAtt;
            }
            set
            {
                if (!CompareProperty(_BooleanAtt, value))
                {
                    this.AddPersistenceValue("BooleanAtt", _BooleanAtt);
                    _BooleanAtt = value;
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the value of the <c>EnumAtt</c> attribute.
        /// </summary>
        /// <value>A <see cref="SimpleEnumEnum"/> with the property value</value>
        public virtual SimpleEnumEnum EnumAtt
        {
            get
            {
                return _EnumAtt;
            }
            set
            {
                if (!CompareProperty(_EnumAtt, value))
                {
                    this.AddPersistenceValue("EnumAtt", _EnumAtt);
                    _EnumAtt = value;
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the value of the <c>DateAtt</c> attribute.
        /// </summary>
        /// <value>A <see cref="System.DateTime"/> with the property value</value>
        public virtual System.DateTime DateAtt
        {
            get
            {
                return _DateAtt;
            }
            set
            {
                if (!CompareProperty(_DateAtt, value))
                {
                    this.AddPersistenceValue("DateAtt", _DateAtt);
                    _DateAtt = value;
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the value of the <c>MultiLangAtt</c> attribute.
        /// </summary>
        /// <value>A <see cref="MultiLanguageAttribute<string>"/> with the property value</value>
        public virtual MultiLanguageAttribute<string> MultiLangAtt
        {
            get
            {
                // New entities skip the resource load because they have no stored row. A null
                // field is returned as null and nothing is loaded.
                if (!IsNew)
                {
                    // The load only happens when an instance already exists but holds no values.
                    // Each time this branch runs, it also adds a BecameDirty handler to the
                    // current instance.
                    if (_MultiLangAtt != null && !_MultiLangAtt.HasValues)
                    {
                        // The cast to SimpleEntity means the running object must be the concrete
                        // SimpleEntity subclass. The string is the resource column name that is
                        // also used in GetMultiLanguageEntries.
                        _MultiLangAtt.Values = Repository.LoadResources(((SimpleEntity)(this)), "MultiLangAtt");
                    // listener for resource value changes
                    _MultiLangAtt.BecameDirty += delegate { this.AddPersistenceValue("MultiLangAtt", _MultiLangAtt);};
                    }
                }
                return _MultiLangAtt;
            }
            set {
                // An equal value returns without recording anything or attaching a handler.
                if (!CompareProperty(_MultiLangAtt, value))
				{
                    // The old value is recorded at once; a new non-null instance also marks the
                    // entity modified when it later raises BecameDirty.
                    if(value == null || (_MultiLangAtt == null && value != null))
                    {
                        // This branch is taken when clearing the value, or when no instance was
                        // held before. In that second case no BecameDirty handler is attached to
                        // the new instance here.
                        this.AddPersistenceValue("MultiLangAtt", _MultiLangAtt);
                    }
                    else
                    {
                        this.AddPersistenceValue("MultiLangAtt", _MultiLangAtt);
                        // listener for resource value changes
                        value.BecameDirty += delegate
                        {
                            // The delegate reads _MultiLangAtt when the event fires, not when it
                            // is attached. After the assignment below, it therefore passes the
                            // instance that is current then, which is the new one, rather than the
                            // value replaced here.
                            this.AddPersistenceValue("MultiLangAtt", _MultiLangAtt);
                        };
                    }
                    // The assignment comes after the recording calls above, so those calls pass
                    // the value being replaced.
                    _MultiLangAtt = value;
                }
            }
        }
        
        /// <summary>
        /// 1:n relation <c>SimpleCompositionOne2Many</c> is <c>composition</c> with roleA name <c>SimpleEntitySimpleCompositionOne2Many</c> with a multiplicity <c>One</c> and roleB name <c>SimpleCompositionOne2Many</c> with multiplicity of <c>ZeroOrMore</c>
        /// </summary>
        /// <value>A <see cref="EntityList<SimpleEntity>"/>(defined in the class <see cref="Repository.BySimpleEntitySimpleCompositionOne2Many(System.Int64)"/>) that contains instances of <see cref="SimpleEntity"/>.</value>
        [XmlIgnore()]
        public virtual EntityList<SimpleEntity> SimpleCompositionOne2Many
        {
            get
            {
                // The list is built once and then cached. Later reads return the same object until
                // the setter replaces it.
                if (_SimpleCompositionOne2Many == null)
                {
                    // A new entity, an entity with a non-positive Id, or a deleted entity gets an
                    // empty list with no repository call. For example, an entity with Id 0 never
                    // queries the database here.
                    if(IsNew || Id <= 0 || this.RuntimeState == BaseEntityStateEnum.Deleted)
                    {
                        // since the property is null assign a generic entity list to store the SimpleCompositionOne2Many values
                        _SimpleCompositionOne2Many = new EntityList<SimpleEntity>(new List<SimpleEntity>(), 0, int.MaxValue);
                    }
                    else if(Id > 0)
                    {
                        // Loads the children whose parent id equals this Id.
                        _SimpleCompositionOne2Many = Repository.BySimpleEntitySimpleCompositionOne2Many(this.Id);
                        foreach(SimpleEntity aSimpleCompositionOne2Many in _SimpleCompositionOne2Many)
                        {
                            // Each loaded child is pointed back at this instance so that its
                            // parent getter does not call GetById again. The assignment goes
                            // through the child's setter, which also writes the child's parent id.
                            aSimpleCompositionOne2Many.SimpleEntitySimpleCompositionOne2Many = ((SimpleEntity)(this));
                        }
                    }

                    // only attach the handler once
                    _SimpleCompositionOne2Many.AddedItem += OnSimpleEntityAddedToSimpleCompositionOne2Many;
                    // The handlers keep each child's parent reference in step as items are added
                    // to or removed from this list.
                    _SimpleCompositionOne2Many.RemovedItem += OnSimpleEntityRemovedFromSimpleCompositionOne2Many;
                }

                // After the first read the field is never null through this getter, because both
                // branches assign a list.
                return _SimpleCompositionOne2Many;
            }
            set
            {
                // A reference comparison, so assigning the list that is already held does nothing.
                if (_SimpleCompositionOne2Many != value)
                {
					if(_SimpleCompositionOne2Many != null)
					{
						// Detaching the old list's handlers first stops it from changing
						// children's parents through this entity after it has been replaced.
						_SimpleCompositionOne2Many.AddedItem -= OnSimpleEntityAddedToSimpleCompositionOne2Many;
						_SimpleCompositionOne2Many.RemovedItem -= OnSimpleEntityRemovedFromSimpleCompositionOne2Many;
						// Every child of the old list loses its parent reference. Through its
						// setter this also sets the child's parent id to null.
						for(int i=0; i < _SimpleCompositionOne2Many.Count; i++)
						{
						    _SimpleCompositionOne2Many[i].SimpleEntitySimpleCompositionOne2Many = null;
						}
					}
                    // Assigning null leaves the field empty, so the next read of the getter builds
                    // an empty list again or reloads the children from the repository.
                    _SimpleCompositionOne2Many = value;
					if(_SimpleCompositionOne2Many != null)
					{
						// The new list gets the same handlers the getter attaches, so later adds
						// and removes keep the children's parent in step.
						_SimpleCompositionOne2Many.AddedItem += OnSimpleEntityAddedToSimpleCompositionOne2Many;
						_SimpleCompositionOne2Many.RemovedItem += OnSimpleEntityRemovedFromSimpleCompositionOne2Many;
						foreach(SimpleEntity aSimpleCompositionOne2Many in _SimpleCompositionOne2Many)
						{
						    // Every item already in the new list is pointed at this entity, and
						    // its parent id is set to this Id through the child's setter.
						    aSimpleCompositionOne2Many.SimpleEntitySimpleCompositionOne2Many = ((SimpleEntity)(this));
						}
					}
                }
            }
        }
		
		/// <summary>
		/// called when an entity is added to the <see cref="SimpleCompositionOne2Many" /> entity list.
		/// </summary>
		/// <param name="args">the <see cref="CustomListEventArgs<SimpleEntity>"/> that contains the item that was added</param>
		protected virtual void OnSimpleEntityAddedToSimpleCompositionOne2Many(CustomListEventArgs<SimpleEntity> args)
		{
		    // update the relation 
		    args.Item.SimpleEntitySimpleCompositionOne2Many = ((SimpleEntity)(this));
		}
		
		/// <summary>
		/// called when an entity is removed from the <see cref="SimpleCompositionOne2Many" /> entity list.
		/// </summary>
		/// <param name="args">the <see cref="CustomListEventArgs<SimpleEntity>"/> that contains the item that was Removed</param>
		protected virtual void OnSimpleEntityRemovedFromSimpleCompositionOne2Many(CustomListEventArgs<SimpleEntity> args)
		{
		    // update the relation
		    args.Item.SimpleEntitySimpleCompositionOne2Many = null;
		}
		
		      /// <summary>
		/// Gets value indicating if the <see cref="SimpleCompositionOne2Many" /> entity list contains items
		/// </summary>
		public virtual bool SimpleCompositionOne2ManyFilled
		{
		    get
		    {
                // Reads the field, not the property, so checking this never triggers a repository
                // load. It is false both for a list that was never loaded and for an empty one.
                return _SimpleCompositionOne2Many != null && _SimpleCompositionOne2Many.Count > 0;
		    }
		}
		
		/// <summary>
		/// Gets value indicating if the <see cref="SimpleCompositionOne2Many" /> entity list holds removed <c>SimpleEntity</c> ids
		/// </summary>
		public virtual bool SimpleCompositionOne2ManyRemovedIdsFilled
		{
		    get
		    {
		        // Like the previous property, this reads the field directly and never loads
		        // children. It is true only when the held list has at least one entry in
		        // RemovedIds.
		        return _SimpleCompositionOne2Many != null && _SimpleCompositionOne2Many.RemovedIds.Count > 0;
		    }
		}
		
		/// <summary>
        /// n:1 relation <c>SimpleEntitySimpleCompositionOne2Many</c> is with roleA name <c>SimpleCompositionOne2Many</c> with a multiplicity <c>ZeroOrMore</c> and roleB name <c>SimpleEntitySimpleCompositionOne2Many</c> with multiplicity of <c>One</c>.
        /// </summary>
        /// <value>A <see cref="SimpleEntity"/>(defined in the class <see cref="Repository.GetById(System.Int64)"/>) that contains an instance of <see cref="SimpleEntity"/>.</value>
        [XmlIgnore()]
        public virtual SimpleEntity SimpleEntitySimpleCompositionOne2Many
        {
            get
            {
                // A deleted entity never loads its parent. It returns whatever reference is
                // cached, which may be null.
                if(this.RuntimeState != BaseEntityStateEnum.Deleted)
                {
                    if(_SimpleEntitySimpleCompositionOne2Many == null)
                    {
                        // The comparison on a nullable long is false for null, so a null, zero or
                        // negative id leaves the reference null without calling GetById. An id of
                        // 17 would call GetById(17) once, and later reads reuse the cached result.
                        if(_SimpleEntitySimpleCompositionOne2ManyId > 0)
                        {
                            _SimpleEntitySimpleCompositionOne2Many = Repository.GetById(_SimpleEntitySimpleCompositionOne2ManyId.Value);
                        }
                    }
                }
                return _SimpleEntitySimpleCompositionOne2Many;
            }
            set
            {
                // The reference is stored first, so when the id setter below compares the cached
                // reference's Id with the new id they match and the reference is kept.
                if(_SimpleEntitySimpleCompositionOne2Many != value)
                {
                    _SimpleEntitySimpleCompositionOne2Many = value;
                }
                
                // The id assignment runs even when the reference did not change, so it can
                // re-record the id if it had drifted. For example, setting a parent whose Id is 42
                // passes 42 to the id setter. Setting null clears both the id and, through the id
                // setter, the cached reference.
                if(value == null)
                {
                    this.SimpleEntitySimpleCompositionOne2ManyId = null;
                }
                else
                {
                    this.SimpleEntitySimpleCompositionOne2ManyId = value.Id;
                } 
            }
        }
        
        /// <summary>
		/// Gets the Id of the related <see cref="SimpleEntity"/>  through the relation <c>SimpleEntitySimpleCompositionOne2Many</c>.
		/// </summary>
		/// <value>A <see cref="Nullable<System.Int64>"/> with the id of the <see cref="SimpleEntity" /> that is related through the relation <c>SimpleEntitySimpleCompositionOne2Many</c>, when the this <see cref="SimpleEntity" /> is deleted this property is nulled.</value>
        public virtual System.Nullable<long> SimpleEntitySimpleCompositionOne2ManyId
        {
            get
            {
                // Keeps the id in step with the cached parent. If the parent's Id changes after it
                // was assigned, for example from 7 to 12, the next read stores 12 directly in the
                // field without passing it to AddPersistenceValue.
                if(this._SimpleEntitySimpleCompositionOne2Many != null)
                {
                    if(this._SimpleEntitySimpleCompositionOne2Many.Id != this._SimpleEntitySimpleCompositionOne2ManyId)
                    {
                        this._SimpleEntitySimpleCompositionOne2ManyId = this._SimpleEntitySimpleCompositionOne2Many.Id;
                    }
                }
                return _SimpleEntitySimpleCompositionOne2ManyId;
            }
            set
            {
                if (!CompareProperty(_SimpleEntitySimpleCompositionOne2ManyId, value))
                {
                    // A cached reference that no longer matches the new id is dropped, so the
                    // getter loads the right one next time. For example, with a cached parent of
                    // Id 5 and a new id of 9, the reference is cleared and the next read calls
                    // GetById(9). Setting null also clears it, because a long is never equal to
                    // null.
                    if(this._SimpleEntitySimpleCompositionOne2Many != null)
                    {
                        if(this._SimpleEntitySimpleCompositionOne2Many.Id != value)
                        {
                            this._SimpleEntitySimpleCompositionOne2Many = null;
                        }
                    }
                    // The recorded name ends in Id. Equals, however, asks ShouldCompare for the
                    // relation name without the suffix, and FillInternal reads the column without
                    // it.
                    this.AddPersistenceValue("SimpleEntitySimpleCompositionOne2ManyId", _SimpleEntitySimpleCompositionOne2ManyId);
                    _SimpleEntitySimpleCompositionOne2ManyId = value;
                }
            }
        }
        
        


        /// <summary>
		/// Gets value indicating if the <see cref="SimpleEntitySimpleCompositionOne2ManyId" /> is not null
		/// </summary>
		public virtual bool SimpleEntitySimpleCompositionOne2ManyFilled
		{
		    get
		    {
		        // Only checks whether an id is stored. The referenced entity is not loaded.
		        return _SimpleEntitySimpleCompositionOne2ManyId.HasValue;
		    }
		}
		/// <summary>
        /// n:m relation <c>CompositionZero2One</c> is with roleA name <c>CompositeEntityCompositionZero2One</c> with a multiplicity <c>ZeroOrMore</c> and roleB name <c>CompositionZero2One</c> with multiplicity of <c>ZeroOrOne</c>.
        /// </summary>
        /// <value>A <see cref="CompositeEntity"/>(defined in the class <see cref="CompositeEntity.Repository.GetById(System.Int64)"/>) that contains an instance of <see cref="CompositeEntity"/>.</value>
        [XmlIgnore()]
        public virtual CompositeEntity CompositeEntityCompositionZero2One
        {
            get
            {
                // A deleted entity never loads this relation, the same way the SimpleEntity parent
                // getter behaves.
                if(this.RuntimeState != BaseEntityStateEnum.Deleted)
                {
                    if(_CompositeEntityCompositionZero2One == null)
                    {
                        if(_CompositeEntityCompositionZero2OneId > 0)
                        {
                            // Loads through the CompositeEntity type's own static repository, not
                            // the Repository of this class.
                            _CompositeEntityCompositionZero2One = CompositeEntityGenerated.Repository.GetById(_CompositeEntityCompositionZero2OneId.Value);
                        }
                    }
                }
                return _CompositeEntityCompositionZero2One;
            }
            set
            {
                if(_CompositeEntityCompositionZero2One != value)
                {
                    _CompositeEntityCompositionZero2One = value;
                }
                
                // As with the SimpleEntity parent, the reference is stored before the id setter
                // runs, so the id setter keeps it instead of clearing it.
                if(value == null)
                {
                    this.CompositeEntityCompositionZero2OneId = null;
                }
                else
                {
                    this.CompositeEntityCompositionZero2OneId = value.Id;
                } 
            }
        }
        
        /// <summary>
		/// Gets the Id of the related <see cref="CompositeEntity"/>  through the relation <c>CompositionZero2One</c>.
		/// </summary>
		/// <value>A <see cref="Nullable<System.Int64>"/> with the id of the <see cref="CompositeEntity" /> that is related through the relation <c>CompositionZero2One</c>, when the this <see cref="SimpleEntity" /> is deleted this property is nulled.</value>
        public virtual System.Nullable<long> CompositeEntityCompositionZero2OneId
        {
            get
            {
                // Reading the id copies the cached entity's current Id into the field without
                // recording a change.
                if(this._CompositeEntityCompositionZero2One != null)
                {
                    if(this._CompositeEntityCompositionZero2One.Id != this._CompositeEntityCompositionZero2OneId)
                    {
                        this._CompositeEntityCompositionZero2OneId = this._CompositeEntityCompositionZero2One.Id;
                    }
                }
                return _CompositeEntityCompositionZero2OneId;
            }
            set
            {
                if (!CompareProperty(_CompositeEntityCompositionZero2OneId, value))
                {
                    // A new id that differs from the cached entity's Id drops the reference. The
                    // next read of CompositeEntityCompositionZero2One then loads the entity for
                    // the new id.
                    if(this._CompositeEntityCompositionZero2One != null)
                    {
                        if(this._CompositeEntityCompositionZero2One.Id != value)
                        {
                            this._CompositeEntityCompositionZero2One = null;
                        }
                    }
                    // Recorded under the name with the Id suffix, while Equals and FillInternal
                    // use the name without it.
                    this.AddPersistenceValue("CompositeEntityCompositionZero2OneId", _CompositeEntityCompositionZero2OneId);
                    _CompositeEntityCompositionZero2OneId = value;
                }
            }
        }
        
        


        /// <summary>
		/// Gets value indicating if the <see cref="CompositeEntityCompositionZero2OneId" /> is not null
		/// </summary>
		public virtual bool CompositeEntityCompositionZero2OneFilled
		{
		    get
		    {
		        // True whenever an id is stored, even if GetById would find no entity for it.
		        return _CompositeEntityCompositionZero2OneId.HasValue;
		    }
		}
		/// <summary>
        /// n:m relation <c>CompositionZero2Many</c> is with roleA name <c>CompositeEntityCompositionZero2Many</c> with a multiplicity <c>ZeroOrMore</c> and roleB name <c>CompositionZero2Many</c> with multiplicity of <c>ZeroOrOne</c>.
        /// </summary>
        /// <value>A <see cref="CompositeEntity"/>(defined in the class <see cref="CompositeEntity.Repository.GetById(System.Int64)"/>) that contains an instance of <see cref="CompositeEntity"/>.</value>
        [XmlIgnore()]
        public virtual CompositeEntity CompositeEntityCompositionZero2Many
        {
            get
            {
                if(this.RuntimeState != BaseEntityStateEnum.Deleted)
                {
                    if(_CompositeEntityCompositionZero2Many == null)
                    {
                        if(_CompositeEntityCompositionZero2ManyId > 0)
                        {
                            // Each relation keeps its own cached reference. If two relations hold
                            // the same id, each one calls GetById separately.
                            _CompositeEntityCompositionZero2Many = CompositeEntityGenerated.Repository.GetById(_CompositeEntityCompositionZero2ManyId.Value);
                        }
                    }
                }
                return _CompositeEntityCompositionZero2Many;
            }
            set
            {
                if(_CompositeEntityCompositionZero2Many != value)
                {
                    _CompositeEntityCompositionZero2Many = value;
                }
                
                if(value == null)
                {
                    this.CompositeEntityCompositionZero2ManyId = null;
                }
                else
                {
                    // A related entity that has not been saved yet passes whatever Id it holds at
                    // this point. The id getter picks up any later change to that Id.
                    this.CompositeEntityCompositionZero2ManyId = value.Id;
                } 
            }
        }
        
        /// <summary>
		/// Gets the Id of the related <see cref="CompositeEntity"/>  through the relation <c>CompositionZero2Many</c>.
		/// </summary>
		/// <value>A <see cref="Nullable<System.Int64>"/> with the id of the <see cref="CompositeEntity" /> that is related through the relation <c>CompositionZero2Many</c>, when the this <see cref="SimpleEntity" /> is deleted this property is nulled.</value>
        public virtual System.Nullable<long> CompositeEntityCompositionZero2ManyId
        {
            get
            {
                if(this._CompositeEntityCompositionZero2Many != null)
                {
                    if(this._CompositeEntityCompositionZero2Many.Id != this._CompositeEntityCompositionZero2ManyId)
                    {
                        this._CompositeEntityCompositionZero2ManyId = this._CompositeEntityCompositionZero2Many.Id;
                    }
                }
                return _CompositeEntityCompositionZero2ManyId;
            }
            set
            {
                // Setting the same id again returns here without recording anything or touching
                // the cached reference.
                if (!CompareProperty(_CompositeEntityCompositionZero2ManyId, value))
                {
                    if(this._CompositeEntityCompositionZero2Many != null)
                    {
                        if(this._CompositeEntityCompositionZero2Many.Id != value)
                        {
                            this._CompositeEntityCompositionZero2Many = null;
                        }
                    }
                    this.AddPersistenceValue("CompositeEntityCompositionZero2ManyId", _CompositeEntityCompositionZero2ManyId);
                    _CompositeEntityCompositionZero2ManyId = value;
                }
            }
        }
        
        


        /// <summary>
		/// Gets value indicating if the <see cref="CompositeEntityCompositionZero2ManyId" /> is not null
		/// </summary>
		public virtual bool CompositeEntityCompositionZero2ManyFilled
		{
		    get
		    {
		        return _CompositeEntityCompositionZero2ManyId.HasValue;
		    }
		}
		/// <summary>
        /// n:m relation <c>CompositionOne2One</c> is with roleA name <c>CompositeEntityCompositionOne2One</c> with a multiplicity <c>ZeroOrOne</c> and roleB name <c>CompositionOne2One</c> with multiplicity of <c>ZeroOrOne</c>.
        /// </summary>
        /// <value>A <see cref="CompositeEntity"/>(defined in the class <see cref="CompositeEntity.Repository.GetById(System.Int64)"/>) that contains an instance of <see cref="CompositeEntity"/>.</value>
        [XmlIgnore()]
        public virtual CompositeEntity CompositeEntityCompositionOne2One
        {
            get
            {
                if(this.RuntimeState != BaseEntityStateEnum.Deleted)
                {
                    if(_CompositeEntityCompositionOne2One == null)
                    {
                        if(_CompositeEntityCompositionOne2OneId > 0)
                        {
                            // A zero or null id skips this call, so the relation reads as null.
                            _CompositeEntityCompositionOne2One = CompositeEntityGenerated.Repository.GetById(_CompositeEntityCompositionOne2OneId.Value);
                        }
                    }
                }
                return _CompositeEntityCompositionOne2One;
            }
            set
            {
                if(_CompositeEntityCompositionOne2One != value)
                {
                    _CompositeEntityCompositionOne2One = value;
                }
                
                if(value == null)
                {
                    this.CompositeEntityCompositionOne2OneId = null;
                }
                else
                {
                    // Setting an entity whose Id already equals the stored id records nothing,
                    // because the id setter's CompareProperty check finds no change.
                    this.CompositeEntityCompositionOne2OneId = value.Id;
                } 
            }
        }
        
        /// <summary>
		/// Gets the Id of the related <see cref="CompositeEntity"/>  through the relation <c>CompositionOne2One</c>.
		/// </summary>
		/// <value>A <see cref="Nullable<System.Int64>"/> with the id of the <see cref="CompositeEntity" /> that is related through the relation <c>CompositionOne2One</c>, when the this <see cref="SimpleEntity" /> is deleted this property is nulled.</value>
        public virtual System.Nullable<long> CompositeEntityCompositionOne2OneId
        {
            get
            {
                if(this._CompositeEntityCompositionOne2One != null)
                {
                    if(this._CompositeEntityCompositionOne2One.Id != this._CompositeEntityCompositionOne2OneId)
                    {
                        this._CompositeEntityCompositionOne2OneId = this._CompositeEntityCompositionOne2One.Id;
                    }
                }
                return _CompositeEntityCompositionOne2OneId;
            }
            set
            {
                if (!CompareProperty(_CompositeEntityCompositionOne2OneId, value))
                {
                    if(this._CompositeEntityCompositionOne2One != null)
                    {
                        if(this._CompositeEntityCompositionOne2One.Id != value)
                        {
                            // Forces a reload on the next read of
                            // CompositeEntityCompositionOne2One.
                            this._CompositeEntityCompositionOne2One = null;
                        }
                    }
                    this.AddPersistenceValue("CompositeEntityCompositionOne2OneId", _CompositeEntityCompositionOne2OneId);
                    _CompositeEntityCompositionOne2OneId = value;
                }
            }
        }
        
        


        /// <summary>
		/// Gets value indicating if the <see cref="CompositeEntityCompositionOne2OneId" /> is not null
		/// </summary>
		public virtual bool CompositeEntityCompositionOne2OneFilled
		{
		    get
		    {
		        return _CompositeEntityCompositionOne2OneId.HasValue;
		    }
		}
		/// <summary>
        /// n:m relation <c>CompositionOne2Many</c> is with roleA name <c>CompositeEntityCompositionOne2Many</c> with a multiplicity <c>OneOrMore</c> and roleB name <c>CompositionOne2Many</c> with multiplicity of <c>One</c>.
        /// </summary>
        /// <value>A <see cref="CompositeEntity"/>(defined in the class <see cref="CompositeEntity.Repository.GetById(System.Int64)"/>) that contains an instance of <see cref="CompositeEntity"/>.</value>
        [XmlIgnore()]
        public virtual CompositeEntity CompositeEntityCompositionOne2Many
        {
            get
            {
                if(this.RuntimeState != BaseEntityStateEnum.Deleted)
                {
                    if(_CompositeEntityCompositionOne2Many == null)
                    {
                        if(_CompositeEntityCompositionOne2ManyId > 0)
                        {
                            // Loaded once and cached. Changing the id to a different value is the
                            // only step here that makes the getter load again.
                            _CompositeEntityCompositionOne2Many = CompositeEntityGenerated.Repository.GetById(_CompositeEntityCompositionOne2ManyId.Value);
                        }
                    }
                }
                return _CompositeEntityCompositionOne2Many;
            }
            set
            {
                if(_CompositeEntityCompositionOne2Many != value)
                {
                    _CompositeEntityCompositionOne2Many = value;
                }
                
                if(value == null)
                {
                    this.CompositeEntityCompositionOne2ManyId = null;
                }
                else
                {
                    this.CompositeEntityCompositionOne2ManyId = value.Id;
                } 
            }
        }
        
        /// <summary>
		/// Gets the Id of the related <see cref="CompositeEntity"/>  through the relation <c>CompositionOne2Many</c>.
		/// </summary>
		/// <value>A <see cref="Nullable<System.Int64>"/> with the id of the <see cref="CompositeEntity" /> that is related through the relation <c>CompositionOne2Many</c>, when the this <see cref="SimpleEntity" /> is deleted this property is nulled.</value>
        public virtual System.Nullable<long> CompositeEntityCompositionOne2ManyId
        {
            get
            {
                if(this._CompositeEntityCompositionOne2Many != null)
                {
                    if(this._CompositeEntityCompositionOne2Many.Id != this._CompositeEntityCompositionOne2ManyId)
                    {
                        this._CompositeEntityCompositionOne2ManyId = this._CompositeEntityCompositionOne2Many.Id;
                    }
                }
                return _CompositeEntityCompositionOne2ManyId;
            }
            set
            {
                // Both the old value and the new one may be null. CompareProperty decides whether
                // that counts as a change.
                if (!CompareProperty(_CompositeEntityCompositionOne2ManyId, value))
                {
                    if(this._CompositeEntityCompositionOne2Many != null)
                    {
                        if(this._CompositeEntityCompositionOne2Many.Id != value)
                        {
                            this._CompositeEntityCompositionOne2Many = null;
                        }
                    }
                    this.AddPersistenceValue("CompositeEntityCompositionOne2ManyId", _CompositeEntityCompositionOne2ManyId);
                    _CompositeEntityCompositionOne2ManyId = value;
                }
            }
        }
        
        


        /// <summary>
		/// Gets value indicating if the <see cref="CompositeEntityCompositionOne2ManyId" /> is not null
		/// </summary>
		public virtual bool CompositeEntityCompositionOne2ManyFilled
		{
		    get
		    {
		        return _CompositeEntityCompositionOne2ManyId.HasValue;
		    }
		}
		/// <summary>
        /// n:1 relation <c>IndexEntitySimpleCompositionOne2Many</c> is with roleA name <c>SimpleCompositionOne2Many</c> with a multiplicity <c>ZeroOrMore</c> and roleB name <c>IndexEntitySimpleCompositionOne2Many</c> with multiplicity of <c>One</c>.
        /// </summary>
        /// <value>A <see cref="IndexEntity"/>(defined in the class <see cref="IndexEntity.Repository.GetById(System.Int64)"/>) that contains an instance of <see cref="IndexEntity"/>.</value>
        [XmlIgnore()]
        public virtual IndexEntity IndexEntitySimpleCompositionOne2Many
        {
            get
            {
                if(this.RuntimeState != BaseEntityStateEnum.Deleted)
                {
                    if(_IndexEntitySimpleCompositionOne2Many == null)
                    {
                        if(_IndexEntitySimpleCompositionOne2ManyId > 0)
                        {
                            // Loads through the IndexEntity type's static repository.
                            _IndexEntitySimpleCompositionOne2Many = IndexEntityGenerated.Repository.GetById(_IndexEntitySimpleCompositionOne2ManyId.Value);
                        }
                    }
                }
                return _IndexEntitySimpleCompositionOne2Many;
            }
            set
            {
                if(_IndexEntitySimpleCompositionOne2Many != value)
                {
                    _IndexEntitySimpleCompositionOne2Many = value;
                }
                
                if(value == null)
                {
                    this.IndexEntitySimpleCompositionOne2ManyId = null;
                }
                else
                {
                    // Copies the IndexEntity's Id into the id field through its setter, which
                    // records the previous id when the value differs.
                    this.IndexEntitySimpleCompositionOne2ManyId = value.Id;
                } 
            }
        }
        
        /// <summary>
		/// Gets the Id of the related <see cref="IndexEntity"/>  through the relation <c>IndexEntitySimpleCompositionOne2Many</c>.
		/// </summary>
		/// <value>A <see cref="Nullable<System.Int64>"/> with the id of the <see cref="IndexEntity" /> that is related through the relation <c>IndexEntitySimpleCompositionOne2Many</c>, when the this <see cref="SimpleEntity" /> is deleted this property is nulled.</value>
        public virtual System.Nullable<long> IndexEntitySimpleCompositionOne2ManyId
        {
            get
            {
                if(this._IndexEntitySimpleCompositionOne2Many != null)
                {
                    if(this._IndexEntitySimpleCompositionOne2Many.Id != this._IndexEntitySimpleCompositionOne2ManyId)
                    {
                        this._IndexEntitySimpleCompositionOne2ManyId = this._IndexEntitySimpleCompositionOne2Many.Id;
                    }
                }
                return _IndexEntitySimpleCompositionOne2ManyId;
            }
            set
            {
                if (!CompareProperty(_IndexEntitySimpleCompositionOne2ManyId, value))
                {
                    if(this._IndexEntitySimpleCompositionOne2Many != null)
                    {
                        if(this._IndexEntitySimpleCompositionOne2Many.Id != value)
                        {
                            // Forces a reload on the next read of
                            // IndexEntitySimpleCompositionOne2Many.
                            this._IndexEntitySimpleCompositionOne2Many = null;
                        }
                    }
                    this.AddPersistenceValue("IndexEntitySimpleCompositionOne2ManyId", _IndexEntitySimpleCompositionOne2ManyId);
                    _IndexEntitySimpleCompositionOne2ManyId = value;
                }
            }
        }
        
        


        /// <summary>
		/// Gets value indicating if the <see cref="IndexEntitySimpleCompositionOne2ManyId" /> is not null
		/// </summary>
		public virtual bool IndexEntitySimpleCompositionOne2ManyFilled
		{
		    get
		    {
		        return _IndexEntitySimpleCompositionOne2ManyId.HasValue;
		    }
		}
		
		/// <summary>
        /// Gets or sets the value of the <c>DefaultLanguage</c> attribute.
        /// </summary>
        /// <value>A <see cref="System.String"/> with the property value</value>
        public virtual System.String DefaultLanguage
        {
            get
            {
                return _DefaultLanguage;
            }
            set
            {
                // The same CompareProperty guard and old-value recording as the other plain
                // setters. A change here does not rebuild MultiLangAtt.
                if (!CompareProperty(_DefaultLanguage, value))
                {
                    this.AddPersistenceValue("DefaultLanguage", _DefaultLanguage);
                    _DefaultLanguage = value;
                }
            }
        }
        
        #endregion

        /// <summary>
        /// Overriden <see cref="HasMultiLanguageAttributes"/> to return <code>true</code> when the entity has multi language attributes
        /// </summary>
        public override bool HasMultiLanguageAttributes
        {
            // Always true for this type, because MultiLangAtt is a MultiLanguageAttribute.
            get { return true; }
        }

        /// <summary>
        /// Overridden method <see cref="BaseEntity.GetEntityUniqueCode"/>
        /// </summary>
        /// <returns>Gets a unique entity instance code, in this case its the Id (converted to a string)</returns>
        public override string GetEntityUniqueCode
        {
            // Uses the numeric Id as text, so an entity with Id 0 returns "0".
            get { return Id.ToString(); }
        }

        /// <summary>
        /// Gets a <see cref="Repository"/> for this entity
        /// </summary>
        public static SimpleEntityRepository Repository
        {
            // The static repository is shared by every instance of this type and is also used by
            // the lazy loaders, Persist and Delete.
            get
            {
                // using thread safe check as described in http://msdn.microsoft.com/en-us/library/ms998558.aspx?ppud=4#feab0726-3e0f-4bb5-8650-3449dc955fc1
                if (repository == null)
                {
                    // The lock is taken only when the field looks empty. The second check inside
                    // the lock stops two threads that both saw null from each creating a
                    // repository.
                    lock (typeof (SimpleEntity))
                    {
                        if (repository == null)
                        {
                            // Built from the fixed database name in dataBaseName.
                            SimpleEntityRepository newRepository = new SimpleEntityRepository(dataBaseName);
                            // Initialize runs before the instance is stored in the static field.
                            // Any thread that sees a non-null repository therefore gets one that
                            // is already initialised.
                            newRepository.Initialize();
                            repository = newRepository;
                        }
                    }
                }
                return repository;
            }
            // Replaces the shared repository with no lock and no Initialize call, so the caller
            // must pass one that is ready to use. Setting null makes the next read create a new
            // repository.
            set { repository = value; }
        }
        
        public override void Persist()
        {
            // Required joins an ambient transaction if there is one. Complete is reached only if
            // both Save and OnAfterPersist return without an exception. If either throws, the
            // scope is disposed without Complete.
            using (TransactionScope transactionScopeOriginalValue = new TransactionScope(TransactionScopeOption.Required, DefaultTransactionOptions))
            {
                // The cast to SimpleEntity means the running object must be the concrete subclass.
                Repository.Save(((SimpleEntity)(this)));
                // Runs inside the scope, so the child flags and removed ids are reset before
                // Complete is called.
                OnAfterPersist();
                transactionScopeOriginalValue.Complete();
            }
        }

        public override void Delete()
        {
            using (TransactionScope transactionScopeOriginalValue = new TransactionScope(TransactionScopeOption.Required, DefaultTransactionOptions))
            {
                // Delete uses the same scope pattern as Persist and also runs OnAfterPersist
                // afterwards.
                Repository.Delete((SimpleEntity) (this));
                OnAfterPersist();
                transactionScopeOriginalValue.Complete();
            }
        }       
        
        /// <summary>
        /// Clones the idem entity as a new entity (all properties are NEW)
        /// </summary>
        /// <returns>A new entity that is identic to the current one</returns>
        public override object Clone ()
        {
            // Delegates to the configuration overload with
            // EntityCloneConfiguration.DefaultConfiguration.
            return this.Clone(EntityCloneConfiguration.DefaultConfiguration);
        }
        
        /// <summary>
        /// Clones the current instance returning a new instance of <see cref="SimpleEntity"/> with the same property values
        /// </summary>
        /// <param name="markAsNew">When set to <c>true</c> the clone is marked as new and gets a random id, otherwise the id of the original <see cref="SimpleEntity" /> is kept( <see cref="BaseEntity.Id"/>).</param>
        /// <returns>A <see cref="SimpleEntity"/> with the same values for the properties as the current instance</returns>
        public virtual SimpleEntity Clone (bool markAsNew)
        {
            // Builds a configuration that sets only MarkAsNew and passes it to the configuration
            // overload.
            return this.Clone(new EntityCloneConfiguration{MarkAsNew = markAsNew});
        }
        
        /// <summary>
        /// Gets a clone of the entity based on the a clone configuration
        /// </summary>
        /// <param name="configuration">The configuration that is used to clone the entity</param>
        /// <returns>A new clone of the <see cref="SimpleEntity"/></returns>
        public virtual SimpleEntity Clone(EntityCloneConfiguration configuration) 
        {
            // Clone always produces the concrete SimpleEntity type.
            SimpleEntity toReturn = new SimpleEntity();
            // The flag is cleared on the configuration object that was passed in, which is then
            // reused for every child. Only the top-level clone skips copying the parent ids, and
            // the caller's configuration is left with CleanParents set to false.
            if(configuration.CleanParents)
            {
                // reset the clean parents flag so that a nested child entity doesn't rely on the parent not being filled
                configuration.CleanParents = false;
            }
            else
            {
                // Only the ids are copied, not the cached references. The clone loads each related
                // entity on first read. The id getters used here first sync from any cached
                // reference.
                toReturn.CompositeEntityCompositionOne2ManyId = this.CompositeEntityCompositionOne2ManyId;
                toReturn.CompositeEntityCompositionOne2OneId = this.CompositeEntityCompositionOne2OneId;
                toReturn.CompositeEntityCompositionZero2ManyId = this.CompositeEntityCompositionZero2ManyId;
                toReturn.CompositeEntityCompositionZero2OneId = this.CompositeEntityCompositionZero2OneId;
                toReturn.IndexEntitySimpleCompositionOne2ManyId = this.IndexEntitySimpleCompositionOne2ManyId;
                toReturn.SimpleEntitySimpleCompositionOne2ManyId = this.SimpleEntitySimpleCompositionOne2ManyId;
            }
            toReturn.BooleanAtt = this.BooleanAtt;
            toReturn.DateAtt = this.DateAtt;
            toReturn.DecimalAtt = this.DecimalAtt;
            toReturn.DefaultLanguage = this.DefaultLanguage;
            toReturn.EnumAtt = this.EnumAtt;
            // The Id is copied here and replaced at the end when MarkAsNew is set.
            toReturn.Id = Id;
            toReturn.IntegerAtt = this.IntegerAtt;
            // Reads through the getter, so for a stored entity the resource values may be loaded
            // from the repository before the assignment.
            toReturn.MultiLangAtt = MultiLangAtt;

            // Reading the list through the getter may load the children from the repository. When
            // WithoutChilds is set, or there are no children, the clone's list is left unset.
            if(this.SimpleCompositionOne2Many != null && !configuration.WithoutChilds && this.SimpleCompositionOne2Many.Count > 0)
            {
                // A fresh list is assigned through the setter, so the clone's list has the add and
                // remove handlers attached.
                toReturn.SimpleCompositionOne2Many = new EntityList<SimpleEntity>(new List<SimpleEntity>(), 0, int.MaxValue);
                foreach(var aSimpleCompositionOne2Many in this.SimpleCompositionOne2Many)
                {
                    // Children are cloned recursively with the same configuration object, so
                    // MarkAsNew and WithoutChilds apply to the whole tree.
                    var SimpleCompositionOne2ManyClone = aSimpleCompositionOne2Many.Clone(configuration);
                    // Pointing each cloned child at the new parent also sets that child's parent
                    // id to the clone's current Id.
                    SimpleCompositionOne2ManyClone.SimpleEntitySimpleCompositionOne2Many = toReturn;
                    // reset any existent parents creating new relations
                    toReturn.SimpleCompositionOne2Many.Add(SimpleCompositionOne2ManyClone);
                }
            }
            toReturn.TextAtt = this.TextAtt;
            // VersionNumber is carried over unchanged, even when the clone is marked as new.
            toReturn.VersionNumber = this.VersionNumber;
            if(configuration.MarkAsNew)
            {
                // MarkNew runs first and a random Id is then assigned. Children cloned above with
                // MarkAsNew already got their own ids, but their parent id was copied from the
                // clone's old Id.
                toReturn.MarkNew();
                toReturn.Id = GenerateRandomId();
            }
            return toReturn;
        }

        /// <summary>
        /// This method should always return the same value, cannot be changed!
        /// </summary>
        /// <returns>The <see cref="int"/> value representing this entity <see cref="Type"/></returns>
        public override int GetSerializationTypeCode()
        {
            // Returns the same number as the TypeCode in the class attribute, so the two must stay
            // identical.
            return -1095207564;
        }
        
        /// <summary>
        /// Gets the element name to use when serializing to an <c>XML</c> file this instance. This is set to return the <see cref="CLASS_NAME"/>. 
        /// </summary>
        /// <returns>The full name of the entity when serialized to an <c>XML</c>. </returns>
        public override string GetXmlSerializationElementName()
        {
            // The XML element name is the full class name.
            return CLASS_NAME;
        }
        
        /// <summary>
        /// Each field is written as a short tag followed by its value. Null strings, a null
        /// MultiLangAtt and an empty child list write no tag at all, so the reader leaves those
        /// fields as they are. Every tag number written here must have a matching branch in
        /// DeserializeFieldsFromBinary.
        /// </summary>
        protected override void SerializeFields(BinaryWriter bw)
        {
                     
            bw.Write((short)2);
            bw.Write(BooleanAtt);
            
                     
            bw.Write((short)14);
            // Only the ticks are stored. The reader rebuilds the value with new DateTime(ticks),
            // so DateTimeKind is not kept.
            bw.Write(DateAtt.Ticks);
            
                     
            bw.Write((short)15);
            // BinaryWriter writes a decimal as 16 bytes, which ReadDecimal reads back.
            bw.Write(DecimalAtt);
            
            
            if(this.DefaultLanguage != null)
            {
                bw.Write((short)16);
                // BinaryWriter writes strings with a length prefix, which ReadString expects.
                bw.Write(DefaultLanguage);
            }
            
                     
            bw.Write((short)17);
            // Written as an Int32 and read back at tag 17 with ReadInt32 and a cast to
            // SimpleEnumEnum.
            bw.Write(EnumAtt.GetHashCode());
            
                     
            bw.Write((short)20);
            bw.Write(IntegerAtt);
            
            if(this.MultiLangAtt != null)
            {
                bw.Write((short)21);
                // Uses MultiLanguageAttribute's explicit conversion to string. The reader casts
                // the string back at tag 21.
                bw.Write(((string)(MultiLangAtt)));
            }
            
            // A null child list, or one with no items and no removed ids, writes nothing.
            if(this.SimpleCompositionOne2Many != null && (this.SimpleCompositionOne2Many.Count > 0 || (this.SimpleCompositionOne2Many.RemovedIds != null && this.SimpleCompositionOne2Many.RemovedIds.Count > 0)))
            {
                // The layout is the tag, the child count, the removed-id count, each child's own
                // binary form, then each removed id. For example, two children and one removed id
                // give 23, 2, 1, child, child, id.
                bw.Write((short)23);
                var SimpleCompositionOne2ManyCount = this.SimpleCompositionOne2Many == null ? 0 : this.SimpleCompositionOne2Many.Count;
                var SimpleCompositionOne2ManyRemovedCount = this.SimpleCompositionOne2Many == null || this.SimpleCompositionOne2Many.RemovedIds == null ? 0 : this.SimpleCompositionOne2Many.RemovedIds.Count;
                bw.Write(SimpleCompositionOne2ManyCount);
                bw.Write(SimpleCompositionOne2ManyRemovedCount);
                for(var i = 0; i < SimpleCompositionOne2ManyCount; i++)
                {
                    // Each child writes its full nested form. The reader rebuilds each one with
                    // BaseEntityDeserializer.DeserializeFromBinary.
                    this.SimpleCompositionOne2Many[i].SerializeToBinary(bw);
                }
                for(var i = 0; i < SimpleCompositionOne2ManyRemovedCount; i++)
                {
                    // Each removed id is read back with ReadInt64.
                    bw.Write(this.SimpleCompositionOne2Many.RemovedIds[i]);
                }
            }
            
            if(this.TextAtt != null)
            {
                bw.Write((short)25);
                bw.Write(TextAtt);
            }
            
            // The base fields follow this type's fields. The reader hands over to the base reader
            // when it meets this token.
            bw.Write(BaseEntity.GO_TO_BASE_SERIALIZATION_TOKEN);
            base.SerializeFields(bw);
        }        
        protected override void DeserializeFieldsFromBinary(BinaryReader br)
        {
            // Reads tags until an end-of-object or end-of-stream token. A tag with no branch here
            // is ignored and the next two bytes are read as a new tag, so every tag the writer
            // emits needs a branch.
            for (var token = br.ReadInt16(); token != BaseEntity.END_OF_OBJECT_SERIALIZATION_TOKEN && token != BaseEntity.END_OF_SERIALIZATION_STREAM_TOKEN; token = br.ReadInt16())
            {
                if(token == BaseEntity.GO_TO_BASE_SERIALIZATION_TOKEN)
                {
                    // The base reader consumes its own fields, then this loop reads the next tag.
                    base.DeserializeFieldsFromBinary(br);
                }
                else if(token == (short)2) 
                {
                   // Values go through the public setters, so each one that differs from the
                   // current value is passed to AddPersistenceValue as a change.
                   BooleanAtt = br.ReadBoolean();
                  continue;
                }
                else if(token == (short)14) 
                {
                   // Rebuilds the date from the ticks written by SerializeFields.
                   DateAtt = new DateTime(br.ReadInt64());
                  continue;
                }
                else if(token == (short)15) 
                {
                   DecimalAtt = br.ReadDecimal();
                  continue;
                }
                else if(token == (short)16) 
                {
                   DefaultLanguage = br.ReadString();
                  continue;
                }
                else if(token == (short)17) 
                {
                   EnumAtt = (SimpleEnumEnum)br.ReadInt32();
                  continue;
                }
                else if(token == (short)20) 
                {
                   IntegerAtt = br.ReadInt32();
                  continue;
                }
                else if(token == (short)21) 
                {
                   // Uses MultiLanguageAttribute's explicit conversion from string and the
                   // MultiLangAtt setter, which may attach a BecameDirty handler.
                   MultiLangAtt = (MultiLanguageAttribute<string>)br.ReadString();
                  continue;
                }
                else if(token == (short)23) 
                {
                   var SimpleCompositionOne2ManyCount = br.ReadInt32();
                   var SimpleCompositionOne2ManyRemovedCount = br.ReadInt32();
                   // A new list is assigned through the setter, which attaches the parent handlers
                   // before any child is added.
                   this.SimpleCompositionOne2Many = new EntityList<SimpleEntity>(SimpleCompositionOne2ManyCount);
                   for(var i = 0; i < SimpleCompositionOne2ManyCount; i ++)
                   {
                       // Each child is read with its own nested form from the same stream, in the
                       // order the writer wrote them.
                       this.SimpleCompositionOne2Many.Add(BaseEntityDeserializer.DeserializeFromBinary<SimpleEntity>(br));
                   }
            
                   for(var i = 0; i < SimpleCompositionOne2ManyRemovedCount; i ++)
                   {
                       // Restores the ids that had been removed from the list, so they survive the
                       // round trip.
                       this.SimpleCompositionOne2Many.RemovedIds.Add(br.ReadInt64());
                   }
                  continue;
                }
                else if(token == (short)25) 
                {
                   TextAtt = br.ReadString();
                  continue;
                }
            }
        }
        
        /// <summary>
        /// Writes one named field per call. A null value or an unknown field name writes nothing.
        /// For a null optional value, the check falls through to later names that cannot match, so
        /// nothing is written.
        /// </summary>
        protected override void SerializeFieldAsXmlAttribute(System.Xml.XmlWriter writer, AttributeXmlSerializationConfig config, string fieldName, string attributeName)
        {
                
            if(string.Equals(fieldName, "BooleanAtt"))
            {
                // bool.ToString gives "True" or "False", which Convert.ToBoolean accepts when
                // reading.
                writer.WriteAttributeString(attributeName, BooleanAtt.ToString());
                return;
            }
            
            if(string.Equals(fieldName, "DateAtt"))
            {
                // Uses the current culture's date format.
                writer.WriteAttributeString(attributeName, DateAtt.ToString());
                return;
            }
            
            
            if(string.Equals(fieldName, "DecimalAtt"))
            {
                // Reads the backing field directly and formats it with "N" and
                // CultureHelper.DecimalPlacesConfig.
                writer.WriteAttributeString(attributeName, _DecimalAtt.ToString("N",  CultureHelper.DecimalPlacesConfig));
                return;
            }

            
            if(string.Equals(fieldName, "DefaultLanguage"))
            {
                if(this.DefaultLanguage != null)
                {
                    writer.WriteAttributeString(attributeName, DefaultLanguage.ToString());
                return;
                }
            }

                
            if(string.Equals(fieldName, "EnumAtt"))
            {
                // The enum is written by name, matching Enum.Parse in the readers.
                writer.WriteAttributeString(attributeName, EnumAtt.ToString());
                return;
            }
            
            if(string.Equals(fieldName, "IntegerAtt"))
            {
                writer.WriteAttributeString(attributeName, _IntegerAtt.ToString());
                return;
            }
            
            if(string.Equals(fieldName, "MultiLangAtt"))
            {
                if(this.MultiLangAtt != null)
                {
                    writer.WriteAttributeString(attributeName, MultiLangAtt.ToString());
                return;
                }
            }
            
            if(string.Equals(fieldName, "SimpleCompositionOne2Many"))
            {
                if(this.SimpleCompositionOne2Many != null && this.SimpleCompositionOne2Many.Count > 0)
                {
                    // Writes the list's ToString as one attribute value. In the default
                    // configuration this field is set up as an element instead.
                    writer.WriteAttributeString(attributeName, SimpleCompositionOne2Many.ToString());
                return;
                }
            }

            
            if(string.Equals(fieldName, "TextAtt"))
            {
                if(this.TextAtt != null)
                {
                    writer.WriteAttributeString(attributeName, TextAtt.ToString());
                return;
                }
            }

        }
        
        /// <summary>
        /// This overload writes the same attribute text as SerializeFieldAsXmlAttribute for every
        /// field.
        /// </summary>
        protected override void SerializeFieldAsXmlAttributeExtended(Dictionary<string, BaseEntityToSerialize> aggregatedEntities, string currentPath, System.Xml.XmlWriter writer, AttributeXmlSerializationConfig config, string fieldName, string attributeName)
        {
                
            if(string.Equals(fieldName, "BooleanAtt"))
            {
                writer.WriteAttributeString(attributeName, BooleanAtt.ToString());
                return;
            }
            
            if(string.Equals(fieldName, "DateAtt"))
            {
                writer.WriteAttributeString(attributeName, DateAtt.ToString());
                return;
            }
            
            
            if(string.Equals(fieldName, "DecimalAtt"))
            {
                writer.WriteAttributeString(attributeName, _DecimalAtt.ToString("N",  CultureHelper.DecimalPlacesConfig));
                return;
            }

            
            if(string.Equals(fieldName, "DefaultLanguage"))
            {
                if(this.DefaultLanguage != null)
                {
                    writer.WriteAttributeString(attributeName, DefaultLanguage.ToString());
                return;
                }
            }

                
            if(string.Equals(fieldName, "EnumAtt"))
            {
                writer.WriteAttributeString(attributeName, EnumAtt.ToString());
                return;
            }
            
            if(string.Equals(fieldName, "IntegerAtt"))
            {
                writer.WriteAttributeString(attributeName, _IntegerAtt.ToString());
                return;
            }
            
            if(string.Equals(fieldName, "MultiLangAtt"))
            {
                if(this.MultiLangAtt != null)
                {
                    writer.WriteAttributeString(attributeName, MultiLangAtt.ToString());
                return;
                }
            }
            
            if(string.Equals(fieldName, "SimpleCompositionOne2Many"))
            {
                if(this.SimpleCompositionOne2Many != null && this.SimpleCompositionOne2Many.Count > 0)
                {
                    writer.WriteAttributeString(attributeName, SimpleCompositionOne2Many.ToString());
                return;
                }
            }

            
            if(string.Equals(fieldName, "TextAtt"))
            {
                if(this.TextAtt != null)
                {
                    writer.WriteAttributeString(attributeName, TextAtt.ToString());
                return;
                }
            }

        }
        
        /// <summary>
        /// The element counterpart of SerializeFieldAsXmlAttribute. It writes each value as the
        /// text of a named element.
        /// </summary>
        protected override void SerializeFieldAsXmlElement(System.Xml.XmlWriter writer, ElementXmlSerializationConfig elemConfig, string fieldName, string elementName)
        {
                
            if(string.Equals(fieldName, "BooleanAtt"))
            {
                writer.WriteElementString(elementName, BooleanAtt.ToString());
                return;
            }
            
            if(string.Equals(fieldName, "DateAtt"))
            {
                writer.WriteElementString(elementName, DateAtt.ToString());
                return;
            }
            
            
            if(string.Equals(fieldName, "DecimalAtt"))
            {
                // Uses the property rather than the field, and applies the same "N" format as the
                // attribute writer.
                writer.WriteElementString(elementName, DecimalAtt.ToString("N",  CultureHelper.DecimalPlacesConfig));
                return;
            }

            
            if(string.Equals(fieldName, "DefaultLanguage"))
            {
                if(this.DefaultLanguage != null)
                {
                    writer.WriteElementString(elementName, DefaultLanguage.ToString());
                return;
                }
            }

                
            if(string.Equals(fieldName, "EnumAtt"))
            {
                writer.WriteElementString(elementName, EnumAtt.ToString());
                return;
            }
            
            if(string.Equals(fieldName, "IntegerAtt"))
            {
                writer.WriteElementString(elementName, IntegerAtt.ToString());
                return;
            }
            
            if(string.Equals(fieldName, "MultiLangAtt"))
            {
                if(this.MultiLangAtt != null)
                {
                    writer.WriteElementString(elementName, MultiLangAtt.ToString());
                return;
                }
            }
            
            if(string.Equals(fieldName, "SimpleCompositionOne2Many"))
            {
                if(this.SimpleCompositionOne2Many != null && this.SimpleCompositionOne2Many.Count > 0)
                {
                    // The child list is wrapped in an element with the given name. The list writes
                    // its own items inside it using the element configuration.
                    writer.WriteStartElement(elementName);
                    this.SimpleCompositionOne2Many.ToXml(writer, elemConfig);
                    writer.WriteEndElement();
                    return;
                }
            }

            
            if(string.Equals(fieldName, "TextAtt"))
            {
                if(this.TextAtt != null)
                {
                    writer.WriteElementString(elementName, TextAtt.ToString());
                return;
                }
            }

        }
    
        /// <summary>
        /// This overload writes the same elements as SerializeFieldAsXmlElement for every field.
        /// </summary>
        protected override void SerializeFieldAsXmlElementExtended(Dictionary<string, BaseEntityToSerialize> aggregatedEntities, string currentPath,  System.Xml.XmlWriter writer, ElementXmlSerializationConfig elemConfig, string fieldName, string elementName)
        {
                
            if(string.Equals(fieldName, "BooleanAtt"))
            {
                writer.WriteElementString(elementName, BooleanAtt.ToString());
                return;
            }
            
            if(string.Equals(fieldName, "DateAtt"))
            {
                writer.WriteElementString(elementName, DateAtt.ToString());
                return;
            }
            
            
            if(string.Equals(fieldName, "DecimalAtt"))
            {
                writer.WriteElementString(elementName, DecimalAtt.ToString("N",  CultureHelper.DecimalPlacesConfig));
                return;
            }

            
            if(string.Equals(fieldName, "DefaultLanguage"))
            {
                if(this.DefaultLanguage != null)
                {
                    writer.WriteElementString(elementName, DefaultLanguage.ToString());
                return;
                }
            }

                
            if(string.Equals(fieldName, "EnumAtt"))
            {
                writer.WriteElementString(elementName, EnumAtt.ToString());
                return;
            }
            
            if(string.Equals(fieldName, "IntegerAtt"))
            {
                writer.WriteElementString(elementName, IntegerAtt.ToString());
                return;
            }
            
            if(string.Equals(fieldName, "MultiLangAtt"))
            {
                if(this.MultiLangAtt != null)
                {
                    writer.WriteElementString(elementName, MultiLangAtt.ToString());
                return;
                }
            }
            
            if(string.Equals(fieldName, "SimpleCompositionOne2Many"))
            {
                if(this.SimpleCompositionOne2Many != null && this.SimpleCompositionOne2Many.Count > 0)
                {
                    writer.WriteStartElement(elementName);
                    this.SimpleCompositionOne2Many.ToXml(writer, elemConfig);
                    writer.WriteEndElement();
                    return;
                }
            }

            
            if(string.Equals(fieldName, "TextAtt"))
            {
                if(this.TextAtt != null)
                {
                    writer.WriteElementString(elementName, TextAtt.ToString());
                return;
                }
            }

        }
                
        /// <summary>
        /// For simple fields, the first Read moves from the start element to its text node, whose
        /// Value is converted. The second Read moves past that node. An element with no text gives
        /// an empty Value, and the bool, date, decimal, integer and enum conversions throw on an
        /// empty string.
        /// </summary>
        protected override void DeserializeFieldFromXmlElement(System.Xml.XmlReader reader, string fieldName, ElementXmlSerializationConfig elemConfig)
        {
                
            if(string.Equals(fieldName, "BooleanAtt"))
            {
                reader.Read();
                BooleanAtt = Convert.ToBoolean(reader.Value);
                reader.Read();
                return;
            }
            
            if(string.Equals(fieldName, "DateAtt"))
            {
                reader.Read();
                // Convert.ToDateTime parses with the current culture, matching how the writers
                // produced the text.
                DateAtt = Convert.ToDateTime(reader.Value);
                reader.Read();
                return;
            }
            
            
            if(string.Equals(fieldName, "DecimalAtt"))
            {
                reader.Read();
                // Parses with the invariant culture's NumberFormat, whatever culture the writer
                // used.
                DecimalAtt = Convert.ToDecimal(reader.Value, CultureInfo.InvariantCulture.NumberFormat);
                reader.Read();
                return;
            }
            
            if(string.Equals(fieldName, "DefaultLanguage"))
            {
                reader.Read();
                DefaultLanguage = reader.Value;
                reader.Read();
                return;
            }
                
            if(string.Equals(fieldName, "EnumAtt"))
            {
                reader.Read();
                // Parsing is case-sensitive and throws for a name that SimpleEnumEnum does not
                // define.
                EnumAtt = (SimpleEnumEnum)Enum.Parse(typeof(SimpleEnumEnum), reader.Value);
                reader.Read();
                return;
            }
            
            if(string.Equals(fieldName, "IntegerAtt"))
            {
                reader.Read();
                IntegerAtt = Convert.ToInt32(reader.Value);
                reader.Read();
                return;
            }
            
            if(string.Equals(fieldName, "MultiLangAtt"))
            {
                reader.Read();
                // Goes through the MultiLangAtt setter, using the same string conversion as the
                // binary reader.
                MultiLangAtt = (MultiLanguageAttribute<string>)reader.Value;
                reader.Read();
                return;
            }
            
            if(string.Equals(fieldName, "SimpleCompositionOne2Many"))
            {
                // The list constructor reads its own items from the reader, so this branch does
                // not call Read itself.
                this.SimpleCompositionOne2Many = new EntityList<SimpleEntity>(reader, elemConfig);
                return;
            }

            
            if(string.Equals(fieldName, "TextAtt"))
            {
                reader.Read();
                TextAtt = reader.Value;
                reader.Read();
                return;
            }

        }
                
        /// <summary>
        /// Writes the backing fields directly, bypassing the setters. No change is recorded and no
        /// BecameDirty handler is attached. An unknown field name is ignored.
        /// </summary>
        public override void SetFieldValue (string fieldName, string fieldValue)
        {
            
            if(string.Equals(fieldName, "BooleanAtt"))
            { 
                    // Convert.ToBoolean accepts "True" or "False" in any letter case and throws
                    // for other text.
                    _BooleanAtt = Convert.ToBoolean(fieldValue);
                return;
            }
            
            if(string.Equals(fieldName, "DateAtt"))
            {
                        _DateAtt = Convert.ToDateTime(fieldValue);
                return;
            }
            
            
            if(string.Equals(fieldName, "DecimalAtt"))
            {
                _DecimalAtt = Convert.ToDecimal(fieldValue, CultureInfo.InvariantCulture.NumberFormat);
                return;
            }
            
            if(string.Equals(fieldName, "DefaultLanguage"))
            {
                _DefaultLanguage = fieldValue;
                return;
            }
                
            if(string.Equals(fieldName, "EnumAtt"))
            {
                _EnumAtt = (SimpleEnumEnum)Enum.Parse(typeof(SimpleEnumEnum), fieldValue);
                return;
            }
            
            if(string.Equals(fieldName, "IntegerAtt"))
            {
                _IntegerAtt = Convert.ToInt32(fieldValue);
                return;
            }
            
            if(string.Equals(fieldName, "MultiLangAtt"))
            {
                // Assigns the converted instance with no listener, unlike the MultiLangAtt setter.
                _MultiLangAtt = (MultiLanguageAttribute<string>)fieldValue;
                return;
            }
            
            if(string.Equals(fieldName, "SimpleCompositionOne2Many"))
            {
                // The child list cannot be built from a single string, so this field always
                // throws.
                throw new NotSupportedException("Cannot set the value of the composition field named \"SimpleCompositionOne2Many\" from a String because its not supported!");
            }

            
            if(string.Equals(fieldName, "TextAtt"))
            {
                _TextAtt = fieldValue;
                return;
            }

        }
        
        public override void SetAggregationValue (string fieldName, BaseEntity value)
        {
                        // Always throws, because this type has no aggregation fields.
                        // GetAggregationsInfo returns an empty list to match.
                        throw new NotSupportedException(String.Format("Unknown Aggregation field: {0}!", fieldName));
        }
        
        /// <summary>
        /// Gets the definition of the aggregated relations for this entity (if any)
        /// </summary>
        /// <returns>A list with all the aggregations of this entity (empty if no aggregations were found)</returns>
        public override List<AggregationPropertyInformation> GetAggregationsInfo()
        {
            // Returned empty, because this type has no aggregated relations.
            List<AggregationPropertyInformation> toReturn  = new List<AggregationPropertyInformation>();
            
            return toReturn;
        }

        /// <summary>
        /// Sets the state as new for any composed entities (will not change the current entities)
        /// </summary>
        /// <param name="deep">If <code>true</code>, state of child compositions will also be marked as new</param>
        public override void MarkCompositionsNew (bool deep)
        {
            // Reads the list through the getter, which may load children from the repository
            // first. Only the children are marked, and deep is passed to each child's MarkNew.
            foreach (var compSimpleCompositionOne2Many in this.SimpleCompositionOne2Many)
            {
                compSimpleCompositionOne2Many.MarkNew(deep);
            }
        }
        
        /// <summary>
        /// Overridden method to return the configuration with the configuration to use when serializing instances of <see cref="SimpleEntity"/>
        /// </summary>
        /// <returns></returns>
        public override XmlSerializationConfig GetDefaultXmlSerializationConfiguration()
		{
			// The configuration is static, so every instance shares one object. The second check
			// inside the lock stops two threads from each building one.
			if(_defaultXmlConfig == null)
			{
				lock(_xmlConfigLockObj)
				{
                    if(_defaultXmlConfig == null)
                    {
                        var toReturn = new XmlSerializationConfig();
                        var attributeConfig = new AttributeXmlSerializationConfig();
                        var elementConfig = new ElementXmlSerializationConfig();
                        toReturn.AddFieldSerialization("Id", attributeConfig);
                        toReturn.AddFieldSerialization("VersionNumber", attributeConfig);
                        // Every attribute field is written as an XML attribute. The relation ids
                        // are not listed, so they are left out of the default XML.
                        toReturn.AddFieldSerialization("BooleanAtt", attributeConfig);
                        toReturn.AddFieldSerialization("DateAtt", attributeConfig);
                        toReturn.AddFieldSerialization("DecimalAtt", attributeConfig);
                        toReturn.AddFieldSerialization("DefaultLanguage", attributeConfig);
                        toReturn.AddFieldSerialization("EnumAtt", attributeConfig);
                        toReturn.AddFieldSerialization("IntegerAtt", attributeConfig);
                        toReturn.AddFieldSerialization("MultiLangAtt", attributeConfig);
                        // The child list is the only field serialised as a nested element.
                        toReturn.AddFieldSerialization("SimpleCompositionOne2Many", elementConfig);
                        toReturn.AddFieldSerialization("TextAtt", attributeConfig);
                        // Stored only after all fields are added, so a thread that sees the field
                        // set never gets a half-built configuration.
                        _defaultXmlConfig = toReturn;
					}
				}
			}
			return _defaultXmlConfig;
		}
        
        /// <summary>
        /// Determines whether the specified <see cref="object"/> is equal to the current <see cref="SimpleEntity"/>
        /// </summary>
        /// <param name="other">The <see cref="object"/> to compare.</param>
        /// <returns>
        /// <c>true</c> if the specified <see cref="object"/> is equal to the current <see cref="SimpleEntity"/>, otherwise <c>false</c>; 
        /// </returns>
        public override bool Equals(object other)
        {
            // Anything that is not a SimpleEntity, including null, is unequal. Otherwise every
            // field is compared with no options, Id included.
            return (other is SimpleEntity) && Equals((SimpleEntity)other, null);
        }

        /// <summary>
        /// Returns the hash code computed by the base entity
        /// </summary>
        /// <returns></returns>
        public override int GetHashCode()
        {
            // The hash comes from the base entity and is not built from the fields that Equals
            // compares.
            return base.GetHashCode();
        }
        
        public bool Equals(SimpleEntity other, BaseEntityComparisonOptionsCollection compareOptionsList)
        {
        	// Passes no handler, so the field comparison always runs.
        	return Equals(other, compareOptionsList, null);
        }
        
        public bool Equals(SimpleEntity other, BaseEntityComparisonOptionsCollection compareOptionsList, BaseEntityComparisonOptionsShouldCompareObjectsHandler compareHandler)
        {
            var toReturn = true;
            // If a handler is given and returns false, the method returns true without comparing
            // any field. A null other gives false.
            if(compareHandler == null || compareHandler(this, other))
            {
            	if (other != null) 
            	{
            		// Options are looked up for the runtime type. alt is true when there are no
            		// options or when they ask to compare all values, and only then is Id
            		// compared.
            		var opt = compareOptionsList != null ? compareOptionsList.GetOptionsForType(this.GetType()) : null;
            		var alt = opt == null || opt.CompareAllValues;
                    // Each step runs only while the result is still true, so the first difference
                    // stops all later comparisons.
                    if (toReturn)
                        if (opt == null || opt.ShouldCompare("BooleanAtt")) toReturn = this.BooleanAtt.Equals(other.BooleanAtt);
                        if (toReturn)
                        {
                            if(opt == null || opt.ShouldCompare("CompositeEntityCompositionOne2Many"))
                            {
                                // Reads the id properties, which sync from cached references but
                                // never load entities. Two nulls are equal, one null is unequal,
                                // and two values are compared by number.
                                if(other.CompositeEntityCompositionOne2ManyId == null && this.CompositeEntityCompositionOne2ManyId == null)
                                {
                                    toReturn = true;
                                }
                                else if(this.CompositeEntityCompositionOne2ManyId != null && other.CompositeEntityCompositionOne2ManyId != null)
                                {
                                    toReturn = this.CompositeEntityCompositionOne2ManyId.Equals(other.CompositeEntityCompositionOne2ManyId);
                                }
                                else
                                {
                                    toReturn = false;
                                }
                            }
                         }
                        if (toReturn)
                        {
                            if(opt == null || opt.ShouldCompare("CompositeEntityCompositionOne2One"))
                            {
                                if(other.CompositeEntityCompositionOne2OneId == null && this.CompositeEntityCompositionOne2OneId == null)
                                {
                                    toReturn = true;
                                }
                                else if(this.CompositeEntityCompositionOne2OneId != null && other.CompositeEntityCompositionOne2OneId != null)
                                {
                                    toReturn = this.CompositeEntityCompositionOne2OneId.Equals(other.CompositeEntityCompositionOne2OneId);
                                }
                                else
                                {
                                    toReturn = false;
                                }
                            }
                         }
                        if (toReturn)
                        {
                            if(opt == null || opt.ShouldCompare("CompositeEntityCompositionZero2Many"))
                            {
                                if(other.CompositeEntityCompositionZero2ManyId == null && this.CompositeEntityCompositionZero2ManyId == null)
                                {
                                    toReturn = true;
                                }
                                else if(this.CompositeEntityCompositionZero2ManyId != null && other.CompositeEntityCompositionZero2ManyId != null)
                                {
                                    toReturn = this.CompositeEntityCompositionZero2ManyId.Equals(other.CompositeEntityCompositionZero2ManyId);
                                }
                                else
                                {
                                    toReturn = false;
                                }
                            }
                         }
                        if (toReturn)
                        {
                            if(opt == null || opt.ShouldCompare("CompositeEntityCompositionZero2One"))
                            {
                                if(other.CompositeEntityCompositionZero2OneId == null && this.CompositeEntityCompositionZero2OneId == null)
                                {
                                    toReturn = true;
                                }
                                else if(this.CompositeEntityCompositionZero2OneId != null && other.CompositeEntityCompositionZero2OneId != null)
                                {
                                    toReturn = this.CompositeEntityCompositionZero2OneId.Equals(other.CompositeEntityCompositionZero2OneId);
                                }
                                else
                                {
                                    toReturn = false;
                                }
                            }
                         }
                        if (toReturn)
                        if (opt == null || opt.ShouldCompare("DateAtt")) toReturn = this.DateAtt.Equals(other.DateAtt);
                        if (toReturn)
                        if (opt == null || opt.ShouldCompare("DecimalAtt")) toReturn = this.DecimalAtt.Equals(other.DecimalAtt);
                        if (toReturn) 
                        if(opt == null || opt.ShouldCompare("DefaultLanguage"))
                        {
                            if(other.DefaultLanguage == null && this.DefaultLanguage == null) 
                            {
                                toReturn = true;
                            }
                            else if(this.DefaultLanguage != null  && other.DefaultLanguage != null)
                            {
                                toReturn = this.DefaultLanguage.Equals(other.DefaultLanguage);
                            }
                            else
                            {
                                toReturn = false;
                            }
                        }
                        if (toReturn)
                        if (opt == null || opt.ShouldCompare("EnumAtt")) toReturn = this.EnumAtt.Equals(other.EnumAtt);
                        // Id is compared only when alt is true, so options that do not compare all
                        // values ignore it.
                        if (toReturn)
                        if (alt) if(opt == null || opt.ShouldCompare("Id")) toReturn = this.Id.Equals(other.Id);
                        if (toReturn)
                        {
                            if(opt == null || opt.ShouldCompare("IndexEntitySimpleCompositionOne2Many"))
                            {
                                if(other.IndexEntitySimpleCompositionOne2ManyId == null && this.IndexEntitySimpleCompositionOne2ManyId == null)
                                {
                                    toReturn = true;
                                }
                                else if(this.IndexEntitySimpleCompositionOne2ManyId != null && other.IndexEntitySimpleCompositionOne2ManyId != null)
                                {
                                    toReturn = this.IndexEntitySimpleCompositionOne2ManyId.Equals(other.IndexEntitySimpleCompositionOne2ManyId);
                                }
                                else
                                {
                                    toReturn = false;
                                }
                            }
                         }
                        if (toReturn)
                        if (opt == null || opt.ShouldCompare("IntegerAtt")) toReturn = this.IntegerAtt.Equals(other.IntegerAtt);
                        if (toReturn) 
                        if(opt == null || opt.ShouldCompare("MultiLangAtt"))
                        {
                            if(other.MultiLangAtt == null && this.MultiLangAtt == null) 
                            {
                                toReturn = true;
                            }
                            else if(this.MultiLangAtt != null  && other.MultiLangAtt != null)
                            {
                                // Both MultiLangAtt reads go through the getter and may load
                                // resource values before comparing.
                                toReturn = this.MultiLangAtt.Equals(other.MultiLangAtt);
                            }
                            else
                            {
                                toReturn = false;
                            }
                        }
                        if (toReturn) 
                        if(opt == null || opt.ShouldCompare("SimpleCompositionOne2Many"))
                        {
                            // Both lists are read through the getter, which may load children from
                            // the repository. For an entity that is not new, a list read here is
                            // never null.
                            if(other.SimpleCompositionOne2Many == null && this.SimpleCompositionOne2Many == null) 
                            {
                                toReturn = true;
                            }
                            else if(this.SimpleCompositionOne2Many != null && other.SimpleCompositionOne2Many != null)
                            {
                                // Different counts are unequal at once. For example, 2 children
                                // against 3 returns false without comparing any item.
                                if(this.SimpleCompositionOne2Many.Count == other.SimpleCompositionOne2Many.Count)
                                {
                                    // Items are compared position by position, and the loop stops
                                    // at the first unequal pair.
                                    for(var i=0;toReturn && i < this.SimpleCompositionOne2Many.Count;i++)
                                    {
                                        if(this.SimpleCompositionOne2Many[i] == null && other.SimpleCompositionOne2Many[i] == null)
                                        {
                                            toReturn = true;
                                        }
                                        else if(this.SimpleCompositionOne2Many[i] != null && other.SimpleCompositionOne2Many[i] != null)
                                        {
                                            // The children are compared recursively with the same
                                            // options and handler.
                                            toReturn = this.SimpleCompositionOne2Many[i].Equals(other.SimpleCompositionOne2Many[i], compareOptionsList, compareHandler);
                                        }
                                        else
                                        {
                                            toReturn = false;
                                        }
                                    }
                                }
                                else 
                                {
                                    toReturn = false;
                                }
                            }
                            else
                            {
                                toReturn = false;
                            }
                        }
                        if (toReturn)
                        {
                            if(opt == null || opt.ShouldCompare("SimpleEntitySimpleCompositionOne2Many"))
                            {
                                if(other.SimpleEntitySimpleCompositionOne2ManyId == null && this.SimpleEntitySimpleCompositionOne2ManyId == null)
                                {
                                    toReturn = true;
                                }
                                else if(this.SimpleEntitySimpleCompositionOne2ManyId != null && other.SimpleEntitySimpleCompositionOne2ManyId != null)
                                {
                                    toReturn = this.SimpleEntitySimpleCompositionOne2ManyId.Equals(other.SimpleEntitySimpleCompositionOne2ManyId);
                                }
                                else
                                {
                                    toReturn = false;
                                }
                            }
                         }
                        if (toReturn) 
                        if (opt == null || opt.ShouldCompare("TextAtt"))
                        {
                            if(other.TextAtt == null && this.TextAtt == null) 
                            {
                                toReturn = true;
                            }
                            else if(this.TextAtt != null  && other.TextAtt != null)
                            {
                                // Compares the strings with string.Equals, which is ordinal and
                                // case-sensitive.
                                toReturn = this.TextAtt.Equals(other.TextAtt);
                            }
                            else
                            {
                                toReturn = false;
                            }
                        }
                }
                else
                {
            		toReturn = false;
            	}
            }
            // Stays true when other is non-null and no enabled check found a difference.
            return toReturn;
        }

        /// <summary>
        /// Gets the <see cref="Repository"/> associated with this entity
        /// </summary>
        /// <returns>An instance of <see cref="Repository"/> that is used to access this entity</returns>
        public override Repository GetRepository ()
        {
            // Returns the shared static repository, creating it on first use.
            return Repository;
        }

        /// <summary>
        /// Checks if the properties that were changed since the time this instance of <see cref="SimpleEntity"/> was cloned from the current entity can or cannot automatically merged
        /// </summary>
        /// <param name="entity">The current instance of <see cref="SimpleEntity"/></param>
        /// <returns><code>true</code> if the changes are compatible and can be automatically merged or <code>false</code> otherwise</returns>
        public override bool AutoMergeIsPossible(BaseEntity entity)
        {
            // The argument must be a SimpleEntity, or the cast throws.
            var currentVal = (SimpleEntity)entity;
            // With no dirty properties there is nothing that could conflict, so the result is
            // true.
            if (DirtyProperties != null && DirtyProperties.Count > 0)
            {
                foreach (var prop in DirtyProperties)
                {
                    // Only the eight attribute names are checked. Changed relation ids and the
                    // child list never block a merge.
                    switch (prop)
                    {
                        case "BooleanAtt":
                            // The recorded old value must equal the other copy's current value.
                            // For example, if this copy changed IntegerAtt from 3 to 5, the merge
                            // is possible when the other copy still holds 3, and not when it holds
                            // 4.
                            if (!GetPersistenceValue("BooleanAtt").Equals(currentVal.BooleanAtt)) return false;
                            break;
                        case "DateAtt":
                            if (!GetPersistenceValue("DateAtt").Equals(currentVal.DateAtt)) return false;
                            break;
                        case "DecimalAtt":
                            if (!GetPersistenceValue("DecimalAtt").Equals(currentVal.DecimalAtt)) return false;
                            break;
                        case "DefaultLanguage":
                            // Uses object.Equals for the reference-typed fields, so a recorded
                            // null compares without throwing.
                            if (!object.Equals(GetPersistenceValue("DefaultLanguage"), currentVal.DefaultLanguage)) return false;
                            break;
                        case "EnumAtt":
                            if (!GetPersistenceValue("EnumAtt").Equals(currentVal.EnumAtt)) return false;
                            break;
                        case "IntegerAtt":
                            if (!GetPersistenceValue("IntegerAtt").Equals(currentVal.IntegerAtt)) return false;
                            break;
                        case "MultiLangAtt":
                            if (!object.Equals(GetPersistenceValue("MultiLangAtt"), currentVal.MultiLangAtt)) return false;
                            break;
                        case "TextAtt":
                            if (!object.Equals(GetPersistenceValue("TextAtt"), currentVal.TextAtt)) return false;
                            break;
                    }
                    
                }
            }
            return true;
        }
        
        /// <summary>
        /// Merges the current version with the entity received, the called is responsible for merging the changes from the other entity
        /// </summary>
        /// <param name="entity">The entity to merge with current version</param>

        public override void MergeVersions(BaseEntity entity)
        {
            // Attribute values not changed locally, and the version number, are copied through the
            // setters, so each difference is recorded as a change; relation ids and the child list
            // are not merged.
            var currentVal = (SimpleEntity)entity;
            // Only properties this copy did not change are taken from the other entity. For
            // example, if TextAtt was edited here and DateAtt differs there, the local TextAtt is
            // kept and the other DateAtt is copied.
            if (DirtyProperties == null || !DirtyProperties.ContainsKey("BooleanAtt")) this.BooleanAtt = currentVal.BooleanAtt;
            if (DirtyProperties == null || !DirtyProperties.ContainsKey("DateAtt")) this.DateAtt = currentVal.DateAtt;
            if (DirtyProperties == null || !DirtyProperties.ContainsKey("DecimalAtt")) this.DecimalAtt = currentVal.DecimalAtt;
            if (DirtyProperties == null || !DirtyProperties.ContainsKey("DefaultLanguage")) this.DefaultLanguage = currentVal.DefaultLanguage;
            if (DirtyProperties == null || !DirtyProperties.ContainsKey("EnumAtt")) this.EnumAtt = currentVal.EnumAtt;
            if (DirtyProperties == null || !DirtyProperties.ContainsKey("IntegerAtt")) this.IntegerAtt = currentVal.IntegerAtt;
            // Goes through the MultiLangAtt setter, so a change may attach a BecameDirty handler
            // to the incoming instance.
            if (DirtyProperties == null || !DirtyProperties.ContainsKey("MultiLangAtt")) this.MultiLangAtt = currentVal.MultiLangAtt;
            if (DirtyProperties == null || !DirtyProperties.ContainsKey("TextAtt")) this.TextAtt = currentVal.TextAtt;
            // Taking the other entity's version lets the merged copy be saved against the latest
            // stored version.
            this.VersionNumber = currentVal.VersionNumber;
            
        }
        
        /// <summary>
        /// Called after a Persist - you can override this method to add your own actions after persisting an instance of <see cref="BaseEntity"/>.
        /// </summary>
        protected override void OnAfterPersist()
        {
            // The base runs first, then the children. The Filled checks read the field, so no
            // children are loaded here.
            base.OnAfterPersist();
            if(SimpleCompositionOne2ManyFilled)
            {
                foreach(var cSimpleCompositionOne2Many in this.SimpleCompositionOne2Many)
                {
                    // Every child held in memory is marked clean and gets its own AfterPersist.
                    cSimpleCompositionOne2Many.IsDirty = false;
                    cSimpleCompositionOne2Many.AfterPersist();
                }
            }
            if(SimpleCompositionOne2ManyRemovedIdsFilled && this.SimpleCompositionOne2Many.RemovedIds != null)
            {
                // The removed ids have just been handled by the repository, so they are cleared so
                // that the next save does not send them again.
                this.SimpleCompositionOne2Many.RemovedIds.Clear();
            }
        }
        
        /// <summary>
        /// Internally fills an instance of <see cref="SimpleEntity"/> with the current <see cref="IDataReader"/> values. This class is internally used by the full fill methods
        /// </summary>
        /// <param name="dr"></param>
        protected override void FillInternal(IDataReader dr)
        {
            // The base reads its columns first. Each column is read only when it is not DBNull, so
            // a null column leaves the field unchanged. Fields are assigned directly, so no change
            // is recorded. GetOrdinal throws if a column is missing from the reader.
            base.FillInternal(dr);
            if(!dr.IsDBNull(dr.GetOrdinal("BooleanAtt")))
                _BooleanAtt = (System.Boolean)GetBoolean(dr, "BooleanAtt");
            
            // The relation columns have no Id suffix, but they fill the ...Id fields. The
            // references are loaded later by the getters.
            if(!dr.IsDBNull(dr.GetOrdinal("CompositeEntityCompositionOne2Many")))
                _CompositeEntityCompositionOne2ManyId = (System.Int64?)GetInt64(dr, "CompositeEntityCompositionOne2Many");
            
            if(!dr.IsDBNull(dr.GetOrdinal("CompositeEntityCompositionOne2One")))
                _CompositeEntityCompositionOne2OneId = (System.Int64?)GetInt64(dr, "CompositeEntityCompositionOne2One");
            
            if(!dr.IsDBNull(dr.GetOrdinal("CompositeEntityCompositionZero2Many")))
                _CompositeEntityCompositionZero2ManyId = (System.Int64?)GetInt64(dr, "CompositeEntityCompositionZero2Many");
            
            if(!dr.IsDBNull(dr.GetOrdinal("CompositeEntityCompositionZero2One")))
                _CompositeEntityCompositionZero2OneId = (System.Int64?)GetInt64(dr, "CompositeEntityCompositionZero2One");
            
            if(!dr.IsDBNull(dr.GetOrdinal("DateAtt")))
                _DateAtt = (System.DateTime)GetDateTime(dr, "DateAtt");
            if(!dr.IsDBNull(dr.GetOrdinal("DecimalAtt")))
                _DecimalAtt = (System.Decimal)GetDecimal(dr, "DecimalAtt");
            if(!dr.IsDBNull(dr.GetOrdinal("DefaultLanguage")))
                _DefaultLanguage = (System.String)GetString(dr, "DefaultLanguage");
            
            if(!dr.IsDBNull(dr.GetOrdinal("EnumAtt")))
                _EnumAtt = (SimpleEnumEnum)GetInt32(dr, "EnumAtt");
            
            if(!dr.IsDBNull(dr.GetOrdinal("IndexEntitySimpleCompositionOne2Many")))
                _IndexEntitySimpleCompositionOne2ManyId = (System.Int64?)GetInt64(dr, "IndexEntitySimpleCompositionOne2Many");
            
            if(!dr.IsDBNull(dr.GetOrdinal("IntegerAtt")))
                _IntegerAtt = (System.Int32)GetInt32(dr, "IntegerAtt");
            if(!dr.IsDBNull(dr.GetOrdinal("MultiLangAtt")))
            { 
                // Only the null check uses the MultiLangAtt column. The instance is created from
                // the culture named in the DefaultLanguage column, and its values are loaded later
                // by the getter through LoadResources.
                _MultiLangAtt = new MultiLanguageAttribute<string>(System.Globalization.CultureInfo.GetCultureInfo(GetString(dr, "DefaultLanguage")));
            }
            
            if(!dr.IsDBNull(dr.GetOrdinal("SimpleEntitySimpleCompositionOne2Many")))
                _SimpleEntitySimpleCompositionOne2ManyId = (System.Int64?)GetInt64(dr, "SimpleEntitySimpleCompositionOne2Many");
            
            if(!dr.IsDBNull(dr.GetOrdinal("TextAtt")))
                _TextAtt = (System.String)GetString(dr, "TextAtt");
        }

        /// <summary>
        /// Gets a value indicating if this <see cref="SimpleEntity"/> instances can or cannot be indexed
        /// </summary>
        public static bool IsIndexable
        {
            get
            {
                // Static and always true for this type.
                return true;
            }
        }
        
        /// <summary>
        /// Gets a <see cref="string"/> with the raw data of the entity which should represent all its textual contents
        /// </summary>
        /// <returns></returns>
        public override string GetIndexRawData()
        {
            var toReturn = new StringBuilder();
            // Only TextAtt is indexed. A null TextAtt appends nothing, giving an empty string.
            toReturn.Append(this.TextAtt);
            // Trims surrounding white space, so "  hello " becomes "hello".
            return toReturn.ToString().Trim();
        }

        public override List<MultiLanguageEntry> GetMultiLanguageEntries ()
        {
            var toReturn = new List<MultiLanguageEntry>();
            // Reads through the getter, which may load the values first. A null MultiLangAtt gives
            // an empty list.
            if (MultiLangAtt != null)
            {
                foreach (var mll in MultiLangAtt.Values)
                {
                    var multiLangEntry = new MultiLanguageEntry();
                    multiLangEntry.InstanceId  = Id;
                    multiLangEntry.ColumnName = "MultiLangAtt";
                    // The culture's Name, for example "en-US", becomes the language of the entry.
                    multiLangEntry.ColumnLanguage = mll.Key.Name;
                    // One entry is produced per culture and value pair, each tagged with this Id
                    // and the column name "MultiLangAtt".
                    multiLangEntry.ColumnValue = mll.Value;
                    toReturn.Add(multiLangEntry);
                }
             } 
            return toReturn;
        }

            /// <summary>
        /// Validates the entity according to the defined entity rules
        /// </summary>
        public virtual void Validate()
        {
        }
    }

}
