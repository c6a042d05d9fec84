namespace AlraBex.Entities.Test
{
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.Data;
    using System.Globalization;
    using System.Net.Mail;
    using System.Text;
    
    using System.Xml;
    using System.Xml.Serialization;
            
    using Fenlalio.CommonLibrary.Entities;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Serialization;

  

    
    [Serializable]
    [BaseEntityMetaData(TypeCode = 2108472269, XmlElementName = "AlraBex.Entities.Test.Dummy")]
    [System.CodeDom.Compiler.GeneratedCode("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
    public abstract class DummyGenerated : global::Fenlalio.CommonLibrary.Entities.BaseEntity
    {
        
        #region Constants

        /// <summary>
        /// The complete Class name excluding the dll.
        /// </summary>
        public const string CLASS_NAME = @"AlraBex.Entities.Test.Dummy";

        /// <summary>
        /// The name of the business entity.
        /// </summary>
        public const string ENTITY_NAME = @"Dummy";

        #endregion //Constants

        #region Fields

        private global::Fenlalio.CommonLibrary.Entities.MultiLanguageAttribute<string> _Name;
        
        private AlraBex.Entities.Test.DummyStateEnum _State;
        
        private global::Fenlalio.CommonLibrary.Entities.EntityList<AlraBex.Entities.Test.DummyEmail> _EmailList;
        
        private System.Nullable<System.DateTime> _ActivationDate;
        
        private global::Fenlalio.CommonLibrary.Entities.EntityList<AlraBex.Entities.Test.DummyRecursiveObject> _RecursiveList;
        
        private System.String _DefaultLanguage;
        
        private static volatile AlraBex.Entities.Test.DummyRepository repository;

        private static object _xmlConfigLockObj = new object();

        private static Fenlalio.CommonLibrary.Serialization.XmlSerializationConfig _defaultXmlConfig = null;

        private static string dataBaseName = "MDATests";
        

        #endregion //Fields


        #region Constructors

        protected DummyGenerated()
        {
        }
        #endregion Constructors

        #region Properties

        /// <summary>
        /// Property for ClassName.
        /// </summary>
        public override string ClassName
        {
            get
            {
                return CLASS_NAME;
            }
        }

        /// <summary>
        /// Property for EntityName.
        /// </summary>
        public override string EntityName
        {
            get
            {
                return ENTITY_NAME;
            }
        }
        
        /// <summary>
        /// Lazy-loading property for Name.
        /// </summary>
        public virtual global::Fenlalio.CommonLibrary.Entities.MultiLanguageAttribute<string> Name
        {
            get 
            {
                 if (!IsNew && this._Name != null && !_Name.HasValues)
                 {
                     this._Name.Values = Repository.LoadResources(this as AlraBex.Entities.Test.Dummy, "Name");
                     this._Name.BecameDirty += delegate(object o, EventArgs e) 
                        {
                            this.AddPersistenceValue(@"Name", this._Name);
                        };

                 }
                 return _Name;
            }
            set 
            {
                if (!this.CompareProperty(this._Name, value)) 
                {
                    if (value == null || (this._Name == null && value != null)) 
                    {
                        this.AddPersistenceValue(@"Name", this._Name);
                    }
                    else 
                    {
                        value.BecameDirty += delegate(object o, EventArgs e) 
                        {
                            this.AddPersistenceValue(@"Name", this._Name);
                        };
                        
                        
                    }
                
                    _Name = value;
                }

            }
        }

        /// <summary>
        /// Strong property for State.
        /// </summary>
        public virtual AlraBex.Entities.Test.DummyStateEnum State
        {
            get 
            {
                
                return _State;
            }
            set 
            {
                if (!this.CompareProperty(this._State, value)) 
                {
                    this.AddPersistenceValue(@"State", this._State);
                
                    _State = value;
                }
                
                    
            }
        }
        
        /// <summary>
        /// Lazy-loading property for EmailList.
        /// </summary>
        /// <value>This is the reader method for EmailList.</value>
        [XmlIgnore()]
        public virtual global::Fenlalio.CommonLibrary.Entities.EntityList<AlraBex.Entities.Test.DummyEmail> EmailList
        {
            get 
            {
                if (this._EmailList == null) 
                {
                    if (this.IsNew || this.Id <= 0 || this.RuntimeState == BaseEntityStateEnum.HoldingRuntimeException)
                    {
                        this._EmailList = new Fenlalio.CommonLibrary.Entities.EntityList<AlraBex.Entities.Test.DummyEmail>(new System.Collections.Generic.List<AlraBex.Entities.Test.DummyEmail>(),0,int.MaxValue);
                    }
                    else 
                    {
                        if (this.Id > 0)
                        {
                            this._EmailList = AlraBex.Entities.Test.DummyEmail.Repository.ByDummyEmailList(Id);
                            foreach(AlraBex.Entities.Test.DummyEmail entity in this._EmailList)
                            {
                                entity.Owner = this as AlraBex.Entities.Test.Dummy;                    
                            }
                        }
                    }
                    this._EmailList.AddedItem += new Fenlalio.CommonLibrary.Collections.CustomListEventHandler<AlraBex.Entities.Test.DummyEmail>(OnDummyEmailAddedToEmailList);                     
                    this._EmailList.RemovedItem += new Fenlalio.CommonLibrary.Collections.CustomListEventHandler<AlraBex.Entities.Test.DummyEmail>(OnDummyEmailRemovedFromEmailList);                     
                }
                return this._EmailList;
            }
            set 
            {
                if (this._EmailList != value)
                {
                    if (this._EmailList != null)
                    {
                        this._EmailList.AddedItem -= new Fenlalio.CommonLibrary.Collections.CustomListEventHandler<AlraBex.Entities.Test.DummyEmail>(OnDummyEmailAddedToEmailList);
                        this._EmailList.RemovedItem -= new Fenlalio.CommonLibrary.Collections.CustomListEventHandler<AlraBex.Entities.Test.DummyEmail>(OnDummyEmailRemovedFromEmailList);                        
                        foreach(AlraBex.Entities.Test.DummyEmail entity in this._EmailList)
                        {
                            entity.Owner = null;
                        }
                    }
                    
                    this._EmailList = value;
                    
                    if (this._EmailList != null)
                    {                        
                        this._EmailList.AddedItem += new Fenlalio.CommonLibrary.Collections.CustomListEventHandler<AlraBex.Entities.Test.DummyEmail>(OnDummyEmailAddedToEmailList);
                        this._EmailList.RemovedItem += new Fenlalio.CommonLibrary.Collections.CustomListEventHandler<AlraBex.Entities.Test.DummyEmail>(OnDummyEmailRemovedFromEmailList);                        
                        foreach(AlraBex.Entities.Test.DummyEmail entity in this._EmailList)
                        {
                            entity.Owner = this as AlraBex.Entities.Test.Dummy;                    
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Event invoked when an item is added to the EmailList.
        /// </summary>
        protected virtual void OnDummyEmailAddedToEmailList(Fenlalio.CommonLibrary.Collections.CustomListEventArgs<AlraBex.Entities.Test.DummyEmail> args)
        {
            args.Item.Owner = this as AlraBex.Entities.Test.Dummy;
        }
        
        /// <summary>
        /// Event invoked when an item is removed from the EmailList.
        /// </summary>
        protected virtual void OnDummyEmailRemovedFromEmailList(Fenlalio.CommonLibrary.Collections.CustomListEventArgs<AlraBex.Entities.Test.DummyEmail> args)
        {
            args.Item.Owner = null;
        }

        /// <summary>
        /// Returns true if the composition field named "EmailList" has any values.
        /// </summary>
        public virtual bool EmailListFilled
        {
            get 
            {
                return this._EmailList != null && this._EmailList.Count > 0;
            }
        }

        /// <summary>
        /// Returns true if the composition field named "EmailList" it was filled with values but then they were deleted.
        /// </summary>
        public virtual bool EmailListRemovedIdsFilled
        {
            get 
            {
                return this._EmailList != null && this._EmailList.RemovedIds.Count > 0;
            }
        }
        /// <summary>
        /// Property for ActivationDate.
        /// </summary>
        public virtual System.Nullable<System.DateTime> ActivationDate
        {
            get 
            {
                
                return _ActivationDate;
            }
            set 
            {
                if (!this.CompareProperty(this._ActivationDate, value)) 
                {
                    this.AddPersistenceValue(@"ActivationDate", this._ActivationDate);
                
                    _ActivationDate = value;
                }
                
                    
            }
        }
        
        /// <summary>
        /// Lazy-loading property for RecursiveList.
        /// </summary>
        /// <value>This is the reader method for RecursiveList.</value>
        [XmlIgnore()]
        public virtual global::Fenlalio.CommonLibrary.Entities.EntityList<AlraBex.Entities.Test.DummyRecursiveObject> RecursiveList
        {
            get 
            {
                if (this._RecursiveList == null) 
                {
                    if (this.IsNew || this.Id <= 0 || this.RuntimeState == BaseEntityStateEnum.HoldingRuntimeException)
                    {
                        this._RecursiveList = new Fenlalio.CommonLibrary.Entities.EntityList<AlraBex.Entities.Test.DummyRecursiveObject>(new System.Collections.Generic.List<AlraBex.Entities.Test.DummyRecursiveObject>(),0,int.MaxValue);
                    }
                    else 
                    {
                        if (this.Id > 0)
                        {
                            this._RecursiveList = AlraBex.Entities.Test.DummyRecursiveObject.Repository.ByDummyRecursiveList(Id);
                            foreach(AlraBex.Entities.Test.DummyRecursiveObject entity in this._RecursiveList)
                            {
                                entity.DummyRecursiveList = this as AlraBex.Entities.Test.Dummy;                    
                            }
                        }
                    }
                    this._RecursiveList.AddedItem += new Fenlalio.CommonLibrary.Collections.CustomListEventHandler<AlraBex.Entities.Test.DummyRecursiveObject>(OnDummyRecursiveObjectAddedToRecursiveList);                     
                    this._RecursiveList.RemovedItem += new Fenlalio.CommonLibrary.Collections.CustomListEventHandler<AlraBex.Entities.Test.DummyRecursiveObject>(OnDummyRecursiveObjectRemovedFromRecursiveList);                     
                }
                return this._RecursiveList;
            }
            set 
            {
                if (this._RecursiveList != value)
                {
                    if (this._RecursiveList != null)
                    {
                        this._RecursiveList.AddedItem -= new Fenlalio.CommonLibrary.Collections.CustomListEventHandler<AlraBex.Entities.Test.DummyRecursiveObject>(OnDummyRecursiveObjectAddedToRecursiveList);
                        this._RecursiveList.RemovedItem -= new Fenlalio.CommonLibrary.Collections.CustomListEventHandler<AlraBex.Entities.Test.DummyRecursiveObject>(OnDummyRecursiveObjectRemovedFromRecursiveList);                        
                        foreach(AlraBex.Entities.Test.DummyRecursiveObject entity in this._RecursiveList)
                        {
                            entity.DummyRecursiveList = null;
                        }
                    }
                    
                    this._RecursiveList = value;
                    
                    if (this._RecursiveList != null)
                    {                        
                        this._RecursiveList.AddedItem += new Fenlalio.CommonLibrary.Collections.CustomListEventHandler<AlraBex.Entities.Test.DummyRecursiveObject>(OnDummyRecursiveObjectAddedToRecursiveList);
                        this._RecursiveList.RemovedItem += new Fenlalio.CommonLibrary.Collections.CustomListEventHandler<AlraBex.Entities.Test.DummyRecursiveObject>(OnDummyRecursiveObjectRemovedFromRecursiveList);                        
                        foreach(AlraBex.Entities.Test.DummyRecursiveObject entity in this._RecursiveList)
                        {
                            entity.DummyRecursiveList = this as AlraBex.Entities.Test.Dummy;                    
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Event invoked when an item is added to the RecursiveList.
        /// </summary>
        protected virtual void OnDummyRecursiveObjectAddedToRecursiveList(Fenlalio.CommonLibrary.Collections.CustomListEventArgs<AlraBex.Entities.Test.DummyRecursiveObject> args)
        {
            args.Item.DummyRecursiveList = this as AlraBex.Entities.Test.Dummy;
        }
        
        /// <summary>
        /// Event invoked when an item is removed from the RecursiveList.
        /// </summary>
        protected virtual void OnDummyRecursiveObjectRemovedFromRecursiveList(Fenlalio.CommonLibrary.Collections.CustomListEventArgs<AlraBex.Entities.Test.DummyRecursiveObject> args)
        {
            args.Item.DummyRecursiveList = null;
        }

        /// <summary>
        /// Returns true if the composition field named "RecursiveList" has any values.
        /// </summary>
        public virtual bool RecursiveListFilled
        {
            get 
            {
                return this._RecursiveList != null && this._RecursiveList.Count > 0;
            }
        }

        /// <summary>
        /// Returns true if the composition field named "RecursiveList" it was filled with values but then they were deleted.
        /// </summary>
        public virtual bool RecursiveListRemovedIdsFilled
        {
            get 
            {
                return this._RecursiveList != null && this._RecursiveList.RemovedIds.Count > 0;
            }
        }
        /// <summary>
        /// Property for DefaultLanguage.
        /// </summary>
        public virtual System.String DefaultLanguage
        {
            get 
            {
                
                return _DefaultLanguage;
            }
            set 
            {
                if (!this.CompareProperty(this._DefaultLanguage, value)) 
                {
                    this.AddPersistenceValue(@"DefaultLanguage", this._DefaultLanguage);
                
                    _DefaultLanguage = value;
                }
                
                    
            }
        }
        
        /// <summary>
        /// Returns true for entity types that contain multi language attributes.
        /// </summary>
        public override bool HasMultiLanguageAttributes
        {
            get
            {
                return true;
            }
        }

        public override string GetEntityUniqueCode
        {
            get
            {
                return this.Id.ToString();
            }
        }

        #endregion #Properties

        #region Base Business Methods
        public static DummyRepository Repository
        {
            get
            {
                if(repository == null)
                {
                    lock(typeof(Dummy))
                    {
                        if(repository == null)
                        {
                            DummyRepository newRepository = new DummyRepository(dataBaseName);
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
        /// Saves the current instance to the repository with one database connection.
        /// </summary>
        public override void Persist()
        {
            using(System.Transactions.TransactionScope scope = 
                new System.Transactions.TransactionScope(
                System.Transactions.TransactionScopeOption.Required, 
                Fenlalio.CommonLibrary.Entities.BaseEntity.DefaultTransactionOptions))
            {
                Repository.Save(this as AlraBex.Entities.Test.Dummy);
                this.OnAfterPersist();
                scope.Complete();
            }
        }

        /// <summary>
        /// Deletes the current instance from the repository with one database connection.
        /// </summary>
        public override void Delete()
        {
            using(System.Transactions.TransactionScope scope = 
                new System.Transactions.TransactionScope(
                System.Transactions.TransactionScopeOption.Required, 
                Fenlalio.CommonLibrary.Entities.BaseEntity.DefaultTransactionOptions))
            {
                Repository.Delete(this as AlraBex.Entities.Test.Dummy);
                this.OnAfterPersist();
                scope.Complete();
            }
        }

       
        /// <summary>
        /// Clones the current instance using the default EntityCloneConfiguration.
        /// </summary>
        public override object Clone()
        {
            return this.Clone(Fenlalio.CommonLibrary.Entities.EntityCloneConfiguration.DefaultConfiguration);
        }
        /// <summary>
        /// Clones the current instance.
        /// </summary>      
        /// <param name = "markAsNew">Should the generated clone be marked as new.</param>
        public virtual AlraBex.Entities.Test.Dummy Clone(bool markAsNew)
        {
            return this.Clone(new Fenlalio.CommonLibrary.Entities.EntityCloneConfiguration() { MarkAsNew = markAsNew });
        }
        
        /// <summary>
        /// Clones the current instance.
        /// </summary>
        /// <param name = "configuration">The clone configuration.</param>
        public virtual AlraBex.Entities.Test.Dummy Clone(Fenlalio.CommonLibrary.Entities.EntityCloneConfiguration configuration)
        {
            AlraBex.Entities.Test.Dummy tclone = new AlraBex.Entities.Test.Dummy();
            if(configuration.CleanParents)
            {
                configuration.CleanParents = false; //the lists that are being copied should not keep references to the parent 
            }
            
                tclone.ActivationDate = this.ActivationDate; 
            
                tclone.DefaultLanguage = this.DefaultLanguage; 
            
            if (this.EmailList != null && !configuration.WithoutChilds && this.EmailList.Count > 0)
            {
                tclone.EmailList = new Fenlalio.CommonLibrary.Entities.EntityList<AlraBex.Entities.Test.DummyEmail>(new System.Collections.Generic.List<AlraBex.Entities.Test.DummyEmail>(),0,int.MaxValue);
                foreach (var entity in this.EmailList)
                {
                    var value = entity.Clone(configuration);
                    value.Owner = tclone;
                    tclone.EmailList.Add(value);
                }
            }
                
                tclone.Id = this.Id; 
            
                tclone.Name = this.Name; 
            
            if (this.RecursiveList != null && !configuration.WithoutChilds && this.RecursiveList.Count > 0)
            {
                tclone.RecursiveList = new Fenlalio.CommonLibrary.Entities.EntityList<AlraBex.Entities.Test.DummyRecursiveObject>(new System.Collections.Generic.List<AlraBex.Entities.Test.DummyRecursiveObject>(),0,int.MaxValue);
                foreach (var entity in this.RecursiveList)
                {
                    var value = entity.Clone(configuration);
                    value.DummyRecursiveList = tclone;
                    tclone.RecursiveList.Add(value);
                }
            }
                
                tclone.State = this.State; 
            
                tclone.VersionNumber = this.VersionNumber; 
            
            if(configuration.MarkAsNew)
            {
                tclone.MarkNew();
                tclone.Id = Fenlalio.CommonLibrary.Entities.BaseEntity.GenerateRandomId();
            }
            
            return tclone;
        }

        #endregion //Base Business Methods

        #region Serialization

        /// <summary>
        ///  Serialization.GetSerializationTypeCode.
        /// </summary>
        public override int GetSerializationTypeCode()
        {
            return 2108472269;
        }

        /// <summary>
        ///  Serialization.GetXmlSerializationElementName.
        /// </summary>
        public override string GetXmlSerializationElementName()
        {
            return CLASS_NAME;
        }

        /// <summary>
        /// Serialization. SerializeEntityFields
        /// </summary>
        protected override void SerializeFields(System.IO.BinaryWriter bw)
        {
            if (this.ActivationDate != null)
            {
                bw.Write((short)1);
                bw.Write(this.ActivationDate.Value.Ticks);
            }
            
            if (this.DefaultLanguage != null)
            {
                bw.Write((short)10);
                bw.Write(this.DefaultLanguage);
            }
                    
            if (this.EmailList != null && (this.EmailList.Count > 0 || (this.EmailList.RemovedIds != null && this.EmailList.RemovedIds.Count > 0)))
            {
                bw.Write((short)11);
                int count = this.EmailList != null ? this.EmailList.Count : 0;
                int removedIdsCount = this.EmailList != null && this.EmailList.RemovedIds != null ? this.EmailList.RemovedIds.Count : 0;
                bw.Write(count);
                bw.Write(removedIdsCount);
                for (int i = 0; i < count; i++)
                {
                    this.EmailList[i].SerializeToBinary(bw);
                }

                for (int i = 0; i < removedIdsCount; i++)
                {
                    bw.Write((long)EmailList.RemovedIds[i]);
                }
            }
                        
            if (this.Name != null)
            {
                bw.Write((short)13);
                bw.Write((System.String)this.Name);
            }
                    
            if (this.RecursiveList != null && (this.RecursiveList.Count > 0 || (this.RecursiveList.RemovedIds != null && this.RecursiveList.RemovedIds.Count > 0)))
            {
                bw.Write((short)15);
                int count = this.RecursiveList != null ? this.RecursiveList.Count : 0;
                int removedIdsCount = this.RecursiveList != null && this.RecursiveList.RemovedIds != null ? this.RecursiveList.RemovedIds.Count : 0;
                bw.Write(count);
                bw.Write(removedIdsCount);
                for (int i = 0; i < count; i++)
                {
                    this.RecursiveList[i].SerializeToBinary(bw);
                }

                for (int i = 0; i < removedIdsCount; i++)
                {
                    bw.Write((long)RecursiveList.RemovedIds[i]);
                }
            }
                        
            bw.Write((short)16); 
            bw.Write(this.State.GetHashCode());
            bw.Write(Fenlalio.CommonLibrary.Entities.BaseEntity.GO_TO_BASE_SERIALIZATION_TOKEN);
            base.SerializeFields(bw);
        }

        /// <summary>
        /// Serialization. DeserializeEntityFields
        /// </summary>
        protected override void DeserializeFieldsFromBinary(System.IO.BinaryReader br)
        {
            for(short tag = br.ReadInt16(); tag != Fenlalio.CommonLibrary.Entities.BaseEntity.END_OF_OBJECT_SERIALIZATION_TOKEN && tag != Fenlalio.CommonLibrary.Entities.BaseEntity.END_OF_SERIALIZATION_STREAM_TOKEN; tag = br.ReadInt16())
            {
                if(tag == Fenlalio.CommonLibrary.Entities.BaseEntity.GO_TO_BASE_SERIALIZATION_TOKEN)
                {
                    base.DeserializeFieldsFromBinary(br);   
                }
                else if(tag == (short)1) 
                {
                    
                    this.ActivationDate = new DateTime(br.ReadInt64());
                    
                }
                else if(tag == (short)10) 
                {
                    
                    this.DefaultLanguage = br.ReadString();
                    
                }
                else if(tag == (short)11) 
                {
                    
                    var listCount = br.ReadInt32();
                    var listRemovedIdsCount = br.ReadInt32();
                    this.EmailList = new Fenlalio.CommonLibrary.Entities.EntityList<AlraBex.Entities.Test.DummyEmail>(listCount);
                    for (int i = 0; i < listCount; i++)
                    {
                        this.EmailList.Add((AlraBex.Entities.Test.DummyEmail)Fenlalio.CommonLibrary.Entities.BaseEntityDeserializer.DeserializeFromBinary<AlraBex.Entities.Test.DummyEmail>(br));
                    }

                    for (int i = 0; i < listRemovedIdsCount; i++)
                    {
                        this.EmailList.RemovedIds.Add(br.ReadInt64());
                    }
                    
                }
                else if(tag == (short)13) 
                {
                    
                    this.Name = (global::Fenlalio.CommonLibrary.Entities.MultiLanguageAttribute<string>)br.ReadString();
                    
                }
                else if(tag == (short)15) 
                {
                    
                    var listCount = br.ReadInt32();
                    var listRemovedIdsCount = br.ReadInt32();
                    this.RecursiveList = new Fenlalio.CommonLibrary.Entities.EntityList<AlraBex.Entities.Test.DummyRecursiveObject>(listCount);
                    for (int i = 0; i < listCount; i++)
                    {
                        this.RecursiveList.Add((AlraBex.Entities.Test.DummyRecursiveObject)Fenlalio.CommonLibrary.Entities.BaseEntityDeserializer.DeserializeFromBinary<AlraBex.Entities.Test.DummyRecursiveObject>(br));
                    }

                    for (int i = 0; i < listRemovedIdsCount; i++)
                    {
                        this.RecursiveList.RemovedIds.Add(br.ReadInt64());
                    }
                    
                }
                else if(tag == (short)16) 
                {
                    
                    this.State = (DummyStateEnum)br.ReadInt32();
                    
                }
            }
        }

        /// <summary>
        /// Serializes each field for which there is a field name.
        /// </summary>
        protected override void SerializeFieldAsXmlAttribute(System.Xml.XmlWriter writer, Fenlalio.CommonLibrary.Serialization.AttributeXmlSerializationConfig config, 
                                                            string fieldName, string attributeName)
        {
            if(string.Equals(fieldName, "ActivationDate"))
            {
                if(ActivationDate != null)
                    writer.WriteAttributeString(attributeName, ActivationDate.ToString());
                return;
            }

            if(string.Equals(fieldName, "DefaultLanguage"))
            {
                if(DefaultLanguage != null)
                    writer.WriteAttributeString(attributeName, DefaultLanguage.ToString());
                return;
            }

            if(string.Equals(fieldName, "EmailList"))
            {
                if(this.EmailList != null && this.EmailList.Count > 0)
                    writer.WriteAttributeString(attributeName, this.EmailList.ToString());
                return;
            }

            if(string.Equals(fieldName, "Name"))
            {
                if(Name != null)
                    writer.WriteAttributeString(attributeName, Name.ToString());
                return;
            }

            if(string.Equals(fieldName, "RecursiveList"))
            {
                if(this.RecursiveList != null && this.RecursiveList.Count > 0)
                    writer.WriteAttributeString(attributeName, this.RecursiveList.ToString());
                return;
            }

            if(string.Equals(fieldName, "State"))
            {
                writer.WriteAttributeString(attributeName, State.ToString());
                return;
            }


        }

        
        /// <summary>
        /// Extended attribute serialization, this is used by the GetEntitiesForAttributeSerializationExtended to serialize all the child entities in the same output stream to be idempotent.
        /// </summary>
        protected override void SerializeFieldAsXmlAttributeExtended(System.Collections.Generic.Dictionary<string, Fenlalio.CommonLibrary.Entities.BaseEntityToSerialize> aggregatedEntities, 
                    string currentPath, System.Xml.XmlWriter writer, Fenlalio.CommonLibrary.Serialization.AttributeXmlSerializationConfig config, 
                    string fieldName, string attributeName)
        {
            if(string.Equals(fieldName, "ActivationDate"))
            {
                if(ActivationDate != null)
                    writer.WriteAttributeString(attributeName, ActivationDate.ToString());
                return;
            }

            if(string.Equals(fieldName, "DefaultLanguage"))
            {
                if(DefaultLanguage != null)
                    writer.WriteAttributeString(attributeName, DefaultLanguage.ToString());
                return;
            }

            if(string.Equals(fieldName, "EmailList"))
            {
                if(this.EmailList != null && this.EmailList.Count > 0)
                    writer.WriteAttributeString(attributeName, this.EmailList.ToString());
                return;
            }

            if(string.Equals(fieldName, "Name"))
            {
                if(Name != null)
                    writer.WriteAttributeString(attributeName, Name.ToString());
                return;
            }

            if(string.Equals(fieldName, "RecursiveList"))
            {
                if(this.RecursiveList != null && this.RecursiveList.Count > 0)
                    writer.WriteAttributeString(attributeName, this.RecursiveList.ToString());
                return;
            }

            if(string.Equals(fieldName, "State"))
            {
                writer.WriteAttributeString(attributeName, State.ToString());
                return;
            }


        }

        /// <summary>
        /// Serializes each field for which there is a field name.
        /// </summary>
        protected override void SerializeFieldAsXmlElement(System.Xml.XmlWriter writer, Fenlalio.CommonLibrary.Serialization.ElementXmlSerializationConfig elemConfig, string fieldName, string elementName)
        {
            if(string.Equals(fieldName, "ActivationDate"))
            {
                if(ActivationDate != null)
                    writer.WriteElementString(elementName, ActivationDate.ToString());
                return;
            }

            if(string.Equals(fieldName, "DefaultLanguage"))
            {
                if(DefaultLanguage != null)
                    writer.WriteElementString(elementName, DefaultLanguage.ToString());
                return;
            }

            if(string.Equals(fieldName, "EmailList"))
            {
                if(this.EmailList != null && this.EmailList.Count > 0)
                {
                    writer.WriteStartElement(elementName);
                    this.EmailList.ToXml(writer, elemConfig);                    
                    writer.WriteEndElement();
                }
                return;
            }

            if(string.Equals(fieldName, "Name"))
            {
                if(Name != null)
                    writer.WriteElementString(elementName, Name.ToString());
                return;
            }

            if(string.Equals(fieldName, "RecursiveList"))
            {
                if(this.RecursiveList != null && this.RecursiveList.Count > 0)
                {
                    writer.WriteStartElement(elementName);
                    this.RecursiveList.ToXml(writer, elemConfig);                    
                    writer.WriteEndElement();
                }
                return;
            }

            if(string.Equals(fieldName, "State"))
            {
                writer.WriteElementString(elementName, State.ToString());
                return;
            }


        }

        /// <summary>
        /// Extended element serialization, this is used by the GetEntitiesForElementSerializationExtended to serialize all the child entities in the same output stream to be idempotent.
        /// </summary>
        protected override void SerializeFieldAsXmlElementExtended(System.Collections.Generic.Dictionary<string, Fenlalio.CommonLibrary.Entities.BaseEntityToSerialize> aggregatedEntities, 
                    string currentPath, System.Xml.XmlWriter writer, Fenlalio.CommonLibrary.Serialization.ElementXmlSerializationConfig elemConfig, string fieldName, 
                    string elementName)
        {
            if(string.Equals(fieldName, "ActivationDate"))
            {
                if(ActivationDate != null)
                    writer.WriteElementString(elementName, ActivationDate.ToString());
                return;
            }

            if(string.Equals(fieldName, "DefaultLanguage"))
            {
                if(DefaultLanguage != null)
                    writer.WriteElementString(elementName, DefaultLanguage.ToString());
                return;
            }

            if(string.Equals(fieldName, "EmailList"))
            {
                if(this.EmailList != null && this.EmailList.Count > 0)
                {
                    writer.WriteStartElement(elementName);
                    this.EmailList.ToXml(writer, elemConfig);                    
                    writer.WriteEndElement();
                }
                return;
            }

            if(string.Equals(fieldName, "Name"))
            {
                if(Name != null)
                    writer.WriteElementString(elementName, Name.ToString());
                return;
            }

            if(string.Equals(fieldName, "RecursiveList"))
            {
                if(this.RecursiveList != null && this.RecursiveList.Count > 0)
                {
                    writer.WriteStartElement(elementName);
                    this.RecursiveList.ToXml(writer, elemConfig);                    
                    writer.WriteEndElement();
                }
                return;
            }

            if(string.Equals(fieldName, "State"))
            {
                writer.WriteElementString(elementName, State.ToString());
                return;
            }


        }
        
        /// <summary>
        /// Serialization. DeserializeFieldDataFromXmlElement 
        /// </summary>
        protected override void DeserializeFieldFromXmlElement(System.Xml.XmlReader reader, string fieldName,  Fenlalio.CommonLibrary.Serialization.ElementXmlSerializationConfig elemConfig)
        {
            if(string.Equals(fieldName, "ActivationDate"))
            {
                reader.Read();
                this.ActivationDate = Convert.ToDateTime(reader.Value);
                reader.Read();
                return;
            }

            if(string.Equals(fieldName, "DefaultLanguage"))
            {
                reader.Read();
                this.DefaultLanguage = reader.Value;
                reader.Read();
                return;
            }

            if(string.Equals(fieldName, "EmailList"))
            {
                this.EmailList = new Fenlalio.CommonLibrary.Entities.EntityList<AlraBex.Entities.Test.DummyEmail>(reader, elemConfig);                
                return;
            }

            if(string.Equals(fieldName, "Name"))
            {
                reader.Read();
                this.Name = (global::Fenlalio.CommonLibrary.Entities.MultiLanguageAttribute<string>)reader.Value;
                reader.Read();
                return;
            }

            if(string.Equals(fieldName, "RecursiveList"))
            {
                this.RecursiveList = new Fenlalio.CommonLibrary.Entities.EntityList<AlraBex.Entities.Test.DummyRecursiveObject>(reader, elemConfig);                
                return;
            }

            if(string.Equals(fieldName, "State"))
            {
                reader.Read();
                this.State = (AlraBex.Entities.Test.DummyStateEnum) Enum.Parse(typeof(AlraBex.Entities.Test.DummyStateEnum), reader.Value);
                reader.Read();
                return;
            }

        
        }

        /// <summary>
        /// Strong setter. public void SetFieldValue
        /// </summary>
        public override void SetFieldValue(string fieldName, string fieldValue)
        {
            if(string.Equals(fieldName, "ActivationDate"))
            {
                this._ActivationDate = Convert.ToDateTime(fieldValue);
                return;
            }

            if(string.Equals(fieldName, "DefaultLanguage"))
            {
                this._DefaultLanguage = fieldValue;
                return;
            }

            if(string.Equals(fieldName, "EmailList"))
            {
                throw new NotSupportedException(@"Cannot set the value of the composition field named ""EmailList"" from a String because its not supported!");
            }

            if(string.Equals(fieldName, "Name"))
            {
                this._Name = (global::Fenlalio.CommonLibrary.Entities.MultiLanguageAttribute<string>)fieldValue;
                return;
            }

            if(string.Equals(fieldName, "RecursiveList"))
            {
                throw new NotSupportedException(@"Cannot set the value of the composition field named ""RecursiveList"" from a String because its not supported!");
            }

            if(string.Equals(fieldName, "State"))
            {
                this._State = (AlraBex.Entities.Test.DummyStateEnum) Enum.Parse(typeof(AlraBex.Entities.Test.DummyStateEnum), fieldValue);
                return;
            }


        }
        #endregion //Serialization

        #region Aggregations
        /// <summary>
        /// Sets the value of an aggregation field; throws exception if the field name is not supported.
        /// </summary>
        /// <param name= "fieldName">The name of the aggregation property in the C# class.</param>      
        public override void SetAggregationValue(string fieldName, Fenlalio.CommonLibrary.Entities.BaseEntity value)
        {
            throw new NotSupportedException(string.Format("Unknown Aggregation field: {0}!", fieldName));
        }

        /// <summary>
        ///  Gets information about all the aggregations for the current object.
        /// </summary>
        /// <returns>Returns a List, that is never null, containing AggregationPropertyInformation for each aggregation field and the current value for it.</returns>
        public override List<Fenlalio.CommonLibrary.Entities.AggregationPropertyInformation> GetAggregationsInfo()
        {
            List<Fenlalio.CommonLibrary.Entities.AggregationPropertyInformation> res = new List<Fenlalio.CommonLibrary.Entities.AggregationPropertyInformation>();
            return res;
        }
        #endregion //Aggregations


        #region Compositions

        /// <summary>
        /// Marks all compositions of current instance as new.
        /// </summary>
        public override void MarkCompositionsNew(bool deep)
        {
            foreach (AlraBex.Entities.Test.DummyEmail emailListTItem in this.EmailList)
            {
                emailListTItem.MarkNew(deep);
            }
            
            foreach (AlraBex.Entities.Test.DummyRecursiveObject recursiveListTItem in this.RecursiveList)
            {
                recursiveListTItem.MarkNew(deep);
            }
            
        }
        
        #endregion //Compositions

        #region Xml serialization specific 
          
        /// <summary>
        /// ExposedForTestingOnly(Try using GetXmlSerializationConfig instead).
        /// </summary> 
        public override Fenlalio.CommonLibrary.Serialization.XmlSerializationConfig GetDefaultXmlSerializationConfiguration()
        {
            if(_defaultXmlConfig == null)
            {
                lock(_xmlConfigLockObj)
                {
                    if(_defaultXmlConfig == null)
                    {
                        var config = new Fenlalio.CommonLibrary.Serialization.XmlSerializationConfig();
                        var attribConf = new Fenlalio.CommonLibrary.Serialization.AttributeXmlSerializationConfig();
                        var elementConf = new Fenlalio.CommonLibrary.Serialization.ElementXmlSerializationConfig();
                        config.AddFieldSerialization("Id", attribConf);
                        config.AddFieldSerialization("VersionNumber", attribConf);
                        config.AddFieldSerialization("ActivationDate", attribConf);
                        config.AddFieldSerialization("DefaultLanguage", attribConf);
                        config.AddFieldSerialization("EmailList", elementConf);
                        config.AddFieldSerialization("Name", attribConf);
                        config.AddFieldSerialization("RecursiveList", elementConf);
                        config.AddFieldSerialization("State", attribConf);
                        _defaultXmlConfig = config;
                    }
                }
            }
            
            return _defaultXmlConfig;
        }
        #endregion //Xml serialization specific 

        #region Equality and Comparison
        /// <summary>
        /// Shallow compare or uses BaseEntityComparisonOptionsHandler if one has been specified.
        /// </summary>
        public override bool Equals(object other)
        {
            return other is AlraBex.Entities.Test.Dummy && this.Equals((AlraBex.Entities.Test.Dummy)other, (Fenlalio.CommonLibrary.Entities.BaseEntityComparisonOptionsCollection)null);
        }

        /// <summary>
        /// Fixes VS warning about missing GetHashCode.
        /// </summary>
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// Shallow compare with Compare Options Collection specification.
        /// </summary> 
        public bool Equals(AlraBex.Entities.Test.Dummy other, Fenlalio.CommonLibrary.Entities.BaseEntityComparisonOptionsCollection compareOptionsList)
        {
            return this.Equals(other, compareOptionsList, (Fenlalio.CommonLibrary.Entities.BaseEntityComparisonOptionsShouldCompareObjectsHandler)null);
        }

        /// <summary>
        /// Shallow compare, Compare Options Collection specification and BaseEntityComparisonOptionsShouldCompareObjectsHandler.
        /// </summary> 
        public bool Equals(AlraBex.Entities.Test.Dummy other, Fenlalio.CommonLibrary.Entities.BaseEntityComparisonOptionsCollection compareOptionsList, Fenlalio.CommonLibrary.Entities.BaseEntityComparisonOptionsShouldCompareObjectsHandler compareHandler)
        {
            bool result = true;
           
            if(compareHandler == null || compareHandler(this, other))
            {
                if (other != null)
                {
                    var options = compareOptionsList != null ? compareOptionsList.GetOptionsForType(base.GetType()) : null;
                    
                    bool compareAllValues = options == null || options.CompareAllValues;
                    if(result)
                    {
                        if (options == null || options.ShouldCompare(@"ActivationDate"))
                        {
                            if (other.ActivationDate == null && this.ActivationDate == null)
                            {
                                result = true;
                            }
                            else if(this.ActivationDate != null && other.ActivationDate != null)
                            {
                                result = ActivationDate.Equals(other.ActivationDate);
                            }
                            else
                            {
                                result = false;
                            }
                        }
                    }


                    if(result)
                    {
                        if (options == null || options.ShouldCompare(@"DefaultLanguage"))
                        {
                            if (other.DefaultLanguage == null && this.DefaultLanguage == null)
                            {
                                result = true;
                            }
                            else if(this.DefaultLanguage != null && other.DefaultLanguage != null)
                            {
                               result = DefaultLanguage.Equals(other.DefaultLanguage);
                            }
                            else
                            {
                                result = false;
                            }
                        }
                    }

                    if(result)
                    {
                        if (options == null || options.ShouldCompare(@"EmailList"))
                        {
                            if (other.EmailList == null && this.EmailList == null)
                            {
                                result = true;
                            }
                            else if (this.EmailList != null && other.EmailList != null)
                            {
                                if (EmailList.Count == other.EmailList.Count)
                                {
                                  for(int i = 0; result && i < EmailList.Count; i++)
                                  {
                                     if (EmailList[i] == null && other.EmailList[i] == null)
                                     {
                                        result = true;
                                     }
                                     else if (EmailList[i] != null && other.EmailList[i] != null)
                                     {
                                        result = EmailList[i].Equals(other.EmailList[i], compareOptionsList, compareHandler);
                                     }
                                     else 
                                     {
                                        result = false;
                                     }    
                                  }
                                }
                                else
                                {
                                    result = false;
                                }
                            }
                            else
                            {
                                result = false;
                            }
                        }
                    }

                    if(result && compareAllValues)
                    {
                        if(options == null || options.ShouldCompare(@"Id"))
                        {
                        result = Id.Equals(other.Id);
                        }

                    }

                    if(result)
                    {
                        if (options == null || options.ShouldCompare(@"Name"))
                        {
                            if (other.Name == null && this.Name == null)
                            {
                                result = true;
                            }
                            else if(this.Name != null && other.Name != null)
                            {
                               result = Name.Equals(other.Name);
                            }
                            else
                            {
                                result = false;
                            }
                        }
                    }

                    if(result)
                    {
                        if (options == null || options.ShouldCompare(@"RecursiveList"))
                        {
                            if (other.RecursiveList == null && this.RecursiveList == null)
                            {
                                result = true;
                            }
                            else if (this.RecursiveList != null && other.RecursiveList != null)
                            {
                                if (RecursiveList.Count == other.RecursiveList.Count)
                                {
                                  for(int i = 0; result && i < RecursiveList.Count; i++)
                                  {
                                     if (RecursiveList[i] == null && other.RecursiveList[i] == null)
                                     {
                                        result = true;
                                     }
                                     else if (RecursiveList[i] != null && other.RecursiveList[i] != null)
                                     {
                                        result = RecursiveList[i].Equals(other.RecursiveList[i], compareOptionsList, compareHandler);
                                     }
                                     else 
                                     {
                                        result = false;
                                     }    
                                  }
                                }
                                else
                                {
                                    result = false;
                                }
                            }
                            else
                            {
                                result = false;
                            }
                        }
                    }

                    if (result && (options == null || options.ShouldCompare(@"State")))
                    {
                        result = State.Equals(other.State);
                    }

                    
                }
                else
                {
                    result = false;
                }
            }
        
            return result;
        }
        #endregion //Equality and Comparison

        #region Repository methods
        public override Fenlalio.CommonLibrary.Entities.Repository GetRepository()
        {
            return AlraBex.Entities.Test.Dummy.Repository;
        }
        #endregion //Repository methods

        #region AutoMerge specific
            
        /// <summary>
        /// Returns true if the current entity can be auto merged with the specified entity.
        /// </summary> 
        /// <returns>Returns true if the current entity can be auto merged with the specified entity.</returns>
        public override bool AutoMergeIsPossible(Fenlalio.CommonLibrary.Entities.BaseEntity entity)
        {
            AlraBex.Entities.Test.Dummy _other = (AlraBex.Entities.Test.Dummy)entity;
            if(this.DirtyProperties != null && this.DirtyProperties.Count > 0)
            {
                foreach(string _key in this.DirtyProperties)
                {
                    switch(_key)
                    {
                        case "ActivationDate":
                        {
                            if(!object.Equals(this.GetPersistenceValue("ActivationDate"), _other.ActivationDate))
                            {
                                return false;
                            }
                            break;
                            
                        }
                        
                        case "DefaultLanguage":
                        {
                            if(!object.Equals(this.GetPersistenceValue("DefaultLanguage"), _other.DefaultLanguage))
                            {
                                return false;
                            }
                            break;
                            
                        }
                        
                        case "Name":
                        {
                            if(!object.Equals(this.GetPersistenceValue("Name"), _other.Name))
                            {
                                return false;
                            }
                            break;
                            
                        }
                        
                        case "State":
                        {
                            if(!this.GetPersistenceValue("State").Equals(_other.State))
                            {
                                return false;
                            }
                            break;
                            
                        }
                        
                    }
                }
            }

            return true;
        }

        /// <summary>
        /// Takes the changes that were made to the entity parameter and applies them to self, except to the properties self has changed.
        /// </summary> 
        public override void MergeVersions(Fenlalio.CommonLibrary.Entities.BaseEntity entity)
        {
           
            AlraBex.Entities.Test.Dummy _other = (AlraBex.Entities.Test.Dummy)entity;
            
            if (DirtyProperties == null || !DirtyProperties.ContainsKey("ActivationDate")) this.ActivationDate = _other.ActivationDate;
            
            if (DirtyProperties == null || !DirtyProperties.ContainsKey("DefaultLanguage")) this.DefaultLanguage = _other.DefaultLanguage;
            
            if (DirtyProperties == null || !DirtyProperties.ContainsKey("Name")) this.Name = _other.Name;
            
            if (DirtyProperties == null || !DirtyProperties.ContainsKey("State")) this.State = _other.State;
            
            this.VersionNumber = _other.VersionNumber;
            
        }
        #endregion AutoMerge specific

        #region Database operations
        
        /// <summary>
        /// Called after a persist operation is completed.
        /// </summary>
        protected override void OnAfterPersist()
        {
            base.OnAfterPersist();
            if (this.EmailListFilled)
            {
                foreach (AlraBex.Entities.Test.DummyEmail child in this.EmailList)
                {
                    child.IsDirty = false;
                    child.AfterPersist();
                }
            }
            
            if (this.EmailListRemovedIdsFilled)
            {
                if (this.EmailList.RemovedIds != null)
                {
                    this.EmailList.RemovedIds.Clear();
                }
            }
            
            if (this.RecursiveListFilled)
            {
                foreach (AlraBex.Entities.Test.DummyRecursiveObject child in this.RecursiveList)
                {
                    child.IsDirty = false;
                    child.AfterPersist();
                }
            }
            
            if (this.RecursiveListRemovedIdsFilled)
            {
                if (this.RecursiveList.RemovedIds != null)
                {
                    this.RecursiveList.RemovedIds.Clear();
                }
            }
            
        }
       
        ///  <summary>
        ///  Database operations.Fill
        ///  </summary>
        protected override void FillInternal(System.Data.IDataReader dr)
        {
            base.FillInternal(dr);
           
            if(!(dr.IsDBNull(dr.GetOrdinal(@"ActivationDate"))))
            { 
                this._ActivationDate = BaseEntity.GetDateTime(dr, @"ActivationDate");
            }
            if(!(dr.IsDBNull(dr.GetOrdinal(@"DefaultLanguage"))))
            { 
                this._DefaultLanguage = BaseEntity.GetString(dr, @"DefaultLanguage");
            }
            if(!(dr.IsDBNull(dr.GetOrdinal(@"Name"))))
            { 
                this._Name = new Fenlalio.CommonLibrary.Entities.MultiLanguageAttribute<string>(System.Globalization.CultureInfo.GetCultureInfo(BaseEntity.GetString(dr, @"DefaultLanguage")));
            }
            if(!(dr.IsDBNull(dr.GetOrdinal(@"State"))))
            { 
                this._State = (AlraBex.Entities.Test.DummyStateEnum)BaseEntity.GetInt32(dr, @"State");
            }
        }
        
        #endregion //Database operations
 

        #region Transient Methods
        #region Font Search Methods
        /// <summary>
        /// Specifies if indexed searched will be performed on this type or not.
        /// </summary>
        public static bool IsIndexable
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// This method will return a list with the values contained by the multi language attributes.
        /// </summary>
        public override List<MultiLanguageEntry> GetMultiLanguageEntries()
        {
            List<MultiLanguageEntry> toRet = new List<MultiLanguageEntry>();
            if(this.Name != null)
            {
                foreach(KeyValuePair<CultureInfo, string> val in this.Name.Values)
                {
                    var entry = new MultiLanguageEntry();
                    entry.InstanceId = this.Id;
                    entry.ColumnName = "Name";
                    entry.ColumnLanguage = val.Key.Name;
                    entry.ColumnValue = val.Value;
                    toRet.Add(entry);
                }
            }

            return toRet;
        }
        #endregion //Font Search Methods
        #region Extra Validation

        /// <summary>
        ///  Override this method in the children class to specify all the custom validation rules.
        /// </summary>
        public virtual void Validate()
        {

        }

        #endregion //Extra Validation 
        #endregion


    }
}
