namespace AlraBex.Entities.Test
{
    using System;
    using System.Linq;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Entities;
    using System.Xml.Serialization;
    using System.IO;
    using System.Xml;
    using Fenlalio.CommonLibrary.Serialization;
    using Fenlalio.CommonLibrary.Collections;

    [Serializable]
	[GeneratedCode("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
	[BaseEntityMetaDataAttribute(TypeCode = 2011273056, XmlElementName = CLASS_NAME)]
    public abstract partial class RootEntityGenerated: Fenlalio.CommonLibrary.Entities.BaseEntity
    {
        public const string CLASS_NAME = "AlraBex.Entities.Test.RootEntity";
        public const string ENTITY_NAME = "RootEntity";
		
		public override string ClassName
        {
            get
            {
                return CLASS_NAME;
            }
        }
		
		public override string EntityName
        {
            get
            {
                return ENTITY_NAME;
            }
        }
		
		#region Aggregated Properties
		#region SimpleAggregation
		private long _SimpleAggregationId;
		private AggregatedEntity _SimpleAggregation;
		
		[XmlIgnore]
		public virtual AggregatedEntity SimpleAggregation
		{
			get
			{
				if ((RuntimeState != BaseEntityStateEnum.ExcludedFromIdentityMap) && (_SimpleAggregation == null && _SimpleAggregationId > 0))
				{
					_SimpleAggregation = AggregatedEntityGenerated.Repository.GetById(_SimpleAggregationId);
				}
				return _SimpleAggregation;
			}
			set
			{
				if (_SimpleAggregation != value)
				{                  	
					_SimpleAggregation = value;               
				}
				if (value == null)
				{
					SimpleAggregationId = 0;
				}
				else
				{
					SimpleAggregationId = value.Id;
				}
			}
		}
		
		public virtual long SimpleAggregationId
        {
            get
            {
				if (_SimpleAggregation != null && _SimpleAggregation.Id != _SimpleAggregationId)
				{
					_SimpleAggregationId = _SimpleAggregation.Id;
				}
				return _SimpleAggregationId;
            }
            set
            {
                if (!CompareProperty(_SimpleAggregationId, value))
                {					
					if (_SimpleAggregation != null && _SimpleAggregation.Id != value)
					{
						_SimpleAggregation = null;
					}
					AddPersistenceValue("SimpleAggregationId", _SimpleAggregationId);
					_SimpleAggregationId = value;
                }
            }
        }
        
        public virtual bool SimpleAggregationFilled
        {
            get
            {
                return _SimpleAggregationId > 0;
            }
        }
		#endregion
		
		#region SimpleNullableAggregation
		private System.Nullable<long> _SimpleNullableAggregationId;
		private AggregatedEntity _SimpleNullableAggregation;
		
		[XmlIgnore]
		public virtual AggregatedEntity SimpleNullableAggregation
		{
			get
			{
				if ((RuntimeState != BaseEntityStateEnum.ExcludedFromIdentityMap) && (_SimpleNullableAggregation == null && _SimpleNullableAggregationId > 0))
				{
					_SimpleNullableAggregation = AggregatedEntityGenerated.Repository.GetById(_SimpleNullableAggregationId.Value);
				}
				return _SimpleNullableAggregation;
			}
			set
			{
				if (_SimpleNullableAggregation != value)
				{                  	
					_SimpleNullableAggregation = value;               
				}
				if (value == null)
				{
					SimpleNullableAggregationId = null;
				}
				else
				{
					SimpleNullableAggregationId = value.Id;
				}
			}
		}
		
		public virtual System.Nullable<long> SimpleNullableAggregationId
        {
            get
            {
				if (_SimpleNullableAggregation != null && _SimpleNullableAggregation.Id != _SimpleNullableAggregationId)
				{
					_SimpleNullableAggregationId = _SimpleNullableAggregation.Id;
				}
				return _SimpleNullableAggregationId;
            }
            set
            {
                if (!CompareProperty(_SimpleNullableAggregationId, value))
                {					
					if (_SimpleNullableAggregation != null && _SimpleNullableAggregation.Id != value)
					{
						_SimpleNullableAggregation = null;
					}
					AddPersistenceValue("SimpleNullableAggregationId", _SimpleNullableAggregationId);
					_SimpleNullableAggregationId = value;
                }
            }
        }
        
        public virtual bool SimpleNullableAggregationFilled
        {
            get
            {
                return _SimpleNullableAggregationId.HasValue;
            }
        }
		#endregion
		
		#region ListAggregation
		private AggregationList _ListAggregationIds;
		private EntityList<AggregatedEntity> _ListAggregation;

		[XmlIgnore]
		public virtual EntityList<AggregatedEntity> ListAggregation
		{
			get
			{
				if(_ListAggregation == null)
				{
			        if (IsNew || this.Id <= 0 || RuntimeState == BaseEntityStateEnum.ExcludedFromIdentityMap)
					{
					    _ListAggregation = new EntityList<AggregatedEntity>(new List<AggregatedEntity>(), 0, int.MaxValue);
						_ListAggregationIds = new AggregationList();
					}
			        else if (this.Id > 0)
			        {
					    _ListAggregation = Repository.ByRootEntityListAggregation(Id);
						if(_ListAggregationIds == null)
						{
							_ListAggregationIds = new AggregationList();
						}
						_ListAggregationIds.AddRange(_ListAggregation.ConvertAll(delegate(AggregatedEntity inAggItem) { return inAggItem.Id; }));
						_ListAggregationIds.MarkAsSaved();
					}
					_ListAggregation.AddedItem += delegate(CustomListEventArgs<AggregatedEntity> args)
					{
						_ListAggregationIds.Insert(args.Index, args.Item.Id);
					};
					_ListAggregation.RemovedItem += delegate(CustomListEventArgs<AggregatedEntity> args)
					{
						_ListAggregationIds.RemoveAt(args.Index);
					};
					_ListAggregation.ReplacedItem += delegate(CustomListReplaceItemEventArgs<AggregatedEntity> args)
					{
						_ListAggregationIds.Insert(args.Index, args.ReplacingItem.Id);
						_ListAggregationIds.Remove(args.ReplacedItem.Id);
					};
				}
                return _ListAggregation;
			}
            internal set
            {
				if (RuntimeState == BaseEntityStateEnum.Fetching)
				{
					_ListAggregation = value;
					_ListAggregationIds = new AggregationList();
					if (_ListAggregation != null)
					{
						_ListAggregationIds.AddRange(_ListAggregation.ConvertAll(delegate(AggregatedEntity inAggItem) { return inAggItem.Id; }));
						_ListAggregation.AddedItem += delegate (CustomListEventArgs<AggregatedEntity> args)
						{
							_ListAggregationIds.Insert(args.Index, args.Item.Id);
						};
						_ListAggregation.RemovedItem += delegate(CustomListEventArgs<AggregatedEntity> args)
						{
							_ListAggregationIds.RemoveAt(args.Index);
						};
						_ListAggregation.ReplacedItem += delegate(CustomListReplaceItemEventArgs<AggregatedEntity> args)
						{
							_ListAggregationIds.Insert(args.Index, args.ReplacingItem.Id);
							_ListAggregationIds.Remove(args.ReplacedItem.Id);
						};
					}
				}
			}
		}

        public virtual AggregationList ListAggregationIds
        {
            get
            {
				if(_ListAggregationIds == null)
				{
					_ListAggregationIds = new AggregationList(ListAggregation.ConvertAll(delegate(AggregatedEntity inItem) { return inItem.Id; }));
				}
                return _ListAggregationIds;
            }
            set
            {
                if (! CompareProperty(_ListAggregationIds, value))
                {
					if (_ListAggregation != null)
					{
						_ListAggregation = null;
					}
					AddPersistenceValue("ListAggregationIds", _ListAggregationIds);
					_ListAggregationIds = value;
                }
            }
        }

        
		public virtual bool ListAggregationFilled
        {
            get 
            {
                return _ListAggregationIds != null && _ListAggregationIds.Count > 0;
            }
        }
		
		public virtual bool ListAggregationRemovedIdsFilled
        {
            get 
            {
                return _ListAggregationIds != null && _ListAggregationIds.RemovedIds != null && _ListAggregationIds.RemovedIds.Count > 0;
            }
        }
		
		public virtual bool ListAggregationAddedIdsFilled
        {
            get 
            {
                return _ListAggregationIds != null && _ListAggregationIds.AddedIds != null && _ListAggregationIds.AddedIds.Count > 0;
            }
        }
		#endregion
		
		#region ListNullableAggregation
		private AggregationList _ListNullableAggregationIds;
		private EntityList<AggregatedEntity> _ListNullableAggregation;

		[XmlIgnore]
		public virtual EntityList<AggregatedEntity> ListNullableAggregation
		{
			get
			{
				if(_ListNullableAggregation == null)
				{
			        if (IsNew || this.Id <= 0 || RuntimeState == BaseEntityStateEnum.ExcludedFromIdentityMap)
					{
					    _ListNullableAggregation = new EntityList<AggregatedEntity>(new List<AggregatedEntity>(), 0, int.MaxValue);
						_ListNullableAggregationIds = new AggregationList();
					}
			        else if (this.Id > 0)
			        {
					    _ListNullableAggregation = Repository.ByRootEntityListNullableAggregation(Id);
						if(_ListNullableAggregationIds == null)
						{
							_ListNullableAggregationIds = new AggregationList();
						}
						_ListNullableAggregationIds.AddRange(_ListNullableAggregation.ConvertAll(delegate(AggregatedEntity inAggItem) { return inAggItem.Id; }));
						_ListNullableAggregationIds.MarkAsSaved();
					}
					_ListNullableAggregation.AddedItem += delegate(CustomListEventArgs<AggregatedEntity> args)
					{
						_ListNullableAggregationIds.Insert(args.Index, args.Item.Id);
					};
					_ListNullableAggregation.RemovedItem += delegate(CustomListEventArgs<AggregatedEntity> args)
					{
						_ListNullableAggregationIds.RemoveAt(args.Index);
					};
					_ListNullableAggregation.ReplacedItem += delegate(CustomListReplaceItemEventArgs<AggregatedEntity> args)
					{
						_ListNullableAggregationIds.Insert(args.Index, args.ReplacingItem.Id);
						_ListNullableAggregationIds.Remove(args.ReplacedItem.Id);
					};
				}
                return _ListNullableAggregation;
			}
            internal set
            {
				if (RuntimeState == BaseEntityStateEnum.Fetching)
				{
					_ListNullableAggregation = value;
					_ListNullableAggregationIds = new AggregationList();
					if (_ListNullableAggregation != null)
					{
						_ListNullableAggregationIds.AddRange(_ListNullableAggregation.ConvertAll(delegate(AggregatedEntity inAggItem) { return inAggItem.Id; }));
						_ListNullableAggregation.AddedItem += delegate (CustomListEventArgs<AggregatedEntity> args)
						{
							_ListNullableAggregationIds.Insert(args.Index, args.Item.Id);
						};
						_ListNullableAggregation.RemovedItem += delegate(CustomListEventArgs<AggregatedEntity> args)
						{
							_ListNullableAggregationIds.RemoveAt(args.Index);
						};
						_ListNullableAggregation.ReplacedItem += delegate(CustomListReplaceItemEventArgs<AggregatedEntity> args)
						{
							_ListNullableAggregationIds.Insert(args.Index, args.ReplacingItem.Id);
							_ListNullableAggregationIds.Remove(args.ReplacedItem.Id);
						};
					}
				}
			}
		}

        public virtual AggregationList ListNullableAggregationIds
        {
            get
            {
				if(_ListNullableAggregationIds == null)
				{
					_ListNullableAggregationIds = new AggregationList(ListNullableAggregation.ConvertAll(delegate(AggregatedEntity inItem) { return inItem.Id; }));
				}
                return _ListNullableAggregationIds;
            }
            set
            {
                if (! CompareProperty(_ListNullableAggregationIds, value))
                {
					if (_ListNullableAggregation != null)
					{
						_ListNullableAggregation = null;
					}
					AddPersistenceValue("ListNullableAggregationIds", _ListNullableAggregationIds);
					_ListNullableAggregationIds = value;
                }
            }
        }

        
		public virtual bool ListNullableAggregationFilled
        {
            get 
            {
                return _ListNullableAggregationIds != null && _ListNullableAggregationIds.Count > 0;
            }
        }
		
		public virtual bool ListNullableAggregationRemovedIdsFilled
        {
            get 
            {
                return _ListNullableAggregationIds != null && _ListNullableAggregationIds.RemovedIds != null && _ListNullableAggregationIds.RemovedIds.Count > 0;
            }
        }
		
		public virtual bool ListNullableAggregationAddedIdsFilled
        {
            get 
            {
                return _ListNullableAggregationIds != null && _ListNullableAggregationIds.AddedIds != null && _ListNullableAggregationIds.AddedIds.Count > 0;
            }
        }
		#endregion
		
		#endregion
		
		#region Composition Properties
		#region SimpleComposition
		private ChildEntity _SimpleComposition;

		[XmlIgnore]
		public virtual ChildEntity SimpleComposition
		{
            get
            {
				if (_SimpleComposition == null && Id > 0 && (RuntimeState != BaseEntityStateEnum.ExcludedFromIdentityMap))
				{
					_SimpleComposition = ChildEntityGenerated.Repository.ByRootEntitySimpleComposition(Id);
					if (_SimpleComposition != null)
					{
						_SimpleComposition.RootEntitySimpleComposition = (RootEntity)this;
					}
				}
				return _SimpleComposition;
			}
			set
			{
				if (_SimpleComposition != value)
				{
					if (_SimpleComposition != null)
					{
						 _SimpleComposition.RootEntitySimpleComposition = null;
					}
					_SimpleComposition = value;
					if (_SimpleComposition != null)
					{
						 _SimpleComposition.RootEntitySimpleComposition = (RootEntity)this;
					}
				}
			}
		}
			
		public virtual bool SimpleCompositionFilled
        {
            get
            {
				return _SimpleComposition != null;
            }
        }
		#endregion
		
		#region SimpleNullableComposition
		private ChildEntity _SimpleNullableComposition;

		[XmlIgnore]
		public virtual ChildEntity SimpleNullableComposition
		{
            get
            {
				if (_SimpleNullableComposition == null && Id > 0 && (RuntimeState != BaseEntityStateEnum.ExcludedFromIdentityMap))
				{
					_SimpleNullableComposition = ChildEntityGenerated.Repository.ByRootEntitySimpleNullableComposition(Id);
					if (_SimpleNullableComposition != null)
					{
						_SimpleNullableComposition.RootEntitySimpleNullableComposition = (RootEntity)this;
					}
				}
				return _SimpleNullableComposition;
			}
			set
			{
				if (_SimpleNullableComposition != value)
				{
					if (_SimpleNullableComposition != null)
					{
						 _SimpleNullableComposition.RootEntitySimpleNullableComposition = null;
					}
					_SimpleNullableComposition = value;
					if (_SimpleNullableComposition != null)
					{
						 _SimpleNullableComposition.RootEntitySimpleNullableComposition = (RootEntity)this;
					}
				}
			}
		}
			
		public virtual bool SimpleNullableCompositionFilled
        {
            get
            {
				return _SimpleNullableComposition != null;
            }
        }
		#endregion
		
		#region ListComposition
		private EntityList<ChildEntityList> _ListComposition;

		[XmlIgnore]
        public virtual EntityList<ChildEntityList> ListComposition
        {
            get
            {
                if (_ListComposition == null)
                {
			        if (IsNew || this.Id <= 0 || RuntimeState == BaseEntityStateEnum.ExcludedFromIdentityMap)
					{
					    _ListComposition = new EntityList<ChildEntityList>(new List<ChildEntityList>(), 0, int.MaxValue);
					}
			        else if (this.Id > 0)
			        {
					    _ListComposition = ChildEntityListGenerated.Repository.ByRootEntityListComposition(this.Id);
						foreach (ChildEntityList item in _ListComposition)
					    {
						    item.RootEntityListComposition = (RootEntity)this;
					    }
					}
					_ListComposition.AddedItem += OnChildEntityListAddedToListComposition;
					_ListComposition.RemovedItem += OnChildEntityListRemovedFromListComposition;
			    }
                return _ListComposition;
            }
			set
			{
				if (_ListComposition != value)
				{
					if (_ListComposition != null)
					{
						_ListComposition.AddedItem -= OnChildEntityListAddedToListComposition;
						_ListComposition.RemovedItem -= OnChildEntityListRemovedFromListComposition;
						foreach (ChildEntityList item in _ListComposition)
					    {
						    item.RootEntityListComposition = null;
					    }
					}
					_ListComposition = value;
					if (_ListComposition != null)
					{
						_ListComposition.AddedItem += OnChildEntityListAddedToListComposition;
						_ListComposition.RemovedItem += OnChildEntityListRemovedFromListComposition;
						foreach (ChildEntityList item in _ListComposition)
					    {
						    item.RootEntityListComposition = (RootEntity)this;
					    }
					}
				}
			}
        }
		
		protected virtual void OnChildEntityListAddedToListComposition(CustomListEventArgs<ChildEntityList> args)
		{
			args.Item.RootEntityListComposition = (RootEntity)this;
		}
		
		protected virtual void OnChildEntityListRemovedFromListComposition(CustomListEventArgs<ChildEntityList> args)
		{
			args.Item.RootEntityListComposition = null;
		}

        public virtual bool ListCompositionFilled
        {
            get
            {
                return _ListComposition != null && _ListComposition.Count > 0;
            }
        }
		
		public virtual bool ListCompositionRemovedIdsFilled
        {
            get
            {
                return _ListComposition != null && _ListComposition.RemovedIds.Count > 0;
            }
        }
		#endregion
		
		#region ListNullableComposition
		private EntityList<ChildEntity> _ListNullableComposition;

		[XmlIgnore]
        public virtual EntityList<ChildEntity> ListNullableComposition
        {
            get
            {
                if (_ListNullableComposition == null)
                {
			        if (IsNew || this.Id <= 0 || RuntimeState == BaseEntityStateEnum.ExcludedFromIdentityMap)
					{
					    _ListNullableComposition = new EntityList<ChildEntity>(new List<ChildEntity>(), 0, int.MaxValue);
					}
			        else if (this.Id > 0)
			        {
					    _ListNullableComposition = ChildEntityGenerated.Repository.ByRootEntityListNullableComposition(this.Id);
						foreach (ChildEntity item in _ListNullableComposition)
					    {
						    item.RootEntityListNullableComposition = (RootEntity)this;
					    }
					}
					_ListNullableComposition.AddedItem += OnChildEntityAddedToListNullableComposition;
					_ListNullableComposition.RemovedItem += OnChildEntityRemovedFromListNullableComposition;
			    }
                return _ListNullableComposition;
            }
			set
			{
				if (_ListNullableComposition != value)
				{
					if (_ListNullableComposition != null)
					{
						_ListNullableComposition.AddedItem -= OnChildEntityAddedToListNullableComposition;
						_ListNullableComposition.RemovedItem -= OnChildEntityRemovedFromListNullableComposition;
						foreach (ChildEntity item in _ListNullableComposition)
					    {
						    item.RootEntityListNullableComposition = null;
					    }
					}
					_ListNullableComposition = value;
					if (_ListNullableComposition != null)
					{
						_ListNullableComposition.AddedItem += OnChildEntityAddedToListNullableComposition;
						_ListNullableComposition.RemovedItem += OnChildEntityRemovedFromListNullableComposition;
						foreach (ChildEntity item in _ListNullableComposition)
					    {
						    item.RootEntityListNullableComposition = (RootEntity)this;
					    }
					}
				}
			}
        }
		
		protected virtual void OnChildEntityAddedToListNullableComposition(CustomListEventArgs<ChildEntity> args)
		{
			args.Item.RootEntityListNullableComposition = (RootEntity)this;
		}
		
		protected virtual void OnChildEntityRemovedFromListNullableComposition(CustomListEventArgs<ChildEntity> args)
		{
			args.Item.RootEntityListNullableComposition = null;
		}

        public virtual bool ListNullableCompositionFilled
        {
            get
            {
                return _ListNullableComposition != null && _ListNullableComposition.Count > 0;
            }
        }
		
		public virtual bool ListNullableCompositionRemovedIdsFilled
        {
            get
            {
                return _ListNullableComposition != null && _ListNullableComposition.RemovedIds.Count > 0;
            }
        }
		#endregion
		#endregion
			
		#region Fields
		#region Name
		private string _Name;

        public virtual string Name
        {
			get
            {
				return _Name;
			}
            set
            {
                if (!CompareProperty(_Name, value))
                {
					AddPersistenceValue("Name", _Name);
					_Name = value;
                }
            }
        }
		#endregion
		#endregion		
		
		#region Interface Properties
		#region ChildEntity
        private ITestEntity _ChildEntity;
		
		[XmlIgnore]
		public virtual ITestEntity ChildEntity
		{
			get
			{
                return _ChildEntity;
			}
			set
			{
                 _ChildEntity = value;
			}
		}
		
		public virtual bool ChildEntityFilled
		{
			get
			{
				return _ChildEntity != null;
			}
		}
		#endregion
		
		#region ChildEntities
        private EntityList<ITestEntity> _ChildEntities;
		
		[XmlIgnore]
		public virtual EntityList<ITestEntity> ChildEntities
		{
			get
			{
                if (_ChildEntities == null)
				{
					_ChildEntities = new EntityList<ITestEntity>();
				}
				return _ChildEntities;
			}
			set
			{
                _ChildEntities = value;
			}
		}
		
		public virtual bool ChildEntitiesFilled
		{
			get
			{
				return _ChildEntities != null && _ChildEntities.Count > 0;
			}
		}
		
		public virtual bool ChildEntitiesRemovedIdsFilled
		{
			get
			{
				return _ChildEntities != null && _ChildEntities.RemovedIds.Count > 0;
			}
		}
		#endregion
		#endregion
		
		#region GetEntityUniqueCode
		public override string GetEntityUniqueCode
		{
			get
			{
				return Id.ToString ();
			}
		}
		#endregion
		
		#region Repository

		private static string dataBaseName = "MDATests";

		private static volatile RootEntityRepository repository;
		public static RootEntityRepository Repository
		{
			get
			{
				if (repository == null)
				{
					lock(typeof(RootEntity))
					{
						if (repository == null)
						{
							RootEntityRepository newRepository = new RootEntityRepository(dataBaseName);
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
		#region Persist
		public override void Persist()
		{
			using (System.Transactions.TransactionScope transaction = new System.Transactions.TransactionScope(System.Transactions.TransactionScopeOption.Required, BaseEntity.DefaultTransactionOptions))
			{
				Repository.Save ((RootEntity)this);
				
				OnAfterPersist();	
			
				transaction.Complete();
			}
		}
		#endregion
		#region Delete
		public override void Delete()
		{
			using (System.Transactions.TransactionScope transaction = new System.Transactions.TransactionScope(System.Transactions.TransactionScopeOption.Required, BaseEntity.DefaultTransactionOptions))
			{
				Repository.Delete ((RootEntity)this);
				
				OnAfterPersist();	
			
				transaction.Complete();
			}
		}
		#endregion
		#region Clone
		public override object Clone()
        {
			return Clone(EntityCloneConfiguration.DefaultConfiguration);
        }
		
        public virtual RootEntity Clone(bool markAsNew)
        {
			return Clone (new EntityCloneConfiguration { MarkAsNew = markAsNew });
        }
		
		public virtual RootEntity Clone(EntityCloneConfiguration configuration)
        {
            RootEntity retObj = new RootEntity();
			if (configuration.CleanParents)
			{
				configuration.CleanParents = false;
			}
			else
			{
				retObj.SimpleAggregationId = this.SimpleAggregationId;
				retObj.SimpleNullableAggregationId = this.SimpleNullableAggregationId;
			}
			if (this.ChildEntities != null && !configuration.WithoutChilds && this.ChildEntities.Count > 0)
			{
				retObj.ChildEntities = new EntityList<ITestEntity>(new List<ITestEntity>(), 0, int.MaxValue);
                foreach (ITestEntity item in this.ChildEntities)
				{
					ITestEntity itemClone = item.Clone(configuration);
					retObj.ChildEntities.Add(itemClone);
				}
			}
			if (this.ChildEntity != null && !configuration.WithoutChilds)
			{
				retObj.ChildEntity = (ITestEntity)this.ChildEntity.Clone(configuration);
			}
			retObj.Id = this.Id;
			if (!configuration.WithoutChilds)
			{
				retObj.ListAggregation.AddRange(this.ListAggregation);
			}
			if (this.ListComposition != null && !configuration.WithoutChilds && this.ListComposition.Count > 0)
			{
				retObj.ListComposition = new EntityList<ChildEntityList>(new List<ChildEntityList>(), 0, int.MaxValue);
                foreach (ChildEntityList item in this.ListComposition)
				{
					ChildEntityList itemClone = item.Clone(configuration);
					itemClone.RootEntityListComposition = retObj;
					retObj.ListComposition.Add(itemClone);
				}
			}
			if (!configuration.WithoutChilds)
			{
				retObj.ListNullableAggregation.AddRange(this.ListNullableAggregation);
			}
			if (this.ListNullableComposition != null && !configuration.WithoutChilds && this.ListNullableComposition.Count > 0)
			{
				retObj.ListNullableComposition = new EntityList<ChildEntity>(new List<ChildEntity>(), 0, int.MaxValue);
                foreach (ChildEntity item in this.ListNullableComposition)
				{
					ChildEntity itemClone = item.Clone(configuration);
					itemClone.RootEntityListNullableComposition = retObj;
					retObj.ListNullableComposition.Add(itemClone);
				}
			}
			retObj.Name = this.Name;
			if (this.SimpleComposition != null && !configuration.WithoutChilds)
			{
				retObj.SimpleComposition = (ChildEntity)this.SimpleComposition.Clone(configuration);
				retObj.SimpleComposition.RootEntitySimpleComposition = retObj;
			}
			if (this.SimpleNullableComposition != null && !configuration.WithoutChilds)
			{
				retObj.SimpleNullableComposition = (ChildEntity)this.SimpleNullableComposition.Clone(configuration);
				retObj.SimpleNullableComposition.RootEntitySimpleNullableComposition = retObj;
			}
			retObj.VersionNumber = this.VersionNumber;		

			if (configuration.MarkAsNew)
			{
				retObj.MarkNew();
				retObj.Id = GenerateRandomId();
			}
			
            return retObj;
        }
		#endregion
			
		#region Serialization

	    
	    public override int GetSerializationTypeCode()
	    {
	        return 2011273056;
	    }
	    
	    public override string GetXmlSerializationElementName()
	    {
			return CLASS_NAME;
	    }
	    
	    protected override void SerializeFields(BinaryWriter bw)
	    {
			#region ChildEntities
            if (this.ChildEntities != null && (this.ChildEntities.Count > 0 || (this.ChildEntities.RemovedIds != null && this.ChildEntities.RemovedIds.Count > 0)))
            {
                bw.Write((Int16)FieldTokens.ChildEntities);
				
                int counter = (ChildEntities != null) ? ChildEntities.Count : 0;
		        int counterRemovedIds = (this.ChildEntities != null && ChildEntities.RemovedIds != null) ? ChildEntities.RemovedIds.Count : 0;
		
		        bw.Write(counter);
		        bw.Write(counterRemovedIds);
		        for (int i=0; i<counter; i++)
		        {
			        this.ChildEntities[i].SerializeToBinary(bw);
		        }			
		        for (int i=0; i<counterRemovedIds; i++)
		        {
			        bw.Write(ChildEntities.RemovedIds[i]);
		        }
            }
			#endregion	
			
			#region ChildEntity
            if (this.ChildEntity != null)
            {
                bw.Write((Int16)FieldTokens.ChildEntity);       	    
                this.ChildEntity.SerializeToBinary(bw);
			}
			#endregion	
			
			#region ListAggregation
			if (this.ListAggregation != null && (this.ListAggregation.Count > 0 || this.ListAggregationRemovedIdsFilled))
            {
                bw.Write((Int16)FieldTokens.ListAggregation);
                int counter = ListAggregationIds.Count;
                int addedIdsCounter = (ListAggregationIds != null && ListAggregationIds.AddedIds != null) ? ListAggregationIds.AddedIds.Count : 0;
                int removedIdsCounter = (ListAggregationIds != null && ListAggregationIds.RemovedIds != null) ? ListAggregationIds.RemovedIds.Count : 0;
                            
                bw.Write(counter);
                bw.Write(addedIdsCounter);
                bw.Write(removedIdsCounter);
                
                if (counter > 0)
                    foreach (long item in ListAggregationIds)
                        bw.Write(item);
                
                if (addedIdsCounter > 0)
                    foreach (long item in ListAggregationIds.AddedIds)
                        bw.Write(item);
                
                if (removedIdsCounter > 0)
                    foreach (long item in ListAggregationIds.RemovedIds)
                        bw.Write(item);
            }
			#endregion	
			
			#region ListComposition
            if (this.ListComposition != null && (this.ListComposition.Count > 0 || (this.ListComposition.RemovedIds != null && this.ListComposition.RemovedIds.Count > 0)))
            {
                bw.Write((Int16)FieldTokens.ListComposition);
				
                int counter = (ListComposition != null) ? ListComposition.Count : 0;
		        int counterRemovedIds = (this.ListComposition != null && ListComposition.RemovedIds != null) ? ListComposition.RemovedIds.Count : 0;
		
		        bw.Write(counter);
		        bw.Write(counterRemovedIds);
		        for (int i=0; i<counter; i++)
		        {
			        this.ListComposition[i].SerializeToBinary(bw);
		        }			
		        for (int i=0; i<counterRemovedIds; i++)
		        {
			        bw.Write(ListComposition.RemovedIds[i]);
		        }
            }
			#endregion	
			
			#region ListNullableAggregation
			if (this.ListNullableAggregation != null && (this.ListNullableAggregation.Count > 0 || this.ListNullableAggregationRemovedIdsFilled))
            {
                bw.Write((Int16)FieldTokens.ListNullableAggregation);
                int counter = ListNullableAggregationIds.Count;
                int addedIdsCounter = (ListNullableAggregationIds != null && ListNullableAggregationIds.AddedIds != null) ? ListNullableAggregationIds.AddedIds.Count : 0;
                int removedIdsCounter = (ListNullableAggregationIds != null && ListNullableAggregationIds.RemovedIds != null) ? ListNullableAggregationIds.RemovedIds.Count : 0;
                            
                bw.Write(counter);
                bw.Write(addedIdsCounter);
                bw.Write(removedIdsCounter);
                
                if (counter > 0)
                    foreach (long item in ListNullableAggregationIds)
                        bw.Write(item);
                
                if (addedIdsCounter > 0)
                    foreach (long item in ListNullableAggregationIds.AddedIds)
                        bw.Write(item);
                
                if (removedIdsCounter > 0)
                    foreach (long item in ListNullableAggregationIds.RemovedIds)
                        bw.Write(item);
            }
			#endregion	
			
			#region ListNullableComposition
            if (this.ListNullableComposition != null && (this.ListNullableComposition.Count > 0 || (this.ListNullableComposition.RemovedIds != null && this.ListNullableComposition.RemovedIds.Count > 0)))
            {
                bw.Write((Int16)FieldTokens.ListNullableComposition);
				
                int counter = (ListNullableComposition != null) ? ListNullableComposition.Count : 0;
		        int counterRemovedIds = (this.ListNullableComposition != null && ListNullableComposition.RemovedIds != null) ? ListNullableComposition.RemovedIds.Count : 0;
		
		        bw.Write(counter);
		        bw.Write(counterRemovedIds);
		        for (int i=0; i<counter; i++)
		        {
			        this.ListNullableComposition[i].SerializeToBinary(bw);
		        }			
		        for (int i=0; i<counterRemovedIds; i++)
		        {
			        bw.Write(ListNullableComposition.RemovedIds[i]);
		        }
            }
			#endregion	
			
			#region Name
            if (this.Name != null)
            {
                bw.Write((Int16)FieldTokens.Name);       	    
                bw.Write(this.Name);
			}
			#endregion	
			
			#region SimpleAggregation
			if (this.SimpleAggregation != null)
			{
				bw.Write((Int16)FieldTokens.SimpleAggregation);
				bw.Write(this.SimpleAggregationId);
			}
			#endregion	
			
			#region SimpleComposition
            if (this.SimpleComposition != null)
            {
                bw.Write((Int16)FieldTokens.SimpleComposition);       	    
                this.SimpleComposition.SerializeToBinary(bw);
			}
			#endregion	
			
			#region SimpleNullableAggregation
			if (this.SimpleNullableAggregation != null)
			{
				bw.Write((Int16)FieldTokens.SimpleNullableAggregation);
				bw.Write(this.SimpleNullableAggregationId.Value);
			}
			#endregion	
			
			#region SimpleNullableComposition
            if (this.SimpleNullableComposition != null)
            {
                bw.Write((Int16)FieldTokens.SimpleNullableComposition);       	    
                this.SimpleNullableComposition.SerializeToBinary(bw);
			}
			#endregion	
						
			bw.Write(GO_TO_BASE_SERIALIZATION_TOKEN);
            base.SerializeFields(bw);
	    }
	    
	    protected override void DeserializeFieldsFromBinary(BinaryReader br)
	    {
			for (short token = br.ReadInt16(); token != END_OF_OBJECT_SERIALIZATION_TOKEN && token != END_OF_SERIALIZATION_STREAM_TOKEN; token = br.ReadInt16())
	        {
	            if (token == (int) FieldTokens.GoToBaseDeserialization)
                {
                    base.DeserializeFieldsFromBinary(br);
	            }
                else
			    if (token == (int) FieldTokens.ChildEntities)
		        {
					int counter = br.ReadInt32();
					int counterRemovedIds = br.ReadInt32();
							
					ChildEntities = new EntityList<ITestEntity>(counter);
					for (int i=0; i<counter; i++)
					{
						this.ChildEntities.Add(BaseEntityDeserializer.DeserializeFromBinary<ITestEntity>(br));
					}
					for (int i=0; i<counterRemovedIds; i++)
					{
						ChildEntities.RemovedIds.Add(br.ReadInt64());
					}
		        }
				else
			    if (token == (int) FieldTokens.ChildEntity)
		        {
					this.ChildEntity = BaseEntityDeserializer.DeserializeFromBinary<ITestEntity>(br);
		        }
				else
			    if (token == (int) FieldTokens.ListAggregation)
		        {
					int counter = br.ReadInt32();
					int addedIdsCounter = br.ReadInt32();
					int removedIdsCounter = br.ReadInt32();
		           
					long[] itemIds = new long[counter];
					long[] addedIdsItemIds = new long[addedIdsCounter];
					long[] removedIdsItemIds = new long[removedIdsCounter];
		            
					for (int i=0; i<counter; i++)
						itemIds[i] = br.ReadInt64();
		                
					for (int i=0; i<addedIdsCounter; i++)
						addedIdsItemIds[i] = br.ReadInt64();
		                
					for (int i=0; i<removedIdsCounter; i++)
						removedIdsItemIds[i] = br.ReadInt64();
		                
					ListAggregationIds = new AggregationList(addedIdsItemIds, itemIds, removedIdsItemIds);
		        }
				else
			    if (token == (int) FieldTokens.ListComposition)
		        {
					int counter = br.ReadInt32();
					int counterRemovedIds = br.ReadInt32();
							
					ListComposition = new EntityList<ChildEntityList>(counter);
					for (int i=0; i<counter; i++)
					{
						this.ListComposition.Add(BaseEntityDeserializer.DeserializeFromBinary<ChildEntityList>(br));
					}
					for (int i=0; i<counterRemovedIds; i++)
					{
						ListComposition.RemovedIds.Add(br.ReadInt64());
					}
		        }
				else
			    if (token == (int) FieldTokens.ListNullableAggregation)
		        {
					int counter = br.ReadInt32();
					int addedIdsCounter = br.ReadInt32();
					int removedIdsCounter = br.ReadInt32();
		           
					long[] itemIds = new long[counter];
					long[] addedIdsItemIds = new long[addedIdsCounter];
					long[] removedIdsItemIds = new long[removedIdsCounter];
		            
					for (int i=0; i<counter; i++)
						itemIds[i] = br.ReadInt64();
		                
					for (int i=0; i<addedIdsCounter; i++)
						addedIdsItemIds[i] = br.ReadInt64();
		                
					for (int i=0; i<removedIdsCounter; i++)
						removedIdsItemIds[i] = br.ReadInt64();
		                
					ListNullableAggregationIds = new AggregationList(addedIdsItemIds, itemIds, removedIdsItemIds);
		        }
				else
			    if (token == (int) FieldTokens.ListNullableComposition)
		        {
					int counter = br.ReadInt32();
					int counterRemovedIds = br.ReadInt32();
							
					ListNullableComposition = new EntityList<ChildEntity>(counter);
					for (int i=0; i<counter; i++)
					{
						this.ListNullableComposition.Add(BaseEntityDeserializer.DeserializeFromBinary<ChildEntity>(br));
					}
					for (int i=0; i<counterRemovedIds; i++)
					{
						ListNullableComposition.RemovedIds.Add(br.ReadInt64());
					}
		        }
				else
			    if (token == (int) FieldTokens.Name)
		        {
					this.Name = br.ReadString();
		        }
				else
			    if (token == (int) FieldTokens.SimpleAggregation)
				{
					_SimpleAggregationId = br.ReadInt64();
				}
				else
			    if (token == (int) FieldTokens.SimpleComposition)
		        {
					this.SimpleComposition = BaseEntityDeserializer.DeserializeFromBinary<ChildEntity>(br);
		        }
				else
			    if (token == (int) FieldTokens.SimpleNullableAggregation)
				{
					_SimpleNullableAggregationId = br.ReadInt64();
				}
				else
			    if (token == (int) FieldTokens.SimpleNullableComposition)
		        {
					this.SimpleNullableComposition = BaseEntityDeserializer.DeserializeFromBinary<ChildEntity>(br);
		        }
				
	        }
	    }
		#endregion

        #region SerializeField Fast

		protected override void SerializeFieldAsXmlAttribute(XmlWriter writer, AttributeXmlSerializationConfig config, string fieldName, string attributeName)
		{

			if(string.Equals(fieldName, "ChildEntities") && (this.ChildEntities != null) && ChildEntities.Count > 0)
			{
				writer.WriteAttributeString(attributeName, ChildEntities.ToString());
				return;				
			}
			
			if(string.Equals(fieldName, "ChildEntity") && (this.ChildEntity != null))
			{
				writer.WriteAttributeString(attributeName, this.ChildEntity.ToString());
				return;				
			}
			
			if(string.Equals(fieldName, "ListAggregation") && this.ListAggregation != null && ListAggregation.Count > 0)
			{
				throw new NotSupportedException("Cannot serialize the multiple aggregation field named \"ListAggregation\" as an attribute!");
			}
			
			if(string.Equals(fieldName, "ListComposition") && (this.ListComposition != null) && ListComposition.Count > 0)
			{
				writer.WriteAttributeString(attributeName, ListComposition.ToString());
				return;				
			}
			
			if(string.Equals(fieldName, "ListNullableAggregation") && this.ListNullableAggregation != null && ListNullableAggregation.Count > 0)
			{
				throw new NotSupportedException("Cannot serialize the multiple aggregation field named \"ListNullableAggregation\" as an attribute!");
			}
			
			if(string.Equals(fieldName, "ListNullableComposition") && (this.ListNullableComposition != null) && ListNullableComposition.Count > 0)
			{
				writer.WriteAttributeString(attributeName, ListNullableComposition.ToString());
				return;				
			}
			
			if(string.Equals(fieldName, "Name") && this.Name != null)
			{
				writer.WriteAttributeString(attributeName, this.Name.ToString());
				return;				
			}
			
			if(string.Equals(fieldName, "SimpleAggregation") && this.SimpleAggregation != null)
			{
				writer.WriteAttributeString(attributeName, this.SimpleAggregationId.ToString());
				return;				
			}
			
			if(string.Equals(fieldName, "SimpleComposition") && (this.SimpleComposition != null))
			{
				writer.WriteAttributeString(attributeName, this.SimpleComposition.ToString());
				return;				
			}
			
			if(string.Equals(fieldName, "SimpleNullableAggregation") && this.SimpleNullableAggregation != null)
			{
				writer.WriteAttributeString(attributeName, this.SimpleNullableAggregationId.ToString());
				return;				
			}
			
			if(string.Equals(fieldName, "SimpleNullableComposition") && (this.SimpleNullableComposition != null))
			{
				writer.WriteAttributeString(attributeName, this.SimpleNullableComposition.ToString());
				return;				
			}
		}

		protected override void SerializeFieldAsXmlAttributeExtended(Dictionary<string, BaseEntityToSerialize> aggregatedEntities, string currentPath, XmlWriter writer, AttributeXmlSerializationConfig config, string fieldName, string attributeName)
		{

			if(string.Equals(fieldName, "ChildEntities") && (this.ChildEntities != null) && ChildEntities.Count > 0)
			{
				writer.WriteAttributeString(attributeName, ChildEntities.ToString());
				return;				
			}
			
			if(string.Equals(fieldName, "ChildEntity") && (this.ChildEntity != null))
			{
				writer.WriteAttributeString(attributeName, this.ChildEntity.ToString());
				return;				
			}
			
			if(string.Equals(fieldName, "ListAggregation") && this.ListAggregation != null && ListAggregation.Count > 0)
			{
				throw new NotSupportedException("Cannot serialize the multiple aggregation field named \"ListAggregation\" as an attribute!");
			}
			
			if(string.Equals(fieldName, "ListComposition") && (this.ListComposition != null) && ListComposition.Count > 0)
			{
				writer.WriteAttributeString(attributeName, ListComposition.ToString());
				return;				
			}
			
			if(string.Equals(fieldName, "ListNullableAggregation") && this.ListNullableAggregation != null && ListNullableAggregation.Count > 0)
			{
				throw new NotSupportedException("Cannot serialize the multiple aggregation field named \"ListNullableAggregation\" as an attribute!");
			}
			
			if(string.Equals(fieldName, "ListNullableComposition") && (this.ListNullableComposition != null) && ListNullableComposition.Count > 0)
			{
				writer.WriteAttributeString(attributeName, ListNullableComposition.ToString());
				return;				
			}
			
			if(string.Equals(fieldName, "Name") && this.Name != null)
			{
				writer.WriteAttributeString(attributeName, this.Name.ToString());
				return;				
			}
			
			if(string.Equals(fieldName, "SimpleAggregation") && this.SimpleAggregation != null)
			{
				writer.WriteAttributeString(attributeName, this.SimpleAggregationId.ToString());

				string simpleAggregationKey = SimpleAggregation.GetExtendedEntityKey();
				if(!aggregatedEntities.ContainsKey(simpleAggregationKey))
				{
					BaseEntityToSerialize aggregationEntityToSerialize = new BaseEntityToSerialize { Key = simpleAggregationKey, Entity = this.SimpleAggregation, Path = currentPath + ".SimpleAggregation" };
					aggregatedEntities.Add(simpleAggregationKey, aggregationEntityToSerialize);
				}
				
				return;				
			}
			
			if(string.Equals(fieldName, "SimpleComposition") && (this.SimpleComposition != null))
			{
				writer.WriteAttributeString(attributeName, this.SimpleComposition.ToString());
				return;				
			}
			
			if(string.Equals(fieldName, "SimpleNullableAggregation") && this.SimpleNullableAggregation != null)
			{
				writer.WriteAttributeString(attributeName, this.SimpleNullableAggregationId.ToString());

				string simpleNullableAggregationKey = SimpleNullableAggregation.GetExtendedEntityKey();
				if(!aggregatedEntities.ContainsKey(simpleNullableAggregationKey))
				{
					BaseEntityToSerialize aggregationEntityToSerialize = new BaseEntityToSerialize { Key = simpleNullableAggregationKey, Entity = this.SimpleNullableAggregation, Path = currentPath + ".SimpleNullableAggregation" };
					aggregatedEntities.Add(simpleNullableAggregationKey, aggregationEntityToSerialize);
				}
				
				return;				
			}
			
			if(string.Equals(fieldName, "SimpleNullableComposition") && (this.SimpleNullableComposition != null))
			{
				writer.WriteAttributeString(attributeName, this.SimpleNullableComposition.ToString());
				return;				
			}
		}
		
		protected override void SerializeFieldAsXmlElement(XmlWriter writer, ElementXmlSerializationConfig elemConfig, string fieldName, string elementName)
		{

			if(string.Equals(fieldName, "ChildEntities") && (this.ChildEntities != null) && ChildEntities.Count > 0)
			{
				writer.WriteStartElement(elementName);
				ChildEntities.ToXml(writer, elemConfig);
				writer.WriteEndElement();
				return;				
			}
			
			if(string.Equals(fieldName, "ChildEntity") && (this.ChildEntity != null))
			{
				writer.WriteStartElement(elementName);
				XmlSerializationConfig xmlConfig = null;
				elemConfig.GetConfig(this.ChildEntity.GetSerializationTypeCode(), out xmlConfig);
				this.ChildEntity.SerializeToXml(writer, xmlConfig);
				writer.WriteEndElement();
				return;				
			}
			
			if(string.Equals(fieldName, "ListAggregation") && this.ListAggregation != null && ListAggregation.Count > 0)
			{
				this.ListAggregationIds.ToXml(writer, elementName);
				return;				
			}
			
			if(string.Equals(fieldName, "ListComposition") && (this.ListComposition != null) && ListComposition.Count > 0)
			{
				writer.WriteStartElement(elementName);
				ListComposition.ToXml(writer, elemConfig);
				writer.WriteEndElement();
				return;				
			}
			
			if(string.Equals(fieldName, "ListNullableAggregation") && this.ListNullableAggregation != null && ListNullableAggregation.Count > 0)
			{
				this.ListNullableAggregationIds.ToXml(writer, elementName);
				return;				
			}
			
			if(string.Equals(fieldName, "ListNullableComposition") && (this.ListNullableComposition != null) && ListNullableComposition.Count > 0)
			{
				writer.WriteStartElement(elementName);
				ListNullableComposition.ToXml(writer, elemConfig);
				writer.WriteEndElement();
				return;				
			}
			
			if(string.Equals(fieldName, "Name") && this.Name != null)
			{
				writer.WriteElementString(elementName, this.Name.ToString());
				return;				
			}
			
			if(string.Equals(fieldName, "SimpleAggregation") && this.SimpleAggregation != null)
			{
				writer.WriteElementString(elementName, this.SimpleAggregationId.ToString());
				return;				
			}
			
			if(string.Equals(fieldName, "SimpleComposition") && (this.SimpleComposition != null))
			{
				writer.WriteStartElement(elementName);
				XmlSerializationConfig xmlConfig = null;
				elemConfig.GetConfig(this.SimpleComposition.GetSerializationTypeCode(), out xmlConfig);
				this.SimpleComposition.SerializeToXml(writer, xmlConfig);
				writer.WriteEndElement();
				return;				
			}
			
			if(string.Equals(fieldName, "SimpleNullableAggregation") && this.SimpleNullableAggregation != null)
			{
				writer.WriteElementString(elementName, this.SimpleNullableAggregationId.ToString());
				return;				
			}
			
			if(string.Equals(fieldName, "SimpleNullableComposition") && (this.SimpleNullableComposition != null))
			{
				writer.WriteStartElement(elementName);
				XmlSerializationConfig xmlConfig = null;
				elemConfig.GetConfig(this.SimpleNullableComposition.GetSerializationTypeCode(), out xmlConfig);
				this.SimpleNullableComposition.SerializeToXml(writer, xmlConfig);
				writer.WriteEndElement();
				return;				
			}
		}
		
		protected override void SerializeFieldAsXmlElementExtended(Dictionary<string, BaseEntityToSerialize> aggregatedEntities, string currentPath, XmlWriter writer, ElementXmlSerializationConfig elemConfig, string fieldName, string elementName)
		{

			if(string.Equals(fieldName, "ChildEntities") && (this.ChildEntities != null) && ChildEntities.Count > 0)
			{
				writer.WriteStartElement(elementName);
				ChildEntities.ToXml(writer, elemConfig);
				writer.WriteEndElement();
				return;				
			}
			
			if(string.Equals(fieldName, "ChildEntity") && (this.ChildEntity != null))
			{
				writer.WriteStartElement(elementName);
				XmlSerializationConfig xmlConfig = null;
				elemConfig.GetConfig(this.ChildEntity.GetSerializationTypeCode(), out xmlConfig);
				this.ChildEntity.SerializeToXml(writer, xmlConfig);
				writer.WriteEndElement();
				return;				
			}
			
			if(string.Equals(fieldName, "ListAggregation") && this.ListAggregation != null && ListAggregation.Count > 0)
			{
				this.ListAggregationIds.ToXml(writer, elementName);
				string listAggregationKey = "";
                foreach (BaseEntity item in ListAggregation)
			    {	
					listAggregationKey = item.GetExtendedEntityKey();
					if(!aggregatedEntities.ContainsKey(listAggregationKey))
					{
						BaseEntityToSerialize aggregationEntityToSerialize = new BaseEntityToSerialize { Key = listAggregationKey, Entity = item, Path = currentPath + ".ListAggregation" };
						aggregatedEntities.Add(listAggregationKey, aggregationEntityToSerialize);
					}
			    }
				return;				
			}
			
			if(string.Equals(fieldName, "ListComposition") && (this.ListComposition != null) && ListComposition.Count > 0)
			{
				writer.WriteStartElement(elementName);
				ListComposition.ToXml(writer, elemConfig);
				writer.WriteEndElement();
				return;				
			}
			
			if(string.Equals(fieldName, "ListNullableAggregation") && this.ListNullableAggregation != null && ListNullableAggregation.Count > 0)
			{
				this.ListNullableAggregationIds.ToXml(writer, elementName);
				string listNullableAggregationKey = "";
                foreach (BaseEntity item in ListNullableAggregation)
			    {	
					listNullableAggregationKey = item.GetExtendedEntityKey();
					if(!aggregatedEntities.ContainsKey(listNullableAggregationKey))
					{
						BaseEntityToSerialize aggregationEntityToSerialize = new BaseEntityToSerialize { Key = listNullableAggregationKey, Entity = item, Path = currentPath + ".ListNullableAggregation" };
						aggregatedEntities.Add(listNullableAggregationKey, aggregationEntityToSerialize);
					}
			    }
				return;				
			}
			
			if(string.Equals(fieldName, "ListNullableComposition") && (this.ListNullableComposition != null) && ListNullableComposition.Count > 0)
			{
				writer.WriteStartElement(elementName);
				ListNullableComposition.ToXml(writer, elemConfig);
				writer.WriteEndElement();
				return;				
			}
			
			if(string.Equals(fieldName, "Name") && this.Name != null)
			{
				writer.WriteElementString(elementName, this.Name.ToString());
				return;				
			}
			
			if(string.Equals(fieldName, "SimpleAggregation") && this.SimpleAggregation != null)
			{
				writer.WriteElementString(elementName, this.SimpleAggregationId.ToString());

				string simpleAggregationKey = SimpleAggregation.GetExtendedEntityKey();
				if(!aggregatedEntities.ContainsKey(simpleAggregationKey))
				{
					BaseEntityToSerialize aggregationEntityToSerialize = new BaseEntityToSerialize { Key = simpleAggregationKey, Entity = this.SimpleAggregation, Path = currentPath + ".SimpleAggregation" };
					aggregatedEntities.Add(simpleAggregationKey, aggregationEntityToSerialize);
				}
				
				return;				
			}
			
			if(string.Equals(fieldName, "SimpleComposition") && (this.SimpleComposition != null))
			{
				writer.WriteStartElement(elementName);
				XmlSerializationConfig xmlConfig = null;
				elemConfig.GetConfig(this.SimpleComposition.GetSerializationTypeCode(), out xmlConfig);
				this.SimpleComposition.SerializeToXml(writer, xmlConfig);
				writer.WriteEndElement();
				return;				
			}
			
			if(string.Equals(fieldName, "SimpleNullableAggregation") && this.SimpleNullableAggregation != null)
			{
				writer.WriteElementString(elementName, this.SimpleNullableAggregationId.ToString());

				string simpleNullableAggregationKey = SimpleNullableAggregation.GetExtendedEntityKey();
				if(!aggregatedEntities.ContainsKey(simpleNullableAggregationKey))
				{
					BaseEntityToSerialize aggregationEntityToSerialize = new BaseEntityToSerialize { Key = simpleNullableAggregationKey, Entity = this.SimpleNullableAggregation, Path = currentPath + ".SimpleNullableAggregation" };
					aggregatedEntities.Add(simpleNullableAggregationKey, aggregationEntityToSerialize);
				}
				
				return;				
			}
			
			if(string.Equals(fieldName, "SimpleNullableComposition") && (this.SimpleNullableComposition != null))
			{
				writer.WriteStartElement(elementName);
				XmlSerializationConfig xmlConfig = null;
				elemConfig.GetConfig(this.SimpleNullableComposition.GetSerializationTypeCode(), out xmlConfig);
				this.SimpleNullableComposition.SerializeToXml(writer, xmlConfig);
				writer.WriteEndElement();
				return;				
			}
		}


        protected override void DeserializeFieldFromXmlElement(XmlReader reader, string fieldName, ElementXmlSerializationConfig elemConfig)
		{
            if (string.Equals(fieldName, "ChildEntities"))
            {
		        ChildEntities = new EntityList<ITestEntity>(reader, elemConfig);
                return;
            }
			
            if (string.Equals(fieldName, "ChildEntity"))
            {
		        reader.Read();
				XmlSerializationConfig xmlConfig = null;
				elemConfig.GetConfig(reader.Name, out xmlConfig);
				this.ChildEntity = BaseEntityDeserializer.DeserializeFromXml<ITestEntity>(reader, xmlConfig);
				reader.Read();
                return;
            }
			
            if (string.Equals(fieldName, "ListAggregation"))
            {
				if(!reader.IsEmptyElement)
				{
					ListAggregationIds = new AggregationList(reader);
				}
                return;
            }
			
            if (string.Equals(fieldName, "ListComposition"))
            {
		        ListComposition = new EntityList<ChildEntityList>(reader, elemConfig);
                return;
            }
			
            if (string.Equals(fieldName, "ListNullableAggregation"))
            {
				if(!reader.IsEmptyElement)
				{
					ListNullableAggregationIds = new AggregationList(reader);
				}
                return;
            }
			
            if (string.Equals(fieldName, "ListNullableComposition"))
            {
		        ListNullableComposition = new EntityList<ChildEntity>(reader, elemConfig);
                return;
            }
			
            if (string.Equals(fieldName, "Name"))
            {
		        reader.Read();
                Name = reader.Value;
		        reader.Read();
                return;
            }
			
            if (string.Equals(fieldName, "SimpleAggregation"))
            {
		       reader.Read();
		       SimpleAggregationId = Convert.ToInt64(reader.Value);
		       reader.Read();
	           return;
            }
			
            if (string.Equals(fieldName, "SimpleComposition"))
            {
		        reader.Read();
				XmlSerializationConfig xmlConfig = null;
				elemConfig.GetConfig(reader.Name, out xmlConfig);
				this.SimpleComposition = BaseEntityDeserializer.DeserializeFromXml<ChildEntity>(reader, xmlConfig);
				reader.Read();
                return;
            }
			
            if (string.Equals(fieldName, "SimpleNullableAggregation"))
            {
		       reader.Read();
		       SimpleNullableAggregationId = Convert.ToInt64(reader.Value);
		       reader.Read();
	           return;
            }
			
            if (string.Equals(fieldName, "SimpleNullableComposition"))
            {
		        reader.Read();
				XmlSerializationConfig xmlConfig = null;
				elemConfig.GetConfig(reader.Name, out xmlConfig);
				this.SimpleNullableComposition = BaseEntityDeserializer.DeserializeFromXml<ChildEntity>(reader, xmlConfig);
				reader.Read();
                return;
            }
		}
		
        public override void SetFieldValue(string fieldName, string fieldValue)
        {
			if(string.Equals(fieldName, "ChildEntities"))
            {
				throw new NotSupportedException("Cannot set the value of the composition field named \"ChildEntities\" from a String because its not supported!");
            }
			
			if(string.Equals(fieldName, "ChildEntity"))
            {
				throw new NotSupportedException("Cannot set the value of the composition field named \"ChildEntity\" from a String because its not supported!");
            }
			
			if(string.Equals(fieldName, "ListAggregation"))
            {
				throw new NotSupportedException("Cannot set the value of the multiple aggregation field named \"ListAggregation\" from a String because its not supported!");
            }
			
			if(string.Equals(fieldName, "ListComposition"))
            {
				throw new NotSupportedException("Cannot set the value of the composition field named \"ListComposition\" from a String because its not supported!");
            }
			
			if(string.Equals(fieldName, "ListNullableAggregation"))
            {
				throw new NotSupportedException("Cannot set the value of the multiple aggregation field named \"ListNullableAggregation\" from a String because its not supported!");
            }
			
			if(string.Equals(fieldName, "ListNullableComposition"))
            {
				throw new NotSupportedException("Cannot set the value of the composition field named \"ListNullableComposition\" from a String because its not supported!");
            }
			
			if(string.Equals(fieldName, "Name"))
			{
				_Name = fieldValue;
                return;
			}
			
			if(string.Equals(fieldName, "SimpleAggregation"))
            {
				this.SimpleAggregationId = System.Convert.ToInt64(fieldValue);
	            return;
            }
			
			if(string.Equals(fieldName, "SimpleComposition"))
            {
				throw new NotSupportedException("Cannot set the value of the composition field named \"SimpleComposition\" from a String because its not supported!");
            }
			
			if(string.Equals(fieldName, "SimpleNullableAggregation"))
            {
				this.SimpleNullableAggregationId = System.Convert.ToInt64(fieldValue);
	            return;
            }
			
			if(string.Equals(fieldName, "SimpleNullableComposition"))
            {
				throw new NotSupportedException("Cannot set the value of the composition field named \"SimpleNullableComposition\" from a String because its not supported!");
            }
		}
		
		public override void SetAggregationValue(string fieldName, BaseEntity value)
		{

			#region ListAggregation
			if (string.Equals(fieldName, "ListAggregation"))
            {
				AggregatedEntity aggregationItem = (AggregatedEntity) value;
				this.ListAggregationIds.Remove(aggregationItem.Id);
				this.ListAggregation.Add(aggregationItem);
				return;
			}
			#endregion
			
			#region ListNullableAggregation
			if (string.Equals(fieldName, "ListNullableAggregation"))
            {
				AggregatedEntity aggregationItem = (AggregatedEntity) value;
				this.ListNullableAggregationIds.Remove(aggregationItem.Id);
				this.ListNullableAggregation.Add(aggregationItem);
				return;
			}
			#endregion
			
			#region SimpleAggregation
			if (string.Equals(fieldName, "SimpleAggregation"))
			{
				this.SimpleAggregation = (AggregatedEntity) value;
				return;
			}
			#endregion
			#region SimpleNullableAggregation
			if (string.Equals(fieldName, "SimpleNullableAggregation"))
			{
				this.SimpleNullableAggregation = (AggregatedEntity) value;
				return;
			}
			#endregion
			
			throw new NotSupportedException(string.Format("Unknown Aggregation field: {0}!", fieldName));
		}				
		#endregion

		public override List<AggregationPropertyInformation> GetAggregationsInfo()
        {
            List<AggregationPropertyInformation> aggregations = new List<AggregationPropertyInformation>();
			
            foreach (long item in this.ListAggregationIds)
            {
                aggregations.Add(new AggregationPropertyInformation { EntityId = item, PropertyName = "ListAggregation", Namespace = "AlraBex.Entities.Test.AggregatedEntity" });
            }
		
            foreach (long item in this.ListNullableAggregationIds)
            {
                aggregations.Add(new AggregationPropertyInformation { EntityId = item, PropertyName = "ListNullableAggregation", Namespace = "AlraBex.Entities.Test.AggregatedEntity" });
            }
		
            if (SimpleAggregationId > 0)
            {
                aggregations.Add(new AggregationPropertyInformation { EntityId = SimpleAggregationId, PropertyName = "SimpleAggregation", Namespace = "AlraBex.Entities.Test.AggregatedEntity" });
            }
		
            if (SimpleNullableAggregationId.HasValue)
            {
                aggregations.Add(new AggregationPropertyInformation { EntityId = SimpleNullableAggregationId.Value, PropertyName = "SimpleNullableAggregation", Namespace = "AlraBex.Entities.Test.AggregatedEntity" });
            }
		
			return aggregations;
		}
		
		
		public override void MarkCompositionsNew (bool deep)
		{
			foreach (BaseEntity item in this.ChildEntities)
			{
				item.MarkNew(deep);
			}
			if (this.ChildEntity != null)
			{
				((IBaseEntity) this.ChildEntity).MarkNew(deep);
			}
			foreach (BaseEntity item in this.ListComposition)
			{
				item.MarkNew(deep);
			}
			foreach (BaseEntity item in this.ListNullableComposition)
			{
				item.MarkNew(deep);
			}
			if (this.SimpleComposition != null)
			{
				this.SimpleComposition.MarkNew(deep);
			}
			if (this.SimpleNullableComposition != null)
			{
				this.SimpleNullableComposition.MarkNew(deep);
			}
			
		}

        private static object _xmlConfigLockObj = new object();
        private static XmlSerializationConfig _defaultXmlConfig = null;
        public override XmlSerializationConfig GetDefaultXmlSerializationConfiguration()
        {

            if (_defaultXmlConfig == null)
            {
                lock (_xmlConfigLockObj)
                {
                    if (_defaultXmlConfig == null)
                    {
                        XmlSerializationConfig xmlConfig = new XmlSerializationConfig();

                        AttributeXmlSerializationConfig attributeConfig = new AttributeXmlSerializationConfig();
                        ElementXmlSerializationConfig elementConfig = new ElementXmlSerializationConfig();

		                xmlConfig.AddFieldSerialization("Id", attributeConfig);
		                xmlConfig.AddFieldSerialization("VersionNumber", attributeConfig);
		                xmlConfig.AddFieldSerialization("ChildEntities", elementConfig);
		                xmlConfig.AddFieldSerialization("ChildEntity", elementConfig);
		                xmlConfig.AddFieldSerialization("ListAggregation", elementConfig);
		                xmlConfig.AddFieldSerialization("ListComposition", elementConfig);
		                xmlConfig.AddFieldSerialization("ListNullableAggregation", elementConfig);
		                xmlConfig.AddFieldSerialization("ListNullableComposition", elementConfig);
		                xmlConfig.AddFieldSerialization("Name", attributeConfig);
		                xmlConfig.AddFieldSerialization("SimpleAggregation", attributeConfig);
		                xmlConfig.AddFieldSerialization("SimpleComposition", elementConfig);
		                xmlConfig.AddFieldSerialization("SimpleNullableAggregation", attributeConfig);
		                xmlConfig.AddFieldSerialization("SimpleNullableComposition", elementConfig);

                        _defaultXmlConfig = xmlConfig;
                    }
                }
            }
            return _defaultXmlConfig;
        }
		
		#region Equals
        public override bool Equals(object other)
        {
            return other is RootEntity && this.Equals((RootEntity)other, null);
        }
		
		public override int GetHashCode()
        {
            return base.GetHashCode();
        }
		
        public bool Equals(RootEntity other, BaseEntityComparisonOptionsCollection compareOptionsList)
        {
            return Equals(other, compareOptionsList, null);
        }

        public bool Equals(RootEntity other, BaseEntityComparisonOptionsCollection compareOptionsList, BaseEntityComparisonOptionsShouldCompareObjectsHandler compareHandler)
        {
            bool areEquals = true;
			
			if (compareHandler == null || compareHandler(this, other))
			{
				
				if (other != null)
				{
					BaseEntityComparisonOptions options = compareOptionsList != null ? compareOptionsList.GetOptionsForType(this.GetType()) : null;
                    bool compareValues = options == null || options.CompareAllValues;
					
					#region ChildEntities
					if (areEquals)
					{
						if (options == null || options.ShouldCompare("ChildEntities"))
						{
							if (other.ChildEntities == null && this.ChildEntities == null)
							{
								areEquals = true;
							}
                            else if (this.ChildEntities != null && other.ChildEntities != null)
                            {
								if (this.ChildEntities.Count == other.ChildEntities.Count)
							    {
							        for (int i = 0; areEquals && i < this.ChildEntities.Count; i++)
							        {
								        if (this.ChildEntities[i] == null && other.ChildEntities[i] == null)
								        {
									        areEquals = true;
								        }
								        else if (this.ChildEntities[i] != null && other.ChildEntities[i] != null)
								        {
									        areEquals = this.ChildEntities[i].Equals(other.ChildEntities[i], compareOptionsList, compareHandler);
								        }
								        else
								        {
									        areEquals = false;
								        }
							        }
							    }
							    else
							    {
								    areEquals = false;
							    }
                            }
							else
							{
								areEquals = false;
							}
						}
					}
					#endregion
					#region ChildEntity
					if (areEquals)
					{
						if (options == null || options.ShouldCompare("ChildEntity"))
						{
							if (other.ChildEntity == null && this.ChildEntity == null)
							{
								areEquals = true;
							}
                            else if (this.ChildEntity != null && other.ChildEntity != null)
                            {
								areEquals = this.ChildEntity.Equals(other.ChildEntity, compareOptionsList, compareHandler);
							}
							else
							{
								areEquals = false;
							}
						}
					}
					#endregion
										
					if (areEquals)
					{
						if (compareValues)
						{
							if (options == null || options.ShouldCompare("Id"))
							{
								areEquals = this.Id.Equals(other.Id);
							}
						}
					}

										
					#region ListAggregation
					if (areEquals)
					{
						if (options == null || options.ShouldCompare("ListAggregation"))
						{
							if (other.ListAggregationIds == null && this.ListAggregationIds == null)
							{
								areEquals = true;
							}
							else if (ListAggregationIds != null && other.ListAggregationIds != null)
							{
								areEquals = ListAggregationIds.Equals(other.ListAggregationIds);
							}
							else
							{
								areEquals = false;
							}
						}
					}
		            #endregion
					#region ListComposition
					if (areEquals)
					{
						if (options == null || options.ShouldCompare("ListComposition"))
						{
							if (other.ListComposition == null && this.ListComposition == null)
							{
								areEquals = true;
							}
                            else if (this.ListComposition != null && other.ListComposition != null)
                            {
								if (this.ListComposition.Count == other.ListComposition.Count)
							    {
							        for (int i = 0; areEquals && i < this.ListComposition.Count; i++)
							        {
								        if (this.ListComposition[i] == null && other.ListComposition[i] == null)
								        {
									        areEquals = true;
								        }
								        else if (this.ListComposition[i] != null && other.ListComposition[i] != null)
								        {
									        areEquals = this.ListComposition[i].Equals(other.ListComposition[i], compareOptionsList, compareHandler);
								        }
								        else
								        {
									        areEquals = false;
								        }
							        }
							    }
							    else
							    {
								    areEquals = false;
							    }
                            }
							else
							{
								areEquals = false;
							}
						}
					}
					#endregion
										
					#region ListNullableAggregation
					if (areEquals)
					{
						if (options == null || options.ShouldCompare("ListNullableAggregation"))
						{
							if (other.ListNullableAggregationIds == null && this.ListNullableAggregationIds == null)
							{
								areEquals = true;
							}
							else if (ListNullableAggregationIds != null && other.ListNullableAggregationIds != null)
							{
								areEquals = ListNullableAggregationIds.Equals(other.ListNullableAggregationIds);
							}
							else
							{
								areEquals = false;
							}
						}
					}
		            #endregion
					#region ListNullableComposition
					if (areEquals)
					{
						if (options == null || options.ShouldCompare("ListNullableComposition"))
						{
							if (other.ListNullableComposition == null && this.ListNullableComposition == null)
							{
								areEquals = true;
							}
                            else if (this.ListNullableComposition != null && other.ListNullableComposition != null)
                            {
								if (this.ListNullableComposition.Count == other.ListNullableComposition.Count)
							    {
							        for (int i = 0; areEquals && i < this.ListNullableComposition.Count; i++)
							        {
								        if (this.ListNullableComposition[i] == null && other.ListNullableComposition[i] == null)
								        {
									        areEquals = true;
								        }
								        else if (this.ListNullableComposition[i] != null && other.ListNullableComposition[i] != null)
								        {
									        areEquals = this.ListNullableComposition[i].Equals(other.ListNullableComposition[i], compareOptionsList, compareHandler);
								        }
								        else
								        {
									        areEquals = false;
								        }
							        }
							    }
							    else
							    {
								    areEquals = false;
							    }
                            }
							else
							{
								areEquals = false;
							}
						}
					}
					#endregion
										
					if (areEquals)
					{
						if (compareValues)
						{
							if (options == null || options.ShouldCompare("Name"))
							{
								if (other.Name == null && this.Name == null)
								{
									areEquals = true;
								}
								else if (this.Name != null && other.Name != null)
								{
									areEquals = this.Name.Equals(other.Name);
								}
								else
								{
									areEquals = false;
								}
							}
						}
					}

										
					#region SimpleAggregation
					if (areEquals)
					{
						if (options == null || options.ShouldCompare("SimpleAggregation"))
						{
							areEquals = this.SimpleAggregationId.Equals(other.SimpleAggregationId);
						}
					}
		            #endregion
					#region SimpleComposition
					if (areEquals)
					{
						if (options == null || options.ShouldCompare("SimpleComposition"))
						{
							if (other.SimpleComposition == null && this.SimpleComposition == null)
							{
								areEquals = true;
							}
                            else if (this.SimpleComposition != null && other.SimpleComposition != null)
                            {
								areEquals = this.SimpleComposition.Equals(other.SimpleComposition, compareOptionsList, compareHandler);
							}
							else
							{
								areEquals = false;
							}
						}
					}
					#endregion
										
					#region SimpleNullableAggregation
					if (areEquals)
					{
						if (options == null || options.ShouldCompare("SimpleNullableAggregation"))
						{
							if (other.SimpleNullableAggregationId == null && this.SimpleNullableAggregationId == null)
							{
								areEquals = true;
							}
							else if (this.SimpleNullableAggregationId != null && other.SimpleNullableAggregationId != null)
							{
								areEquals = this.SimpleNullableAggregationId.Equals(other.SimpleNullableAggregationId);
							}
							else
							{
								areEquals = false;
							}
						}
					}
		            #endregion
					#region SimpleNullableComposition
					if (areEquals)
					{
						if (options == null || options.ShouldCompare("SimpleNullableComposition"))
						{
							if (other.SimpleNullableComposition == null && this.SimpleNullableComposition == null)
							{
								areEquals = true;
							}
                            else if (this.SimpleNullableComposition != null && other.SimpleNullableComposition != null)
                            {
								areEquals = this.SimpleNullableComposition.Equals(other.SimpleNullableComposition, compareOptionsList, compareHandler);
							}
							else
							{
								areEquals = false;
							}
						}
					}
					#endregion
				}
				else
				{
					areEquals = false;
				}
			}
			
            return areEquals;
        }
		#endregion
		
		public override Repository GetRepository()
		{
			return Repository;
		}

        public override bool AutoMergeIsPossible(BaseEntity entity)
        {

            RootEntity uEntity = (RootEntity)entity;
            if (this.DirtyProperties != null && this.DirtyProperties.Count > 0)
            {
               foreach (string property in this.DirtyProperties)
			   {
                    switch (property)
                    {
                        case "Name":
                            if (! object.Equals(GetPersistenceValue("Name"), uEntity.Name))
                            {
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

        public override void MergeVersions(BaseEntity entity)
        {
            RootEntity uEntity = (RootEntity)entity;
            if (DirtyProperties == null || !DirtyProperties.ContainsKey("Name")) this.Name = uEntity.Name;
            VersionNumber = uEntity.VersionNumber;
        }

        protected override void OnAfterPersist()
		{
			base.OnAfterPersist();
			#region ListAggregation
			if(this.ListAggregationRemovedIdsFilled)
			{
				this.ListAggregationIds.RemovedIds.Clear();
			}
			if(this.ListAggregationAddedIdsFilled)
			{
				this.ListAggregationIds.AddedIds.Clear();
			}
			#endregion
			#region ListComposition
			if(this.ListCompositionFilled)
			{
				foreach(ChildEntityList item in this.ListComposition)
				{
					item.IsDirty = false;
					item.AfterPersist();
				}
			}

			if(this.ListCompositionRemovedIdsFilled)
			{
				if(this.ListComposition.RemovedIds != null)
				{
					this.ListComposition.RemovedIds.Clear();
				}
			}
			#endregion
			#region ListNullableAggregation
			if(this.ListNullableAggregationRemovedIdsFilled)
			{
				this.ListNullableAggregationIds.RemovedIds.Clear();
			}
			if(this.ListNullableAggregationAddedIdsFilled)
			{
				this.ListNullableAggregationIds.AddedIds.Clear();
			}
			#endregion
			#region ListNullableComposition
			if(this.ListNullableCompositionFilled)
			{
				foreach(ChildEntity item in this.ListNullableComposition)
				{
					item.IsDirty = false;
					item.AfterPersist();
				}
			}

			if(this.ListNullableCompositionRemovedIdsFilled)
			{
				if(this.ListNullableComposition.RemovedIds != null)
				{
					this.ListNullableComposition.RemovedIds.Clear();
				}
			}
			#endregion
		}
		
		protected override void FillInternal(System.Data.IDataReader dr)
		{
			base.FillInternal (dr);
			#region Name
			if (dr.IsDBNull(dr.GetOrdinal ("Name")) == false)
			{
				 _Name = GetString (dr, "Name");
			}

			#endregion
			#region SimpleAggregation
			if (dr.IsDBNull(dr.GetOrdinal ("SimpleAggregation")) == false)
			{
				_SimpleAggregationId = GetInt64 (dr, "SimpleAggregation");
			}
			#endregion
			#region SimpleNullableAggregation
			if (dr.IsDBNull(dr.GetOrdinal ("SimpleNullableAggregation")) == false)
			{
				_SimpleNullableAggregationId = GetInt64 (dr, "SimpleNullableAggregation");
			}
			#endregion
		}
		#region Indexes
		public static bool IsIndexable
        {
            get
            {
                return false;
            }
        }

              
        #endregion

        public virtual void Validate ()
        {
        }
    }
}
