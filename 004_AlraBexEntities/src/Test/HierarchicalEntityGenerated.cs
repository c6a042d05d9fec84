namespace AlraBex.Entities.Test
{
	using System;
	using System.Collections.Generic;
	using System.Data;
	using System.Xml;
	using System.Xml.Serialization;
	using System.Linq;
	using System.Transactions;

	using Fenlalio.CommonLibrary.Entities;
    using Fenlalio.CommonLibrary.Common;

	[System.CodeDom.Compiler.GeneratedCode("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
	[System.Serializable()]
	[Fenlalio.CommonLibrary.Entities.BaseEntityMetaDataAttribute(TypeCode=737579463, XmlElementName="AlraBex.Entities.Test.HierarchicalEntity")]
	public abstract class HierarchicalEntityGenerated : Fenlalio.CommonLibrary.Entities.BaseEntity
	{
        #region Constants
		public const string CLASS_NAME = "AlraBex.Entities.Test.HierarchicalEntity";
		public const string ENTITY_NAME = "HierarchicalEntity";

        #endregion
	
		#region Fields
		private Fenlalio.CommonLibrary.Entities.EntityList<AlraBex.Entities.Test.HierarchicalEntity> _Children;
		private AlraBex.Entities.Test.HierarchicalEntity _Child;		
		private AlraBex.Entities.Test.HierarchicalEntity _ReqChild;
		private Fenlalio.CommonLibrary.Entities.AggregationList _AgrChildrenIds;
		private Fenlalio.CommonLibrary.Entities.EntityList<AlraBex.Entities.Test.HierarchicalEntity> _AgrChildren;
		private System.Nullable<long> _AgrChildId;
		private AlraBex.Entities.Test.HierarchicalEntity _AgrChild;
		private System.Nullable<long> _ReqAgrChildId;
		private AlraBex.Entities.Test.HierarchicalEntity _ReqAgrChild;
		private System.Nullable<long> _HierarchicalEntityChildrenId;
        private AlraBex.Entities.Test.HierarchicalEntity _HierarchicalEntityChildren;
		private System.Nullable<long> _HierarchicalEntityChildId;
		private AlraBex.Entities.Test.HierarchicalEntity _HierarchicalEntityChild;
		private System.Nullable<long> _HierarchicalEntityReqChildId;
		private AlraBex.Entities.Test.HierarchicalEntity _HierarchicalEntityReqChild;		
		private static object _xmlConfigLockObj = new object();
        private static Fenlalio.CommonLibrary.Serialization.XmlSerializationConfig _defaultXmlConfig = null;
        private static string dataBaseName = "MDATests";

        #endregion Fields
        #region Constructors
		protected HierarchicalEntityGenerated(){}
        #endregion
        
		#region Properties
		public override string ClassName
        {
			get { return HierarchicalEntity.CLASS_NAME; }
		}
        public override string EntityName
        {
            get { return HierarchicalEntity.ENTITY_NAME; }
        }
        [System.Xml.Serialization.XmlIgnore]
		public virtual Fenlalio.CommonLibrary.Entities.EntityList<AlraBex.Entities.Test.HierarchicalEntity> Children
		{
			get 
            {
				if(_Children == null)
				{
                    if(IsNew || Id <= 0 || this.RuntimeState == BaseEntityStateEnum.Deleted)
                    {
                        _Children = new EntityList<AlraBex.Entities.Test.HierarchicalEntity>(new List<AlraBex.Entities.Test.HierarchicalEntity>(), 0, int.MaxValue);
                    }
                    else if(Id > 0)
                    {
                        _Children = Repository.ByHierarchicalEntityChildren(this.Id);
                        foreach(HierarchicalEntity item in _Children)
                        {
                            item.HierarchicalEntityChildren = (HierarchicalEntity)this;
                        }                        
                    }
                    _Children.AddedItem += new Fenlalio.CommonLibrary.Collections.CustomListEventHandler<HierarchicalEntity>(this.OnHierarchicalEntityAddedToChildren);
                    _Children.RemovedItem += new Fenlalio.CommonLibrary.Collections.CustomListEventHandler<HierarchicalEntity>(this.OnHierarchicalEntityRemovedFromChildren);
				}
				return _Children;
			}
			set
			{
                if(_Children != value)
                {
                    if(_Children != null)
                    {
                        _Children.AddedItem -= new Fenlalio.CommonLibrary.Collections.CustomListEventHandler<HierarchicalEntity>(this.OnHierarchicalEntityAddedToChildren);
                        _Children.RemovedItem -= new Fenlalio.CommonLibrary.Collections.CustomListEventHandler<HierarchicalEntity>(this.OnHierarchicalEntityRemovedFromChildren);

                        foreach(HierarchicalEntity item in _Children)
                        {
                            item.HierarchicalEntityChildren = null;
                        }
                    }
                    _Children = value;
                    if(_Children != null)
                    {
                        _Children.AddedItem += new Fenlalio.CommonLibrary.Collections.CustomListEventHandler<HierarchicalEntity>(this.OnHierarchicalEntityAddedToChildren);
                        _Children.RemovedItem += new Fenlalio.CommonLibrary.Collections.CustomListEventHandler<HierarchicalEntity>(this.OnHierarchicalEntityRemovedFromChildren);
                    
                        foreach(HierarchicalEntity item in _Children)
                        {
                            item.HierarchicalEntityChildren = (HierarchicalEntity)this;
                        }
                    }
                }
			}
		}
        protected virtual void OnHierarchicalEntityAddedToChildren(Fenlalio.CommonLibrary.Collections.CustomListEventArgs<HierarchicalEntity> args)
        {
            args.Item.HierarchicalEntityChildren = (HierarchicalEntity)this;
        }
        protected virtual void OnHierarchicalEntityRemovedFromChildren(Fenlalio.CommonLibrary.Collections.CustomListEventArgs<HierarchicalEntity> args)
        {
            args.Item.HierarchicalEntityChildren = null;
        }
        public virtual bool ChildrenFilled
		{
			get
			{
				return _Children != null && _Children.Count > 0;
			}
		}
		public virtual bool ChildrenRemovedIdsFilled
        {
            get
            {
                return _Children != null && _Children.RemovedIds.Count > 0;
            }
        }
		[System.Xml.Serialization.XmlIgnore]
		public virtual AlraBex.Entities.Test.HierarchicalEntity Child
		{
			get 
            {
				if(_Child == null && this.Id > 0 && this.RuntimeState != BaseEntityStateEnum.Deleted)
				{
					_Child = Repository.ByHierarchicalEntityChild(this.Id);

                    if(_Child != null)
                    {
                        _Child.HierarchicalEntityChild = (HierarchicalEntity)this;
                    }
				}
				return _Child;
			}
			set
			{
				if(_Child != value)
				{
					if(_Child != null)
					{
						_Child.HierarchicalEntityChild = null;
					}

					_Child = value;
					if(_Child != null)
					{
						_Child.HierarchicalEntityChild = (HierarchicalEntity)this;
					}
				}
			}
		}

		public virtual bool ChildFilled
		{
			get
			{
				return _Child != null;
			}
		}
		[System.Xml.Serialization.XmlIgnore]
		public virtual AlraBex.Entities.Test.HierarchicalEntity ReqChild
		{
			get 
            {
				if(_ReqChild == null && this.Id > 0 && this.RuntimeState != BaseEntityStateEnum.Deleted)
				{
					_ReqChild = Repository.ByHierarchicalEntityReqChild(this.Id);

                    if(_ReqChild != null)
                    {
                        _ReqChild.HierarchicalEntityReqChild = (HierarchicalEntity)this;
                    }
				}
				return _ReqChild;
			}
			set
			{
				if(_ReqChild != value)
				{
					if(_ReqChild != null)
					{
						_ReqChild.HierarchicalEntityReqChild = null;
					}

					_ReqChild = value;
					if(_ReqChild != null)
					{
						_ReqChild.HierarchicalEntityReqChild = (HierarchicalEntity)this;
					}
				}
			}
		}

		public virtual bool ReqChildFilled
		{
			get
			{
				return _ReqChild != null;
			}
		}
		[System.Xml.Serialization.XmlIgnore]
		public virtual Fenlalio.CommonLibrary.Entities.EntityList<AlraBex.Entities.Test.HierarchicalEntity> AgrChildren
		{
			get 
            {
				if(_AgrChildren == null)
				{
                    if(IsNew || Id <= 0 || this.RuntimeState == BaseEntityStateEnum.Deleted)
                    {
                        _AgrChildren = new EntityList<AlraBex.Entities.Test.HierarchicalEntity>(new List<AlraBex.Entities.Test.HierarchicalEntity>(), 0, int.MaxValue);
                        _AgrChildrenIds = new AggregationList();
                    }
                    else if(Id > 0)
                    {
                        _AgrChildren = Repository.ByHierarchicalEntityAgrChildren(this.Id);
                        if(_AgrChildrenIds == null)
                        {
                            _AgrChildrenIds = new AggregationList();
                        }

                        _AgrChildrenIds.AddRange(_AgrChildren.ConvertAll<long>(inAggItem => inAggItem.Id));
                        _AgrChildrenIds.MarkAsSaved();
                        
                    }
                    _AgrChildren.AddedItem += args =>
                                                // Add the item Id to the AgrChildrens's ids list.
                                                this._AgrChildrenIds.Insert(args.Index, args.Item.Id);
                    _AgrChildren.RemovedItem += args =>
                                                // Removing from the AgrChildrens's ids list.
                                                this._AgrChildrenIds.RemoveAt(args.Index);
                     _AgrChildren.ReplacedItem += args =>
                            {
                                //Updating value in the AgrChildrens's ids list.
                                _AgrChildrenIds.Insert(args.Index, args.ReplacingItem.Id);
                                _AgrChildrenIds.Remove(args.ReplacedItem.Id);
                            };
				}
				return _AgrChildren;
			}
			internal set
			{
                if(this.RuntimeState == BaseEntityStateEnum.Deserialized)
                {
                    _AgrChildren = value;

                    this._AgrChildrenIds = new AggregationList();
                    if(_AgrChildren != null)
                    {
                        _AgrChildrenIds.AddRange(_AgrChildren.ConvertAll<long>(inAggItem => inAggItem.Id));
                        
                        _AgrChildren.AddedItem += args =>
                            _AgrChildrenIds.Insert(args.Index, args.Item.Id);
                        _AgrChildren.RemovedItem += args =>
                            _AgrChildrenIds.RemoveAt(args.Index);
                        _AgrChildren.ReplacedItem += args =>
                        {
                            //Updating value in the AgrChildrens's ids list.
                            _AgrChildrenIds.Insert(args.Index, args.ReplacingItem.Id);
                            _AgrChildrenIds.Remove(args.ReplacedItem.Id);
                        };
                    }
                }
			}
		}
		public virtual AggregationList AgrChildrenIds
		{
			get
			{
				if(_AgrChildrenIds == null)
				{
					_AgrChildrenIds = new AggregationList(AgrChildren.ConvertAll<long>(inItem => inItem.Id));
				}
				return _AgrChildrenIds;
			}
			set
			{
				if(!CompareProperty(_AgrChildrenIds, value))
				{
                    if(_AgrChildren != null)
                    {
                        _AgrChildren = null;
                    }
                    this.AddPersistenceValue("AgrChildrenIds", _AgrChildrenIds);
					_AgrChildrenIds = value;
				}
			}
		}
		
		public virtual bool AgrChildrenFilled
		{
			get
			{
				return _AgrChildrenIds != null && _AgrChildrenIds.Count > 0;
			}
		}

		public virtual bool AgrChildrenRemovedIdsFilled
		{
			get
			{
				return _AgrChildrenIds != null && _AgrChildrenIds.RemovedIds != null && _AgrChildrenIds.RemovedIds.Count > 0;
			}
		}

		public virtual bool AgrChildrenAddedIdsFilled
		{
			get
			{
				return _AgrChildrenIds != null && _AgrChildrenIds.AddedIds != null && _AgrChildrenIds.AddedIds.Count > 0;
			}
		}

		[System.Xml.Serialization.XmlIgnore]
		public virtual AlraBex.Entities.Test.HierarchicalEntity AgrChild
		{
			get 
            {
                if(this.RuntimeState != BaseEntityStateEnum.Deleted && _AgrChild == null && _AgrChildId > 0)
				{
                    _AgrChild = Repository.GetById(_AgrChildId.Value);
				}
				return _AgrChild;
			}
			set
			{
				if(_AgrChild != value)
				{
					_AgrChild = value;
				}
				
				if(value == null)
				{
					this.AgrChildId = null;
					return;
				}
				this.AgrChildId = _AgrChild.Id;
			}
		}
		
		public virtual System.Nullable<long> AgrChildId
		{
			get 
            {
                if (this._AgrChild != null && (this._AgrChild.Id != _AgrChildId.GetValueOrDefault() || !_AgrChildId.HasValue))
                {
                    this._AgrChildId = this._AgrChild.Id;
                }
				return _AgrChildId;
			}
			set
			{
				if(!CompareProperty(_AgrChildId, value))
				{
                    if (_AgrChild != null && _AgrChild.Id != value)
                    {
                        this._AgrChild = null;
                    }
                    this.AddPersistenceValue("AgrChildId", _AgrChildId);
                    _AgrChildId = value;
				}
			}
		}

		public virtual bool AgrChildFilled
		{
			get
			{
				return _AgrChildId.HasValue;
			}
		}
		[System.Xml.Serialization.XmlIgnore]
		public virtual AlraBex.Entities.Test.HierarchicalEntity ReqAgrChild
		{
			get 
            {
                if(this.RuntimeState != BaseEntityStateEnum.Deleted && _ReqAgrChild == null && _ReqAgrChildId > 0)
				{
                    _ReqAgrChild = Repository.GetById(_ReqAgrChildId.Value);
				}
				return _ReqAgrChild;
			}
			set
			{
				if(_ReqAgrChild != value)
				{
					_ReqAgrChild = value;
				}
				
				if(value == null)
				{
					this.ReqAgrChildId = null;
					return;
				}
				this.ReqAgrChildId = _ReqAgrChild.Id;
			}
		}
		
		public virtual System.Nullable<long> ReqAgrChildId
		{
			get 
            {
                if (this._ReqAgrChild != null && (this._ReqAgrChild.Id != _ReqAgrChildId.GetValueOrDefault() || !_ReqAgrChildId.HasValue))
                {
                    this._ReqAgrChildId = this._ReqAgrChild.Id;
                }
				return _ReqAgrChildId;
			}
			set
			{
				if(!CompareProperty(_ReqAgrChildId, value))
				{
                    if (_ReqAgrChild != null && _ReqAgrChild.Id != value)
                    {
                        this._ReqAgrChild = null;
                    }
                    this.AddPersistenceValue("ReqAgrChildId", _ReqAgrChildId);
                    _ReqAgrChildId = value;
				}
			}
		}

		public virtual bool ReqAgrChildFilled
		{
			get
			{
				return _ReqAgrChildId.HasValue;
			}
		}
		[System.Xml.Serialization.XmlIgnore]
		public virtual AlraBex.Entities.Test.HierarchicalEntity HierarchicalEntityChildren
		{
			get 
            {
                if(this.RuntimeState != BaseEntityStateEnum.Deleted && _HierarchicalEntityChildren == null && _HierarchicalEntityChildrenId > 0)
				{
                    _HierarchicalEntityChildren = Repository.GetById(_HierarchicalEntityChildrenId.Value);
				}
				return _HierarchicalEntityChildren;
			}
			set
			{
				if(_HierarchicalEntityChildren != value)
				{
					_HierarchicalEntityChildren = value;
				}
				
				if(value == null)
				{
					this.HierarchicalEntityChildrenId = null;
					return;
				}
				this.HierarchicalEntityChildrenId = _HierarchicalEntityChildren.Id;
			}
		}
		
		public virtual System.Nullable<long> HierarchicalEntityChildrenId
		{
			get 
            {
                if (this._HierarchicalEntityChildren != null && (this._HierarchicalEntityChildren.Id != _HierarchicalEntityChildrenId.GetValueOrDefault() || !_HierarchicalEntityChildrenId.HasValue))
                {
                    this._HierarchicalEntityChildrenId = this._HierarchicalEntityChildren.Id;
                }
				return _HierarchicalEntityChildrenId;
			}
			set
			{
				if(!CompareProperty(_HierarchicalEntityChildrenId, value))
				{
                    if (_HierarchicalEntityChildren != null && _HierarchicalEntityChildren.Id != value)
                    {
                        this._HierarchicalEntityChildren = null;
                    }
                    this.AddPersistenceValue("HierarchicalEntityChildrenId", _HierarchicalEntityChildrenId);
                    _HierarchicalEntityChildrenId = value;
				}
			}
		}

		public virtual bool HierarchicalEntityChildrenFilled
		{
			get
			{
				return _HierarchicalEntityChildrenId.HasValue;
			}
		}
		[System.Xml.Serialization.XmlIgnore]
		public virtual AlraBex.Entities.Test.HierarchicalEntity HierarchicalEntityChild
		{
			get 
            {
                if(this.RuntimeState != BaseEntityStateEnum.Deleted && _HierarchicalEntityChild == null && _HierarchicalEntityChildId > 0)
				{
                    _HierarchicalEntityChild = Repository.GetById(_HierarchicalEntityChildId.Value);
				}
				return _HierarchicalEntityChild;
			}
			set
			{
				if(_HierarchicalEntityChild != value)
				{
					_HierarchicalEntityChild = value;
				}
				
				if(value == null)
				{
					this.HierarchicalEntityChildId = null;
					return;
				}
				this.HierarchicalEntityChildId = _HierarchicalEntityChild.Id;
			}
		}
		
		public virtual System.Nullable<long> HierarchicalEntityChildId
		{
			get 
            {
                if (this._HierarchicalEntityChild != null && (this._HierarchicalEntityChild.Id != _HierarchicalEntityChildId.GetValueOrDefault() || !_HierarchicalEntityChildId.HasValue))
                {
                    this._HierarchicalEntityChildId = this._HierarchicalEntityChild.Id;
                }
				return _HierarchicalEntityChildId;
			}
			set
			{
				if(!CompareProperty(_HierarchicalEntityChildId, value))
				{
                    if (_HierarchicalEntityChild != null && _HierarchicalEntityChild.Id != value)
                    {
                        this._HierarchicalEntityChild = null;
                    }
                    this.AddPersistenceValue("HierarchicalEntityChildId", _HierarchicalEntityChildId);
                    _HierarchicalEntityChildId = value;
				}
			}
		}

		public virtual bool HierarchicalEntityChildFilled
		{
			get
			{
				return _HierarchicalEntityChildId.HasValue;
			}
		}
		[System.Xml.Serialization.XmlIgnore]
		public virtual AlraBex.Entities.Test.HierarchicalEntity HierarchicalEntityReqChild
		{
			get 
            {
                if(this.RuntimeState != BaseEntityStateEnum.Deleted && _HierarchicalEntityReqChild == null && _HierarchicalEntityReqChildId > 0)
				{
                    _HierarchicalEntityReqChild = Repository.GetById(_HierarchicalEntityReqChildId.Value);
				}
				return _HierarchicalEntityReqChild;
			}
			set
			{
				if(_HierarchicalEntityReqChild != value)
				{
					_HierarchicalEntityReqChild = value;
				}
				
				if(value == null)
				{
					this.HierarchicalEntityReqChildId = null;
					return;
				}
				this.HierarchicalEntityReqChildId = _HierarchicalEntityReqChild.Id;
			}
		}
		
		public virtual System.Nullable<long> HierarchicalEntityReqChildId
		{
			get 
            {
                if (this._HierarchicalEntityReqChild != null && (this._HierarchicalEntityReqChild.Id != _HierarchicalEntityReqChildId.GetValueOrDefault() || !_HierarchicalEntityReqChildId.HasValue))
                {
                    this._HierarchicalEntityReqChildId = this._HierarchicalEntityReqChild.Id;
                }
				return _HierarchicalEntityReqChildId;
			}
			set
			{
				if(!CompareProperty(_HierarchicalEntityReqChildId, value))
				{
                    if (_HierarchicalEntityReqChild != null && _HierarchicalEntityReqChild.Id != value)
                    {
                        this._HierarchicalEntityReqChild = null;
                    }
                    this.AddPersistenceValue("HierarchicalEntityReqChildId", _HierarchicalEntityReqChildId);
                    _HierarchicalEntityReqChildId = value;
				}
			}
		}

		public virtual bool HierarchicalEntityReqChildFilled
		{
			get
			{
				return _HierarchicalEntityReqChildId.HasValue;
			}
		}

        public override string GetEntityUniqueCode 
        {
            get 
            {
                return Id.ToString();
            }
        }

        #endregion
        #region Custom Code
        #region Support for Repository
        private static HierarchicalEntityRepository repository = null;
        public static HierarchicalEntityRepository Repository
        {
            get
            {
                if (repository == null)
                {
                    lock (typeof(HierarchicalEntity))
                    {
                        if (repository == null)
                        {
                            HierarchicalEntityRepository newRepository = new HierarchicalEntityRepository(HierarchicalEntity.dataBaseName);
                            newRepository.Initialize();
                            repository = newRepository;
                        }
                    }
                }
                return HierarchicalEntity.repository;
            }
            set { HierarchicalEntity.repository = value; }
        }

        #endregion

        #region Persistence
        public override void Persist()
        {
            using(TransactionScope sc = new TransactionScope(TransactionScopeOption.Required, BaseEntity.DefaultTransactionOptions)) 
            {
				Repository.Save((HierarchicalEntity)this);
                OnAfterPersist();
                sc.Complete();
            };
        }
        public override void Delete()
        {
            using(TransactionScope sc = new TransactionScope(TransactionScopeOption.Required, BaseEntity.DefaultTransactionOptions))
            {
				Repository.Delete((HierarchicalEntity)this);
                OnAfterPersist();
                sc.Complete();
            };
        }
        #endregion
        #endregion

        #region Clone
        public override object Clone()
        {
            return this.Clone(EntityCloneConfiguration.DefaultConfiguration);
        }
        public virtual HierarchicalEntity Clone(bool markAsNew)
        {
            EntityCloneConfiguration configuration = new EntityCloneConfiguration();
            configuration.MarkAsNew = markAsNew;
            
            return this.Clone(configuration);
        }
        public virtual HierarchicalEntity Clone(EntityCloneConfiguration configuration)
        {
            HierarchicalEntity returnValue = new HierarchicalEntity();

            if (configuration.CleanParents)
            {
                configuration.CleanParents = false;
            }
            else
            {
				returnValue.AgrChildId = this.AgrChildId;
				returnValue.HierarchicalEntityChildId = this.HierarchicalEntityChildId;
				returnValue.HierarchicalEntityChildrenId = this.HierarchicalEntityChildrenId;
				returnValue.HierarchicalEntityReqChildId = this.HierarchicalEntityReqChildId;
				returnValue.ReqAgrChildId = this.ReqAgrChildId;
			}
            if (!configuration.WithoutChilds)
            {
			    returnValue.AgrChildren.AddRange(this.AgrChildren);
            }
            if(this.Child != null && !configuration.WithoutChilds)
            {
                returnValue.Child = this.Child.Clone(configuration);
                returnValue.Child.HierarchicalEntityChild = returnValue;
            }
            if(this.Children != null && !configuration.WithoutChilds && this.Children.Count > 0)
            {
                returnValue.Children = new EntityList<HierarchicalEntity>(new List<HierarchicalEntity>(), 0, int.MaxValue);
                HierarchicalEntity newValue;
                foreach(HierarchicalEntity item in this.Children)
                {
                    newValue = item.Clone(configuration);
                    newValue.HierarchicalEntityChildren = returnValue;
                    returnValue.Children.Add(newValue);
                }
            }
			returnValue.Id = this.Id;
            if(this.ReqChild != null && !configuration.WithoutChilds)
            {
                returnValue.ReqChild = this.ReqChild.Clone(configuration);
                returnValue.ReqChild.HierarchicalEntityReqChild = returnValue;
            }

			returnValue.VersionNumber = this.VersionNumber;

            if (configuration.MarkAsNew)
            {
                returnValue.MarkNew();
                returnValue.Id = BaseEntity.GenerateRandomId();
            }
            return returnValue;
        }

        #endregion

        #region Serialization
		
		
		public override int GetSerializationTypeCode()
		{
			return 737579463;
		}
		
		public override string GetXmlSerializationElementName()
		{
			return HierarchicalEntity.CLASS_NAME;
		}
		protected override void SerializeFields(System.IO.BinaryWriter bw)
        {
			//HierarchicalEntity.AgrChild
			if(this.AgrChild != null)
			{
				bw.Write((short)1);
				bw.Write(this.AgrChildId.Value);
			}
			//HierarchicalEntity.AgrChildren
			if(this.AgrChildren != null && (this.AgrChildren.Count > 0 || this.AgrChildrenRemovedIdsFilled))
			{
				bw.Write((short)2);
				int itemsCount = this.AgrChildrenIds.Count;
				bw.Write(itemsCount);
				int aggregationsAdded = (this.AgrChildrenIds != null && this.AgrChildrenIds.AddedIds != null) ? this.AgrChildrenIds.AddedIds.Count : 0;
				bw.Write(aggregationsAdded);
				int aggregationsRemoved = (this.AgrChildrenIds != null && this.AgrChildrenIds.RemovedIds != null) ? this.AgrChildrenIds.RemovedIds.Count : 0;
				bw.Write(aggregationsRemoved);
				if(itemsCount > 0)
				{
					foreach (long item in this.AgrChildrenIds)
					{
						bw.Write(item);
					}
				}
				if(aggregationsAdded > 0)
				{
					foreach (long item in this.AgrChildrenIds.AddedIds)
					{
						bw.Write(item);
					}
				}
				if(aggregationsRemoved > 0)
				{
					foreach (long item in this.AgrChildrenIds.RemovedIds)
					{
						bw.Write(item);
					}
				}
			}
			//HierarchicalEntity.Child
			if(this.Child != null)
			{
				bw.Write((short)4);
				this.Child.SerializeToBinary(bw);
			}
			//HierarchicalEntity.Children
			if(this.Children != null && (this.Children.Count > 0 || this.ChildrenRemovedIdsFilled))
			{
				bw.Write((short)5);
				int itemsCount = (this.Children != null) ? this.Children.Count : 0;
				int removedIdsCount = (this.Children != null && this.Children.RemovedIds != null) ? this.Children.RemovedIds.Count : 0;
				bw.Write(itemsCount);
				bw.Write(removedIdsCount);
				for(int i = 0; i < itemsCount; i++){
        			this.Children[i].SerializeToBinary(bw);
				}
				for(int i = 0; i < removedIdsCount; i++){
					bw.Write(this.Children.RemovedIds[i]);
				}
			}
			//HierarchicalEntity.ReqAgrChild
			if(this.ReqAgrChild != null)
			{
				bw.Write((short)18);
				bw.Write(this.ReqAgrChildId.Value);
			}
			//HierarchicalEntity.ReqChild
			if(this.ReqChild != null)
			{
				bw.Write((short)19);
				this.ReqChild.SerializeToBinary(bw);
			}
			bw.Write(BaseEntity.GO_TO_BASE_SERIALIZATION_TOKEN);
			base.SerializeFields(bw);
		}
        
        protected override void DeserializeFieldsFromBinary(System.IO.BinaryReader br)
        {
            Int16 token;
			for(token = br.ReadInt16(); token != BaseEntity.END_OF_OBJECT_SERIALIZATION_TOKEN && token != BaseEntity.END_OF_SERIALIZATION_STREAM_TOKEN; token = br.ReadInt16()){
				if(token == BaseEntity.GO_TO_BASE_SERIALIZATION_TOKEN)
				{
					base.DeserializeFieldsFromBinary(br);
				}
			//HierarchicalEntity.AgrChild
				else if(token == 1)
				{
					this._AgrChildId = new System.Nullable<long>(br.ReadInt64());
				}
			//HierarchicalEntity.AgrChildren
				else if(token == 2)
				{
					int itemCount = br.ReadInt32();
					int aggregationsAdded = br.ReadInt32();
					int aggregationsRemoved = br.ReadInt32();
					long[] ids = new long[itemCount];
					long[] addedIds = new long[aggregationsAdded];
					long[] removedIds = new long[aggregationsRemoved];
					for(int i = 0; i < itemCount; i++)
					{
						ids[i] = br.ReadInt64();
					}
					for(int i = 0; i < aggregationsAdded; i++)
					{
						addedIds[i] = br.ReadInt64();
					}
					for(int i = 0; i < aggregationsRemoved; i++)
					{
						removedIds[i] = br.ReadInt64();
					}
					this.AgrChildrenIds = new AggregationList(addedIds, ids, removedIds);
				}
			//HierarchicalEntity.Child
				else if(token == 4)
				{
					this.Child = BaseEntityDeserializer.DeserializeFromBinary<AlraBex.Entities.Test.HierarchicalEntity>(br);
				}
			//HierarchicalEntity.Children
				else if(token == 5)
				{
					int itemCount = br.ReadInt32();
					int removedIdsCount = br.ReadInt32();
					this.Children = new EntityList<AlraBex.Entities.Test.HierarchicalEntity>(itemCount);
					for(int i = 0; i < itemCount; i++)
					{
						this.Children.Add(BaseEntityDeserializer.DeserializeFromBinary<AlraBex.Entities.Test.HierarchicalEntity>(br));
					}
					for(int i = 0; i < removedIdsCount; i++)
					{
						this.Children.RemovedIds.Add(br.ReadInt64());
					}
				}
			//HierarchicalEntity.ReqAgrChild
				else if(token == 18)
				{
					this._ReqAgrChildId = new System.Nullable<long>(br.ReadInt64());
				}
			//HierarchicalEntity.ReqChild
				else if(token == 19)
				{
					this.ReqChild = BaseEntityDeserializer.DeserializeFromBinary<AlraBex.Entities.Test.HierarchicalEntity>(br);
				}
			}
		}
///<summary>
		/// Serializes the fields of the HierarchicalEntity as Xml Attributes.
		/// 	/// Serializes the aggregation associated with the fieldName. 
		///	HierarchicalEntity contains an aggregation field named AgrChild. This method serializes only this aggregation field as an xml attribute. 
		/// The most suitable collection type to be serialized as an xml attribute is <see cref="Fenlalio.CommonLibrary.Entities.AggregationList"/>. 
		//	// Serializes the multiple aggregation associated with the fieldName. 
		///	HierarchicalEntity contains a multiple aggregation field named AgrChildren. This method serializes only this aggregation collection field as an xml attribute. 
		/// The most suitable collection type to be serialized as an xml attribute is <see cref="Fenlalio.CommonLibrary.Entities.AggregationList"/>. 
		//	// Serializes the composition associated with the fieldName. 
		///	HierarchicalEntity contains a composition field named Child. This method serializes only this composition field as an xml attribute. 
		/// The most suitable collection type to be serialized as an xml attribute is <see cref="Fenlalio.CommonLibrary.Entities.EntityList"/>. 
		//	// Serializes the multiple composition associated with the fieldName. 
		///	HierarchicalEntity contains a multiple composition field named Children. This method serializes only this composition collection field as an xml attribute. 
		/// The most suitable collection type to be serialized as an xml attribute is <see cref="Fenlalio.CommonLibrary.Entities.EntityList"/>. 
		//	// Serializes the aggregation associated with the fieldName. 
		///	HierarchicalEntity contains an aggregation field named ReqAgrChild. This method serializes only this aggregation field as an xml attribute. 
		/// The most suitable collection type to be serialized as an xml attribute is <see cref="Fenlalio.CommonLibrary.Entities.AggregationList"/>. 
		//	// Serializes the composition associated with the fieldName. 
		///	HierarchicalEntity contains a composition field named ReqChild. This method serializes only this composition field as an xml attribute. 
		/// The most suitable collection type to be serialized as an xml attribute is <see cref="Fenlalio.CommonLibrary.Entities.EntityList"/>. </summary>
		/// <param name="writer">The output stream.</param>
		/// <param name="config">The configuration specifying the xml format.</param>
		protected override void SerializeFieldAsXmlAttribute(System.Xml.XmlWriter writer, Fenlalio.CommonLibrary.Serialization.AttributeXmlSerializationConfig config, string fieldName, string attributeName)
		{
			//HierarchicalEntity.AgrChild
			if(string.Equals(fieldName, "AgrChild") && (this.AgrChild != null))
			{
				writer.WriteAttributeString(attributeName, this.AgrChildId.ToString());
				return;
			}
		
			//HierarchicalEntity.AgrChildren
			if(string.Equals(fieldName, "AgrChildren") && (this.AgrChildren != null) && this.AgrChildren.Count > 0)
			{
				throw new System.NotSupportedException("Cannot serialize the multiple aggregation field named \"AgrChildren\" as an attribute!");
			}

			//HierarchicalEntity.Child
			if(string.Equals(fieldName, "Child") && (this.Child != null))
			{
				writer.WriteAttributeString(attributeName, this.Child.ToString());
				return;
			}
		
			//HierarchicalEntity.Children
			if(string.Equals(fieldName, "Children") && (this.Children != null) && this.Children.Count > 0)
			{
				writer.WriteAttributeString(attributeName, this.Children.ToString());
				return;
			}

			//HierarchicalEntity.ReqAgrChild
			if(string.Equals(fieldName, "ReqAgrChild") && (this.ReqAgrChild != null))
			{
				writer.WriteAttributeString(attributeName, this.ReqAgrChildId.ToString());
				return;
			}
		
			//HierarchicalEntity.ReqChild
			if(string.Equals(fieldName, "ReqChild") && (this.ReqChild != null))
			{
				writer.WriteAttributeString(attributeName, this.ReqChild.ToString());
			}
		}

		protected override void SerializeFieldAsXmlAttributeExtended(Dictionary<string, BaseEntityToSerialize> aggregatedEntities, string currentPath, System.Xml.XmlWriter writer, Fenlalio.CommonLibrary.Serialization.AttributeXmlSerializationConfig config, string fieldName, string attributeName)
		{
			//HierarchicalEntity.AgrChild
			if(string.Equals(fieldName, "AgrChild") && (this.AgrChild != null))
			{
				writer.WriteAttributeString(attributeName, this.AgrChildId.ToString());
					string key = AgrChild.GetExtendedEntityKey();
					if(!aggregatedEntities.ContainsKey(key))
					{							
						BaseEntityToSerialize record = new BaseEntityToSerialize();
						record.Key = key;
						record.Entity = AgrChild;
						record.Path = currentPath + ".AgrChild";
						aggregatedEntities.Add(key, record);
					}
				return;
			}
		
			//HierarchicalEntity.AgrChildren
			if(string.Equals(fieldName, "AgrChildren") && (this.AgrChildren != null) && this.AgrChildren.Count > 0)
			{
				throw new System.NotSupportedException("Cannot serialize the multiple aggregation field named \"AgrChildren\" as an attribute!");
			}

			//HierarchicalEntity.Child
			if(string.Equals(fieldName, "Child") && (this.Child != null))
			{
				writer.WriteAttributeString(attributeName, this.Child.ToString());
				return;
			}
		
			//HierarchicalEntity.Children
			if(string.Equals(fieldName, "Children") && (this.Children != null) && this.Children.Count > 0)
			{
				writer.WriteAttributeString(attributeName, this.Children.ToString());
				return;
			}

			//HierarchicalEntity.ReqAgrChild
			if(string.Equals(fieldName, "ReqAgrChild") && (this.ReqAgrChild != null))
			{
				writer.WriteAttributeString(attributeName, this.ReqAgrChildId.ToString());
					string key = ReqAgrChild.GetExtendedEntityKey();
					if(!aggregatedEntities.ContainsKey(key))
					{							
						BaseEntityToSerialize record = new BaseEntityToSerialize();
						record.Key = key;
						record.Entity = ReqAgrChild;
						record.Path = currentPath + ".ReqAgrChild";
						aggregatedEntities.Add(key, record);
					}
				return;
			}
		
			//HierarchicalEntity.ReqChild
			if(string.Equals(fieldName, "ReqChild") && (this.ReqChild != null))
			{
				writer.WriteAttributeString(attributeName, this.ReqChild.ToString());
			}
		}

		/// <summary>
		/// Serializes the fields of the HierarchicalEntity. /// Serializes the aggregation associated with the fieldName. 
		///	HierarchicalEntity contains an aggregation field named AgrChild. This method serializes only this aggregation field specifying the elementXmlName under which will be added. 
		//	// Serializes the multiple aggregation associated with the fieldName. 
		///	HierarchicalEntity contains a multiple aggregation field named AgrChildren. This method serializes only this aggregation collection field specifying the elementXmlName under which will be added. 
		//	// Serializes the composition associated with the fieldName. 
		///	HierarchicalEntity contains a composition field named Child. This method serializes only this composition field specifying the elementXmlName under which will be added. 
		//	// Serializes the multiple composition associated with the fieldName. 
		///	HierarchicalEntity contains a multiple composition field named Children. This method serializes only this composition collection field specifying the elementXmlName under which will be added. 
		//	// Serializes the aggregation associated with the fieldName. 
		///	HierarchicalEntity contains an aggregation field named ReqAgrChild. This method serializes only this aggregation field specifying the elementXmlName under which will be added. 
		//	// Serializes the composition associated with the fieldName. 
		///	HierarchicalEntity contains a composition field named ReqChild. This method serializes only this composition field specifying the elementXmlName under which will be added. 
		/// </summary>
		/// <param name="elemConfig">The configuration specifying the xml format and the children configuration.</param>
		protected override void SerializeFieldAsXmlElement(System.Xml.XmlWriter writer, Fenlalio.CommonLibrary.Serialization.ElementXmlSerializationConfig elemConfig, string fieldName, string elementName)
		{
			//HierarchicalEntity.AgrChild
			if(string.Equals(fieldName, "AgrChild") && (this.AgrChild != null))
			{
				writer.WriteElementString(elementName, this.AgrChildId.ToString());
				return;
			}

			//HierarchicalEntity.AgrChildren
			if(string.Equals(fieldName, "AgrChildren") && (this.AgrChildren != null) && this.AgrChildren.Count > 0)
			{
				this.AgrChildrenIds.ToXml(writer, elementName);
				return;
			}

			//HierarchicalEntity.Child
			if(string.Equals(fieldName, "Child") && (this.Child != null))
			{
				writer.WriteStartElement(elementName);
				Fenlalio.CommonLibrary.Serialization.XmlSerializationConfig childConfiguration = null;
				elemConfig.GetConfig(Child.GetSerializationTypeCode(), out childConfiguration);
				this.Child.SerializeToXml(writer, childConfiguration);
				writer.WriteEndElement();
				return;
			}

			//HierarchicalEntity.Children
			if(string.Equals(fieldName, "Children") && (this.Children != null) && this.Children.Count > 0)
			{
				writer.WriteStartElement(elementName);
				this.Children.ToXml(writer, elemConfig);
				writer.WriteEndElement();
				return;
			}

			//HierarchicalEntity.ReqAgrChild
			if(string.Equals(fieldName, "ReqAgrChild") && (this.ReqAgrChild != null))
			{
				writer.WriteElementString(elementName, this.ReqAgrChildId.ToString());
				return;
			}

			//HierarchicalEntity.ReqChild
			if(string.Equals(fieldName, "ReqChild") && (this.ReqChild != null))
			{
				writer.WriteStartElement(elementName);				
				Fenlalio.CommonLibrary.Serialization.XmlSerializationConfig childConfiguration = null;
				elemConfig.GetConfig(ReqChild.GetSerializationTypeCode(), out childConfiguration);
				this.ReqChild.SerializeToXml(writer, childConfiguration);
				writer.WriteEndElement();
			}
		}
		/// <summary>
		/// Serializes the fields of the HierarchicalEntity. /// Serializes the aggregation associated with the fieldName. 
		///	HierarchicalEntity contains an aggregation field named AgrChild. This method serializes only this aggregation field specifying the elementXmlName under which will be added. 
		//	// Serializes the multiple aggregation associated with the fieldName. 
		///	HierarchicalEntity contains a multiple aggregation field named AgrChildren. This method serializes only this aggregation collection field specifying the elementXmlName under which will be added. 
		//	// Serializes the composition associated with the fieldName. 
		///	HierarchicalEntity contains a composition field named Child. This method serializes only this composition field specifying the elementXmlName under which will be added. 
		//	// Serializes the multiple composition associated with the fieldName. 
		///	HierarchicalEntity contains a multiple composition field named Children. This method serializes only this composition collection field specifying the elementXmlName under which will be added. 
		//	// Serializes the aggregation associated with the fieldName. 
		///	HierarchicalEntity contains an aggregation field named ReqAgrChild. This method serializes only this aggregation field specifying the elementXmlName under which will be added. 
		//	// Serializes the composition associated with the fieldName. 
		///	HierarchicalEntity contains a composition field named ReqChild. This method serializes only this composition field specifying the elementXmlName under which will be added. 
		/// </summary>
		/// <param name="elemConfig">The configuration specifying the xml format and the children configuration.</param>
		protected override void SerializeFieldAsXmlElementExtended(Dictionary<string, BaseEntityToSerialize> aggregatedEntities, string currentPath, System.Xml.XmlWriter writer, Fenlalio.CommonLibrary.Serialization.ElementXmlSerializationConfig elemConfig, string fieldName, string elementName)
		{
			//HierarchicalEntity.AgrChild
			if(string.Equals(fieldName, "AgrChild") && (this.AgrChild != null))
			{
				writer.WriteElementString(elementName, this.AgrChildId.ToString());
					string key = AgrChild.GetExtendedEntityKey();
					if(!aggregatedEntities.ContainsKey(key))
					{							

						BaseEntityToSerialize record = new BaseEntityToSerialize();
						record.Key = key;
						record.Entity = AgrChild;
						record.Path = currentPath + ".AgrChild";
						aggregatedEntities.Add(key, record);
					}
				return;
			}

			//HierarchicalEntity.AgrChildren
			if(string.Equals(fieldName, "AgrChildren") && (this.AgrChildren != null) && this.AgrChildren.Count > 0)
			{
				this.AgrChildrenIds.ToXml(writer, elementName);
				string key = "";
				foreach (BaseEntity childItem in this.AgrChildren)
				{
					key = childItem.GetExtendedEntityKey();
					if(!aggregatedEntities.ContainsKey(key))
					{							
						BaseEntityToSerialize record = new BaseEntityToSerialize();
						record.Key = key;
						record.Entity = childItem;
						record.Path = currentPath + ".AgrChildren";
						aggregatedEntities.Add(key, record);
					}
				}
				return;
			}

			//HierarchicalEntity.Child
			if(string.Equals(fieldName, "Child") && (this.Child != null))
			{
				writer.WriteStartElement(elementName);
				Fenlalio.CommonLibrary.Serialization.XmlSerializationConfig childConfiguration = null;
				elemConfig.GetConfig(Child.GetSerializationTypeCode(), out childConfiguration);
				this.Child.SerializeToXml(writer, childConfiguration);
				writer.WriteEndElement();
				return;
			}

			//HierarchicalEntity.Children
			if(string.Equals(fieldName, "Children") && (this.Children != null) && this.Children.Count > 0)
			{
				writer.WriteStartElement(elementName);
				this.Children.ToXml(writer, elemConfig);
				writer.WriteEndElement();
				return;
			}

			//HierarchicalEntity.ReqAgrChild
			if(string.Equals(fieldName, "ReqAgrChild") && (this.ReqAgrChild != null))
			{
				writer.WriteElementString(elementName, this.ReqAgrChildId.ToString());
					string key = ReqAgrChild.GetExtendedEntityKey();
					if(!aggregatedEntities.ContainsKey(key))
					{							

						BaseEntityToSerialize record = new BaseEntityToSerialize();
						record.Key = key;
						record.Entity = ReqAgrChild;
						record.Path = currentPath + ".ReqAgrChild";
						aggregatedEntities.Add(key, record);
					}
				return;
			}

			//HierarchicalEntity.ReqChild
			if(string.Equals(fieldName, "ReqChild") && (this.ReqChild != null))
			{
				writer.WriteStartElement(elementName);				
				Fenlalio.CommonLibrary.Serialization.XmlSerializationConfig childConfiguration = null;
				elemConfig.GetConfig(ReqChild.GetSerializationTypeCode(), out childConfiguration);
				this.ReqChild.SerializeToXml(writer, childConfiguration);
				writer.WriteEndElement();
			}
		}
		/// <summary>
		/// Deserializes a field from xml element according to its name.
		/// </summary>
		/// <param name="reader">The source xml stream.</param>
		/// <param name="fieldName">The name of the field.</param>
		/// <param name="elemConfig">The children deserialization configuration.</param>
		protected override void DeserializeFieldFromXmlElement(System.Xml.XmlReader reader, string fieldName, Fenlalio.CommonLibrary.Serialization.ElementXmlSerializationConfig elemConfig)
		{
			//HierarchicalEntity.AgrChild
			if(string.Equals(fieldName, "AgrChild"))
			{
				reader.Read();
				this.AgrChildId = new System.Nullable<long>(Convert.ToInt64(reader.Value));
				reader.Read();
				return;
			}
			//HierarchicalEntity.AgrChildren
			if(string.Equals(fieldName, "AgrChildren"))
			{
		        //Treatment for the null case.
		        if (!reader.IsEmptyElement)
		        {
		            AgrChildrenIds = new AggregationList(reader);
		        }
				return;
			}
			//HierarchicalEntity.Child
			if(string.Equals(fieldName, "Child"))
			{
				reader.Read();
				Fenlalio.CommonLibrary.Serialization.XmlSerializationConfig ncelem = null;
				elemConfig.GetConfig(reader.Name, out ncelem);
				this.Child = BaseEntityDeserializer.DeserializeFromXml<AlraBex.Entities.Test.HierarchicalEntity>(reader, ncelem);
				reader.Read();
				return;
			}
			//HierarchicalEntity.Children
			if(string.Equals(fieldName, "Children"))
			{
				this.Children = new EntityList<AlraBex.Entities.Test.HierarchicalEntity>(reader, elemConfig);
				return;
			}
			//HierarchicalEntity.ReqAgrChild
			if(string.Equals(fieldName, "ReqAgrChild"))
			{
				reader.Read();
				this.ReqAgrChildId = new System.Nullable<long>(Convert.ToInt64(reader.Value));
				reader.Read();
				return;
			}
			//HierarchicalEntity.ReqChild
			if(string.Equals(fieldName, "ReqChild"))
			{
				reader.Read();
				Fenlalio.CommonLibrary.Serialization.XmlSerializationConfig ncelem = null;
				elemConfig.GetConfig(reader.Name, out ncelem);
				this.ReqChild = BaseEntityDeserializer.DeserializeFromXml<AlraBex.Entities.Test.HierarchicalEntity>(reader, ncelem);
				reader.Read();
				return;
			}
		}
		
		/// <summary>
		/// Serializes the fields of the HierarchicalEntity from a string based on the field name.
		/// </summary>
	    /// <param name="fieldName">The name of the field.</param>
    	/// <param name="fieldValue">The serialized value of the field.</param>
		public override void SetFieldValue(string fieldName, string fieldValue)
		{
		//HierarchicalEntity.AgrChild
			if(string.Equals(fieldName, "AgrChild"))
			{
				this.AgrChildId = new System.Nullable<long>(Convert.ToInt64(fieldValue));
				return;
			}
		//HierarchicalEntity.AgrChildren
			if(string.Equals(fieldName, "AgrChildren"))
			{
				throw new NotSupportedException("Cannot set the value of the multiple aggregation field named \"AgrChildren\" from a String because its not supported!");
			}
		//HierarchicalEntity.Child
			if(string.Equals(fieldName, "Child"))
			{
				throw new NotSupportedException("Cannot set the value of the composition field named \"Child\" from a String because its not supported!");
			}
		//HierarchicalEntity.Children
			if(string.Equals(fieldName, "Children"))
			{
				throw new NotSupportedException("Cannot set the value of the composition field named \"Children\" from a String because its not supported!");
			}
		//HierarchicalEntity.ReqAgrChild
			if(string.Equals(fieldName, "ReqAgrChild"))
			{
				this.ReqAgrChildId = new System.Nullable<long>(Convert.ToInt64(fieldValue));
				return;
			}
		//HierarchicalEntity.ReqChild
			if(string.Equals(fieldName, "ReqChild"))
			{
				throw new NotSupportedException("Cannot set the value of the composition field named \"ReqChild\" from a String because its not supported!");
			}
		}

		/// <summary>
		/// Sets the aggregation for the HierarchicalEntity from a <see cref="Fenlalio.CommonLibrary.Entities.BaseEntity"/> type based on the field name.
		/// </summary>
	    /// <param name="fieldName">The name of the field.</param>
    	/// <param name="value">The multiple aggregations values.</param>
		public override void SetAggregationValue(string fieldName, BaseEntity value)
		{		
			//HierarchicalEntity.AgrChild
			if(string.Equals(fieldName, "AgrChild"))
			{
				this.AgrChild = (HierarchicalEntity)value;
				return;
			}		
			//HierarchicalEntity.AgrChildren
			if(string.Equals(fieldName, "AgrChildren"))
			{
				HierarchicalEntity item = (HierarchicalEntity)value;
				this.AgrChildrenIds.Remove(item.Id);
				this.AgrChildren.Add(item);
				return;
			}		
			//HierarchicalEntity.ReqAgrChild
			if(string.Equals(fieldName, "ReqAgrChild"))
			{
				this.ReqAgrChild = (HierarchicalEntity)value;
				return;
			}
			throw new System.NotSupportedException(string.Format("Unknown Aggregation field: {0}!",fieldName));
		}

		/// <summary>
		/// Gets the direct aggregations information for the HierarchicalEntity.
		/// </summary>
		/// <returns>A list with the direct aggregations of this class.</returns>
		public override List<AggregationPropertyInformation> GetAggregationsInfo()
		{
			List<AggregationPropertyInformation> returnValue = new List<AggregationPropertyInformation>();
			//HierarchicalEntity.AgrChild
			if(AgrChildId != null)
			{
				returnValue.Add(new AggregationPropertyInformation{EntityId = AgrChildId, PropertyName = "AgrChild", Namespace = HierarchicalEntity.CLASS_NAME});
			}
			//Treating the HierarchicalEntity.AgrChildren collection.
			foreach (long item in AgrChildrenIds)
			{
				returnValue.Add(new AggregationPropertyInformation{EntityId = item, PropertyName = "AgrChildren", Namespace = HierarchicalEntity.CLASS_NAME});
			}
			//HierarchicalEntity.ReqAgrChild
			if(ReqAgrChildId != null)
			{
				returnValue.Add(new AggregationPropertyInformation{EntityId = ReqAgrChildId, PropertyName = "ReqAgrChild", Namespace = HierarchicalEntity.CLASS_NAME});
			}
			return returnValue;
		}

		public override void MarkCompositionsNew(bool deep)
		{
			if(this.Child != null)
			{
				this.Child.MarkNew(deep);
			}
			foreach (BaseEntity item in this.Children)
			{
				item.MarkNew(deep);
			}
			if(this.ReqChild != null)
			{
				this.ReqChild.MarkNew(deep);
			}
		}
		
		/// <summary>
		/// Gets the default xml serialization attributes for the HierarchicalEntity.
		/// </summary>
		/// <returns>A list with the xml serialization attributes of the class.</returns>
		public override Fenlalio.CommonLibrary.Serialization.XmlSerializationConfig GetDefaultXmlSerializationConfiguration()
		{
			lock(_xmlConfigLockObj)
			{	
				if (_defaultXmlConfig == null)
				{
					Fenlalio.CommonLibrary.Serialization.XmlSerializationConfig newDefaultConfig = new Fenlalio.CommonLibrary.Serialization.XmlSerializationConfig();
					Fenlalio.CommonLibrary.Serialization.AttributeXmlSerializationConfig attributeSerialization = new Fenlalio.CommonLibrary.Serialization.AttributeXmlSerializationConfig();
					Fenlalio.CommonLibrary.Serialization.ElementXmlSerializationConfig elementSerialization = new Fenlalio.CommonLibrary.Serialization.ElementXmlSerializationConfig();
					//BaseEntity
					newDefaultConfig.AddFieldSerialization("Id", attributeSerialization);
					newDefaultConfig.AddFieldSerialization("VersionNumber", attributeSerialization);
					//HierarchicalEntity
					newDefaultConfig.AddFieldSerialization("AgrChild", attributeSerialization);
					newDefaultConfig.AddFieldSerialization("AgrChildren", elementSerialization);
					newDefaultConfig.AddFieldSerialization("Child", elementSerialization);
					newDefaultConfig.AddFieldSerialization("Children", elementSerialization);
					newDefaultConfig.AddFieldSerialization("ReqAgrChild", attributeSerialization);
					newDefaultConfig.AddFieldSerialization("ReqChild", elementSerialization);
					_defaultXmlConfig = newDefaultConfig;
				}
			}
			return _defaultXmlConfig;
		}
		/// <summary>
		/// Compares this HierarchicalEntity with another one to see if they have the same values on the fields specified in the list..
		/// </summary>
		/// <param name="other">The other HierarchicalEntity to compare with.</param>
		/// <returns>True if the entities are equal, false otherwise.</returns>
		public override bool Equals(object other)
		{
			return (other is HierarchicalEntity) && this.Equals((HierarchicalEntity)other, null);
		}
		public override int GetHashCode()
		{
			return base.GetHashCode();
		}
		public bool Equals(HierarchicalEntity other, BaseEntityComparisonOptionsCollection compareOptionsList)
		{
			return this.Equals(other, compareOptionsList, null);
		}
		public bool Equals(HierarchicalEntity other, BaseEntityComparisonOptionsCollection compareOptionsList, BaseEntityComparisonOptionsShouldCompareObjectsHandler compareHandler)
		{
			bool equals = true;
			
			if(compareHandler == null || compareHandler(this, other))
			{
				if(other != null)
				{
					//Determining the compare options.
					BaseEntityComparisonOptions options = (compareOptionsList != null) ? compareOptionsList.GetOptionsForType(this.GetType()) : null;
					//If there is no options for this type take all the values into account.
					bool compareall = options == null || options.CompareAllValues;
				
					//Validating AgrChild.
					if(equals)
					{
						if(options == null || options.ShouldCompare("AgrChild"))
						{
							if(other.AgrChildId == null && AgrChildId == null)
							{
								equals = true;
							}
							else if(AgrChildId != null && other.AgrChildId != null)
							{
								equals = AgrChildId.Equals(other.AgrChildId);
							}
							else
							{
								equals = false;
							}
						}
					}
				
					//Validating AgrChildren.
					if(equals)
					{
						if(options == null || options.ShouldCompare("AgrChildren"))
						{
					        if (other.AgrChildrenIds == null && AgrChildrenIds == null)
					        {
								equals = true;
					        }
					        else if (AgrChildrenIds != null && other.AgrChildrenIds != null)
					        {
								equals = AgrChildrenIds.Equals(other.AgrChildrenIds);
					        }
					        else
					        {
								equals = false;
					        }
						}
					}
				
					//Validating Child.
					if(equals)
					{
						if(options == null || options.ShouldCompare("Child"))
						{
					        if (other.Child == null && Child == null)
					        {
								equals = true;
					        }
					        else if (Child != null && other.Child != null)
					        {
								equals = Child.Equals(other.Child, compareOptionsList, compareHandler);
					        }
					        else
					        {
								equals = false;
					        }
						}
					}
				
					//Validating Children.
					if(equals)
					{
						if(options == null || options.ShouldCompare("Children"))
						{
					        if (other.Children == null && Children == null)
					        {
								equals = true;
					        }
					        else if (Children != null && other.Children != null)
					        {
								if(Children.Count == other.Children.Count)
								{
									for (int i = 0; equals && i < Children.Count; i++)
									{
								        if (Children[i] == null && other.Children[i] == null)
								        {
											equals = true;
								        }
								        else if (Children[i] != null && other.Children[i] != null)
								        {
											equals = Children[i].Equals(other.Children[i], compareOptionsList, compareHandler);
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
				
					//Validating HierarchicalEntityChild.
					if(equals)
					{
						if(options == null || options.ShouldCompare("HierarchicalEntityChild"))
						{
							if(other.HierarchicalEntityChildId == null && HierarchicalEntityChildId == null)
							{
								equals = true;
							}
							else if(HierarchicalEntityChildId != null && other.HierarchicalEntityChildId != null)
							{
								equals = HierarchicalEntityChildId.Equals(other.HierarchicalEntityChildId);
							}
							else
							{
								equals = false;
							}
						}
					}
				
					//Validating HierarchicalEntityChildren.
					if(equals)
					{
						if(options == null || options.ShouldCompare("HierarchicalEntityChildren"))
						{
							if(other.HierarchicalEntityChildrenId == null && HierarchicalEntityChildrenId == null)
							{
								equals = true;
							}
							else if(HierarchicalEntityChildrenId != null && other.HierarchicalEntityChildrenId != null)
							{
								equals = HierarchicalEntityChildrenId.Equals(other.HierarchicalEntityChildrenId);
							}
							else
							{
								equals = false;
							}
						}
					}
				
					//Validating HierarchicalEntityReqChild.
					if(equals)
					{
						if(options == null || options.ShouldCompare("HierarchicalEntityReqChild"))
						{
							if(other.HierarchicalEntityReqChildId == null && HierarchicalEntityReqChildId == null)
							{
								equals = true;
							}
							else if(HierarchicalEntityReqChildId != null && other.HierarchicalEntityReqChildId != null)
							{
								equals = HierarchicalEntityReqChildId.Equals(other.HierarchicalEntityReqChildId);
							}
							else
							{
								equals = false;
							}
						}
					}
					//Validating Id.
					if(equals)
					{
						if(compareall)
						{
							//Validate the internal fields from this entity.
							if(options == null || options.ShouldCompare("Id"))
							{
							    equals = this.Id.Equals(other.Id);
							}
						}
					}

					//Validating ReqAgrChild.
					if(equals)
					{
						if(options == null || options.ShouldCompare("ReqAgrChild"))
						{
							if(other.ReqAgrChildId == null && ReqAgrChildId == null)
							{
								equals = true;
							}
							else if(ReqAgrChildId != null && other.ReqAgrChildId != null)
							{
								equals = ReqAgrChildId.Equals(other.ReqAgrChildId);
							}
							else
							{
								equals = false;
							}
						}
					}
				
					//Validating ReqChild.
					if(equals)
					{
						if(options == null || options.ShouldCompare("ReqChild"))
						{
					        if (other.ReqChild == null && ReqChild == null)
					        {
								equals = true;
					        }
					        else if (ReqChild != null && other.ReqChild != null)
					        {
								equals = ReqChild.Equals(other.ReqChild, compareOptionsList, compareHandler);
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
				}//If other != null
			}//If compareHandler
			return equals;
		}

        #endregion

        #region IMergable Members

        public override Repository GetRepository()
        {
            return HierarchicalEntity.Repository;
        }

        public override bool AutoMergeIsPossible(BaseEntity entity)
        {
            return true;
        }

        public override void MergeVersions(BaseEntity entity)
        {
            HierarchicalEntity merged = (HierarchicalEntity)entity;
            this.VersionNumber = merged.VersionNumber;
        }

        #endregion

        #region Entity Update Support
        protected override void OnAfterPersist()
        {
            base.OnAfterPersist();
            
            if(this.AgrChildrenRemovedIdsFilled)
            {
                this.AgrChildrenIds.RemovedIds.Clear();
            }
            if(this.AgrChildrenAddedIdsFilled)
            {
                this.AgrChildrenIds.AddedIds.Clear();
            }
            if(this.ChildrenFilled)
            {
                foreach(HierarchicalEntity item in this.Children)
                {
                    item.IsDirty = false;
                    item.AfterPersist();
                }
            }
            if(this.ChildrenRemovedIdsFilled)
            {
                if(this.Children.RemovedIds != null)
                {
                    this.Children.RemovedIds.Clear();
                }
            }
        }
        #endregion

        #region IDataEntity Members
        
        protected override void FillInternal(IDataReader dr)
        {
            base.FillInternal(dr);
            
            if(dr.IsDBNull(dr.GetOrdinal("AgrChild")) == false)
            {
                _AgrChildId = BaseEntity.GetInt64(dr, "AgrChild");
            }
            if(dr.IsDBNull(dr.GetOrdinal("HierarchicalEntityChild")) == false)
            {
                _HierarchicalEntityChildId = BaseEntity.GetInt64(dr, "HierarchicalEntityChild");
            }
            if(dr.IsDBNull(dr.GetOrdinal("HierarchicalEntityChildren")) == false)
            {
                _HierarchicalEntityChildrenId = BaseEntity.GetInt64(dr, "HierarchicalEntityChildren");
            }
            if(dr.IsDBNull(dr.GetOrdinal("HierarchicalEntityReqChild")) == false)
            {
                _HierarchicalEntityReqChildId = BaseEntity.GetInt64(dr, "HierarchicalEntityReqChild");
            }
            if(dr.IsDBNull(dr.GetOrdinal("ReqAgrChild")) == false)
            {
                _ReqAgrChildId = BaseEntity.GetInt64(dr, "ReqAgrChild");
            }
        }
        #endregion
        #region Indexer Extensions

        /// <summary>
        /// Define if the methods GetByXxx where Xxx is a property of the entity will be generated.
        /// </summary>
        public static bool IsIndexable { get { return false; } }
        
        #endregion

        #region Validation
        public virtual void Validate()
        {
        }
        #endregion
      
    } // End of the HierarchicalEntitydefinition.
}//End of the namespace AlraBex.Entities.Test
