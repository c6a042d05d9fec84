using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Xml;
using System.CodeDom.Compiler;
using System.Transactions;

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Serialization;

namespace AlraBex.Entities.Test
{
	#region <-- Enumerations. -->

	#endregion
	
	
	[Serializable]
	[GeneratedCode("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
	[BaseEntityMetaData(TypeCode = 1592590156, XmlElementName = "AlraBex.Entities.Test.Wife")]
	public abstract partial class WifeGenerated : Fenlalio.CommonLibrary.Entities.BaseEntity
	{ 
			#region <-- Constructors. -->
			
			/// <summary>
			/// Default constructor declared protected to guarantee that WifeGenerated cannot be instantiated 
			/// (it must only be inherited by the Wife class).
			/// </summary>
			protected WifeGenerated()
			{
							}
			#endregion	
			
    		
		#region <-- Constant Class & Entity Names - Useful to use when declaring formulas in the UI Model. -->
		
		public new const string CLASS_NAME = "AlraBex.Entities.Test.Wife";
		public new const string ENTITY_NAME = "Wife";
		
		#endregion
		
		#region <-- Public Properties Declarations. -->		
		
		#region ClassName - overriden accessor
		/// <summary>
		/// Returns the class name AlraBex.Entities.Test.Wife of this entity implementation.
		/// </summary>
		public override string ClassName 
		{
			get { return CLASS_NAME; }
		}
		#endregion
		
		#region EntityName - overriden accessor
		/// <summary>
		/// Returns the entity name (i.e. Wife) of this entity implementation.
		/// </summary>
		public override string EntityName 
		{
			get { return ENTITY_NAME; }
		}
		#endregion

		#region SimpleMarriage - property 
		/// <summary> 
		/// Stores the SimpleMarriage instance from the 1:N association with the Marriage instances.
 		/// Wife is the master entity, Marriage is the contained entity.
		/// Standard accessor property. Lazy-loaded. Do not use this field directly! 
		/// Because of the automatic updating and loading illusion that is provided by most of the properties
		/// (that go to the BR service to retrieve fresh data) we strongly recommend using the property accessor
		/// (which loads the data from database if necessary) instead of using this field directly.
		/// </summary>
		private Marriage _SimpleMarriage;
		
		/// <summary>
		/// The SimpleMarriage instance from the 1:N association with the Marriage instances. <br />
		/// Wife is the master entity, Marriage is the contained entity. <br />
		/// Standard accessor property. Lazy-loaded: if it is not already loaded in memory, the getter will attempt
		/// to lazy-load it and it might consume time. It also has the side effect of linking the loaded members to this
		/// instance of the object.
		/// </summary>
		/// <value>
		/// Returns a Marriage instance that is contained by this instance. 
		/// </value>
		[System.Xml.Serialization.XmlIgnore]
		public virtual Marriage SimpleMarriage
		{
			get 
			{
                if(this._SimpleMarriage == null && this.Id > 0 && RuntimeState != BaseEntityStateEnum.Deleted)
                {
					       
       				this._SimpleMarriage = MarriageGenerated.Repository.ByWifeSimpleMarriage(this.Id);
       				if(this._SimpleMarriage != null)
       				{
       					this._SimpleMarriage.WifeSimpleMarriage = (Wife)this;
       				}
                }
                return this._SimpleMarriage; 
			}
			set 
			{ 
				if(this._SimpleMarriage != value) 
				{ 
					if(this._SimpleMarriage != null)
					{
						this._SimpleMarriage.WifeSimpleMarriage = null;
					}
					this._SimpleMarriage = value; 
					if(this._SimpleMarriage != null)
					{
						this._SimpleMarriage.WifeSimpleMarriage = (Wife)this; 
					}
				}				
			}
		}
		
		/// <summary>
		/// Returns true if the SimpleMarriage instance is created; false otherwise.
		/// The SimpleMarriage instance from the 1:N association with the Marriage instances. <br />
		/// Wife is the master entity, Marriage is the contained entity.
		/// </summary>
		public virtual bool SimpleMarriageFilled
		{
			get
			{
				return this._SimpleMarriage != null;
			}
		}
		
		#endregion

		#region SimpleNullableMarriage - property 
		/// <summary> 
		/// Stores the SimpleNullableMarriage instance from the 1:N association with the Marriage instances.
 		/// Wife is the master entity, Marriage is the contained entity.
		/// Standard accessor property. Lazy-loaded. Do not use this field directly! 
		/// Because of the automatic updating and loading illusion that is provided by most of the properties
		/// (that go to the BR service to retrieve fresh data) we strongly recommend using the property accessor
		/// (which loads the data from database if necessary) instead of using this field directly.
		/// </summary>
		private Marriage _SimpleNullableMarriage;
		
		/// <summary>
		/// The SimpleNullableMarriage instance from the 1:N association with the Marriage instances. <br />
		/// Wife is the master entity, Marriage is the contained entity. <br />
		/// Standard accessor property. Lazy-loaded: if it is not already loaded in memory, the getter will attempt
		/// to lazy-load it and it might consume time. It also has the side effect of linking the loaded members to this
		/// instance of the object.
		/// </summary>
		/// <value>
		/// Returns a Marriage instance that is contained by this instance. 
		/// </value>
		[System.Xml.Serialization.XmlIgnore]
		public virtual Marriage SimpleNullableMarriage
		{
			get 
			{
                if(this._SimpleNullableMarriage == null && this.Id > 0 && RuntimeState != BaseEntityStateEnum.Deleted)
                {
					       
       				this._SimpleNullableMarriage = MarriageGenerated.Repository.ByWifeSimpleNullableMarriage(this.Id);
       				if(this._SimpleNullableMarriage != null)
       				{
       					this._SimpleNullableMarriage.WifeSimpleNullableMarriage = (Wife)this;
       				}
                }
                return this._SimpleNullableMarriage; 
			}
			set 
			{ 
				if(this._SimpleNullableMarriage != value) 
				{ 
					if(this._SimpleNullableMarriage != null)
					{
						this._SimpleNullableMarriage.WifeSimpleNullableMarriage = null;
					}
					this._SimpleNullableMarriage = value; 
					if(this._SimpleNullableMarriage != null)
					{
						this._SimpleNullableMarriage.WifeSimpleNullableMarriage = (Wife)this; 
					}
				}				
			}
		}
		
		/// <summary>
		/// Returns true if the SimpleNullableMarriage instance is created; false otherwise.
		/// The SimpleNullableMarriage instance from the 1:N association with the Marriage instances. <br />
		/// Wife is the master entity, Marriage is the contained entity.
		/// </summary>
		public virtual bool SimpleNullableMarriageFilled
		{
			get
			{
				return this._SimpleNullableMarriage != null;
			}
		}
		
		#endregion

		#region ListMarriage - property 
		/// <summary> 
		/// Stores the ListMarriage instance from the 1:N association with the MarriageList instances.
 		/// Wife is the master entity, MarriageList is the contained entity.
		/// Standard accessor property. Lazy-loaded. Do not use this field directly! 
		/// Because of the automatic updating and loading illusion that is provided by most of the properties
		/// (that go to the BR service to retrieve fresh data) we strongly recommend using the property accessor
		/// (which loads the data from database if necessary) instead of using this field directly.
		/// </summary>
		private EntityList<MarriageList> _ListMarriage;
		
		/// <summary>
		/// The ListMarriage instance from the 1:N association with the MarriageList instances. <br />
		/// Wife is the master entity, MarriageList is the contained entity. <br />
		/// Standard accessor property. Lazy-loaded: if it is not already loaded in memory, the getter will attempt
		/// to lazy-load it and it might consume time. It also has the side effect of linking the loaded members to this
		/// instance of the object.
		/// </summary>
		/// <value>
		/// Returns a EntityList of MarriageList instances that are contained by this instance. 
		/// </value>
		[System.Xml.Serialization.XmlIgnore]
		public virtual EntityList<MarriageList> ListMarriage
		{
			get 
			{
                if(this._ListMarriage == null)
                {
                    if(this.IsNew || this.Id <= 0 || RuntimeState == BaseEntityStateEnum.Deleted)
                    {
                        this._ListMarriage = new EntityList<MarriageList>(new List<MarriageList>());
                    }
                    else if(this.Id > 0)
                    {
       					this._ListMarriage = MarriageListGenerated.Repository.ByWifeListMarriage(this.Id);
           				foreach(MarriageList item in this._ListMarriage)
       					{
       						item.WifeListMarriage = (Wife)this;
       					}
                    }
                    this._ListMarriage.AddedItem += this.OnMarriageListAddedToListMarriage;
                    this._ListMarriage.RemovedItem += this.OnMarriageListRemovedFromListMarriage;
                    
                }                    
                return this._ListMarriage;
			}
			set 
			{ 
                if(this._ListMarriage != value) 
                { 
					if(this._ListMarriage != null)
					{
                        this._ListMarriage.AddedItem -= this.OnMarriageListAddedToListMarriage;
                        this._ListMarriage.RemovedItem -= this.OnMarriageListRemovedFromListMarriage;
						foreach(MarriageList item in this._ListMarriage)
						{
							item.WifeListMarriage = null;
						}
					}
                    this._ListMarriage = value;
					if(this._ListMarriage != null)
					{
                        this._ListMarriage.AddedItem += this.OnMarriageListAddedToListMarriage;
                        this._ListMarriage.RemovedItem += this.OnMarriageListRemovedFromListMarriage;
						foreach(MarriageList item in this._ListMarriage)
						{
							item.WifeListMarriage = (Wife)this;
						}
					}
				}                				
			}
		}
		
		protected virtual void OnMarriageListAddedToListMarriage(CustomListEventArgs<MarriageList> args)
        {
            args.Item.WifeListMarriage = (Wife)this;
        }
        
        protected virtual void OnMarriageListRemovedFromListMarriage(CustomListEventArgs<MarriageList> args)
        {
            args.Item.WifeListMarriage = null;
        }
        
		/// <summary>
		/// Returns true if the ListMarriage instance is created; false otherwise.
		/// The ListMarriage instance from the 1:N association with the MarriageList instances. <br />
		/// Wife is the master entity, MarriageList is the contained entity.
		/// </summary>
		public virtual bool ListMarriageFilled
		{
			get
			{
				return this._ListMarriage != null
					&& this._ListMarriage.Count > 0;
			}
		}

		/// <summary>
		/// Returns true if the ListMarriageRemovedIds list is created; false otherwise.
		/// The ListMarriageRemovedIds list keeps the removed instances that are part of the entity list from the
		/// 1:N association with the MarriageList instances. <br />
		/// Wife is the master entity, MarriageList is the contained entity.
		/// </summary>
		public virtual bool ListMarriageRemovedIdsFilled
		{
			get
			{
				return this._ListMarriage != null
					&& this._ListMarriage.RemovedIds.Count > 0;
			}
		}

		#endregion
		#region ListNullableMarriage - property 
		/// <summary> 
		/// Stores the ListNullableMarriage instance from the 1:N association with the MarriageList instances.
 		/// Wife is the master entity, MarriageList is the contained entity.
		/// Standard accessor property. Lazy-loaded. Do not use this field directly! 
		/// Because of the automatic updating and loading illusion that is provided by most of the properties
		/// (that go to the BR service to retrieve fresh data) we strongly recommend using the property accessor
		/// (which loads the data from database if necessary) instead of using this field directly.
		/// </summary>
		private EntityList<MarriageList> _ListNullableMarriage;
		
		/// <summary>
		/// The ListNullableMarriage instance from the 1:N association with the MarriageList instances. <br />
		/// Wife is the master entity, MarriageList is the contained entity. <br />
		/// Standard accessor property. Lazy-loaded: if it is not already loaded in memory, the getter will attempt
		/// to lazy-load it and it might consume time. It also has the side effect of linking the loaded members to this
		/// instance of the object.
		/// </summary>
		/// <value>
		/// Returns a EntityList of MarriageList instances that are contained by this instance. 
		/// </value>
		[System.Xml.Serialization.XmlIgnore]
		public virtual EntityList<MarriageList> ListNullableMarriage
		{
			get 
			{
                if(this._ListNullableMarriage == null)
                {
                    if(this.IsNew || this.Id <= 0 || RuntimeState == BaseEntityStateEnum.Deleted)
                    {
                        this._ListNullableMarriage = new EntityList<MarriageList>(new List<MarriageList>());
                    }
                    else if(this.Id > 0)
                    {
       					this._ListNullableMarriage = MarriageListGenerated.Repository.ByWifeListNullableMarriage(this.Id);
           				foreach(MarriageList item in this._ListNullableMarriage)
       					{
       						item.WifeListNullableMarriage = (Wife)this;
       					}
                    }
                    this._ListNullableMarriage.AddedItem += this.OnMarriageListAddedToListNullableMarriage;
                    this._ListNullableMarriage.RemovedItem += this.OnMarriageListRemovedFromListNullableMarriage;
                    
                }                    
                return this._ListNullableMarriage;
			}
			set 
			{ 
                if(this._ListNullableMarriage != value) 
                { 
					if(this._ListNullableMarriage != null)
					{
                        this._ListNullableMarriage.AddedItem -= this.OnMarriageListAddedToListNullableMarriage;
                        this._ListNullableMarriage.RemovedItem -= this.OnMarriageListRemovedFromListNullableMarriage;
						foreach(MarriageList item in this._ListNullableMarriage)
						{
							item.WifeListNullableMarriage = null;
						}
					}
                    this._ListNullableMarriage = value;
					if(this._ListNullableMarriage != null)
					{
                        this._ListNullableMarriage.AddedItem += this.OnMarriageListAddedToListNullableMarriage;
                        this._ListNullableMarriage.RemovedItem += this.OnMarriageListRemovedFromListNullableMarriage;
						foreach(MarriageList item in this._ListNullableMarriage)
						{
							item.WifeListNullableMarriage = (Wife)this;
						}
					}
				}                				
			}
		}
		
		protected virtual void OnMarriageListAddedToListNullableMarriage(CustomListEventArgs<MarriageList> args)
        {
            args.Item.WifeListNullableMarriage = (Wife)this;
        }
        
        protected virtual void OnMarriageListRemovedFromListNullableMarriage(CustomListEventArgs<MarriageList> args)
        {
            args.Item.WifeListNullableMarriage = null;
        }
        
		/// <summary>
		/// Returns true if the ListNullableMarriage instance is created; false otherwise.
		/// The ListNullableMarriage instance from the 1:N association with the MarriageList instances. <br />
		/// Wife is the master entity, MarriageList is the contained entity.
		/// </summary>
		public virtual bool ListNullableMarriageFilled
		{
			get
			{
				return this._ListNullableMarriage != null
					&& this._ListNullableMarriage.Count > 0;
			}
		}

		/// <summary>
		/// Returns true if the ListNullableMarriageRemovedIds list is created; false otherwise.
		/// The ListNullableMarriageRemovedIds list keeps the removed instances that are part of the entity list from the
		/// 1:N association with the MarriageList instances. <br />
		/// Wife is the master entity, MarriageList is the contained entity.
		/// </summary>
		public virtual bool ListNullableMarriageRemovedIdsFilled
		{
			get
			{
				return this._ListNullableMarriage != null
					&& this._ListNullableMarriage.RemovedIds.Count > 0;
			}
		}

		#endregion
		#region Houses - property 
		/// <summary> 
		/// Stores the Houses instance from the 1:N association with the House instances.
 		/// Wife is the master entity, House is the contained entity.
		/// Standard accessor property. Lazy-loaded. Do not use this field directly! 
		/// Because of the automatic updating and loading illusion that is provided by most of the properties
		/// (that go to the BR service to retrieve fresh data) we strongly recommend using the property accessor
		/// (which loads the data from database if necessary) instead of using this field directly.
		/// </summary>
		private House _Houses;
		
		/// <summary>
		/// The Houses instance from the 1:N association with the House instances. <br />
		/// Wife is the master entity, House is the contained entity. <br />
		/// Standard accessor property. Lazy-loaded: if it is not already loaded in memory, the getter will attempt
		/// to lazy-load it and it might consume time. It also has the side effect of linking the loaded members to this
		/// instance of the object.
		/// </summary>
		/// <value>
		/// Returns a House instance that is contained by this instance. 
		/// </value>
		[System.Xml.Serialization.XmlIgnore]
		public virtual House Houses
		{
			get 
			{
                if(this._Houses == null && this.Id > 0 && RuntimeState != BaseEntityStateEnum.Deleted)
                {
					       
       				this._Houses = HouseGenerated.Repository.ByWifeHouses(this.Id);
       				if(this._Houses != null)
       				{
       					this._Houses.WifeHouses = (Wife)this;
       				}
                }
                return this._Houses; 
			}
			set 
			{ 
				if(this._Houses != value) 
				{ 
					if(this._Houses != null)
					{
						this._Houses.WifeHouses = null;
					}
					this._Houses = value; 
					if(this._Houses != null)
					{
						this._Houses.WifeHouses = (Wife)this; 
					}
				}				
			}
		}
		
		/// <summary>
		/// Returns true if the Houses instance is created; false otherwise.
		/// The Houses instance from the 1:N association with the House instances. <br />
		/// Wife is the master entity, House is the contained entity.
		/// </summary>
		public virtual bool HousesFilled
		{
			get
			{
				return this._Houses != null;
			}
		}
		
		#endregion

		
		#endregion
    		
    	#region GetEntityUniqueCode
    	/// <summary>
		/// The unique value for this entity.
		/// </summary>
    	public override string GetEntityUniqueCode 
    	{
	    	get
			{
		        return this.Id.ToString();
			}
		}
    	#endregion
    	
    	private static string dataBaseName = "MDATests";
    	#region - Repository static property -
		private static WifeRepository repository = null;
		/// <summary>
		/// Use this property (Wife.Repository) to access the Repository instance and methods like (ById, ByXXX, Count, GetAll, etc.).
		/// </summary>
		public static WifeRepository Repository
		{
			get
			{
				if(repository == null)
				{
					lock(typeof(Wife))
					{
						if(repository == null)
						{
							WifeRepository newRepository = new WifeRepository(dataBaseName);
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

		#region PERSIST, DELETE
		/// <summary>
		/// Special Persist implementation for Wife with default transactional support.
		/// </summary>
		public override void Persist()
		{
			using(TransactionScope scope = new TransactionScope(TransactionScopeOption.Required, BaseEntity.DefaultTransactionOptions))
			{
				Wife.Repository.Save((Wife)this);
				this.OnAfterPersist();
				
				scope.Complete();
			}
		}
		
		/// <summary>
		/// Special Delete implementation for Wife with default transactional support
		/// </summary>
		public override void Delete()
		{
			
			using(TransactionScope scope = new TransactionScope(TransactionScopeOption.Required, BaseEntity.DefaultTransactionOptions))
			{
				Wife.Repository.Delete((Wife)this);
				
				this.OnAfterPersist();
				scope.Complete();
			}
		}
		#endregion

		#region CLONE

		/// <summary>
		/// Creates a deep copy object for the current instance. It clones all properties and all compositions dependencies. It also marks
		/// the new instances as NEW. Usually this is used to make a new instance copy of an existing instance of object. 
		/// </summary>
		/// <returns></returns>
		public override object Clone()
		{
			return Clone(EntityCloneConfiguration.DefaultConfiguration);
		}
		
		/// <summary>
		/// Creates a deep copy object for the current instance with the option to mark the new object instance as new or not. 
		/// It allows the cloned objects to be treated as new instances, so they will be inserted in database when the object
		/// persistence occurs (if the markAsNew is true). If it is false, then the cloned object will be treated as
		/// a remote object and the persistence engine will attempt an update instead of an insert of the instance in database.
		/// This method clones all properties and all compositions dependencies. 
		/// </summary>
		/// <param name="markAsNew">If true all the instances are marked as new; otherwise they are treated as retrieved from database (update).</param>
		/// <returns>The clone of the given object.</returns>
		public virtual Wife Clone(bool markAsNew)
		{
			return this.Clone(new EntityCloneConfiguration(){ MarkAsNew=markAsNew });
		}
		
		/// <summary>
		/// Creates a deep copy object for the current instance with a configuration determining if the cloned object will become a new instance upon persistence, and if to include the child members in the cloned object.
		/// </summary>
		/// <param name="configuration">The configuration object specifies how the clone operation should behave.</param>
		/// <returns>The clone of the given object.</returns>
		public virtual Wife Clone(EntityCloneConfiguration configuration)
		{
			Wife copy = new Wife();
            
            if(configuration.CleanParents)
            {
                configuration.CleanParents = false;
            }
            			if (this.Houses != null
        			&& !configuration.WithoutChilds)
			{
				copy.Houses = this.Houses.Clone(configuration);
				copy.Houses.WifeHouses = copy;
			}					
			copy.Id = this.Id;
			
			if(this.ListMarriage != null
			   && !configuration.WithoutChilds
			   && this.ListMarriage.Count > 0)
			{
				copy.ListMarriage = new EntityList<MarriageList>(new List<MarriageList>());
				
    			foreach(MarriageList iterator in this.ListMarriage)
    			{
					MarriageList copyiterator = iterator.Clone(configuration);
    				copyiterator.WifeListMarriage = copy;
    				copy.ListMarriage.Add(copyiterator);
				}
			}
			
			if(this.ListNullableMarriage != null
			   && !configuration.WithoutChilds
			   && this.ListNullableMarriage.Count > 0)
			{
				copy.ListNullableMarriage = new EntityList<MarriageList>(new List<MarriageList>());
				
    			foreach(MarriageList iterator in this.ListNullableMarriage)
    			{
					MarriageList copyiterator = iterator.Clone(configuration);
    				copyiterator.WifeListNullableMarriage = copy;
    				copy.ListNullableMarriage.Add(copyiterator);
				}
			}
			
			if(this.SimpleMarriage != null 
			   && !configuration.WithoutChilds)
			{
				copy.SimpleMarriage = this.SimpleMarriage.Clone(configuration);
				copy.SimpleMarriage.WifeSimpleMarriage = copy;
			}
			
			if(this.SimpleNullableMarriage != null 
			   && !configuration.WithoutChilds)
			{
				copy.SimpleNullableMarriage = this.SimpleNullableMarriage.Clone(configuration);
				copy.SimpleNullableMarriage.WifeSimpleNullableMarriage = copy;
			}
						copy.VersionNumber = this.VersionNumber;

            if (configuration.MarkAsNew)
		    {
		        copy.MarkNew();
                copy.Id = BaseEntity.GenerateRandomId();
		    }

			return copy; 
		}
		#endregion
		
		#region SerializeToBinary

        /// <summary>
        /// Returns the serialization type code that is used to serialize this entity.
        /// </summary>
        /// <returns>Returns the serialization type code that is used to serialize this entity.</returns>
        public override int GetSerializationTypeCode()
        {
            return 1592590156;
        }

        /// <summary>
        /// Returns the element name that is used to serialize this entity to xml.
        /// </summary>
        /// <returns>The class name of this entity.</returns>
        public override string GetXmlSerializationElementName()
        {
            return CLASS_NAME;
        }

		/// <summary>
		/// Serializes all the fields of the entity (both own and inherited).
		/// This must be in synch with the DeserializeFromBinary and SerializeFields.
		/// </summary>		
		/// <param name="bw">The binary writer representing the writing context</param>
		protected override void SerializeFields(System.IO.BinaryWriter bw)
		{
						if (this.Houses != null)
			{
				bw.Write(((short)SerializationTokensEnum.Houses));
				this.Houses.SerializeToBinary(bw);
			}						    
			if(this.ListMarriage != null
				&& (this.ListMarriage.Count > 0 || (this.ListMarriage.RemovedIds != null && this.ListMarriage.RemovedIds.Count > 0)))
			{
				bw.Write(((short)SerializationTokensEnum.ListMarriage));
				int count_ListMarriage = this.ListMarriage != null ? this.ListMarriage.Count : 0;
				int count_ListMarriageRemovedIds = this.ListMarriage != null && this.ListMarriage.RemovedIds != null ? this.ListMarriage.RemovedIds.Count : 0;
				bw.Write(count_ListMarriage);
				bw.Write(count_ListMarriageRemovedIds);

				for (int i = 0; i < count_ListMarriage; i++)
				{
					((MarriageList)this.ListMarriage[i]).SerializeToBinary(bw);
				}
				for (int i = 0; i < count_ListMarriageRemovedIds; i++)
				{
					bw.Write(this.ListMarriage.RemovedIds[i]); 
				}
			}
			if(this.ListNullableMarriage != null
				&& (this.ListNullableMarriage.Count > 0 || (this.ListNullableMarriage.RemovedIds != null && this.ListNullableMarriage.RemovedIds.Count > 0)))
			{
				bw.Write(((short)SerializationTokensEnum.ListNullableMarriage));
				int count_ListNullableMarriage = this.ListNullableMarriage != null ? this.ListNullableMarriage.Count : 0;
				int count_ListNullableMarriageRemovedIds = this.ListNullableMarriage != null && this.ListNullableMarriage.RemovedIds != null ? this.ListNullableMarriage.RemovedIds.Count : 0;
				bw.Write(count_ListNullableMarriage);
				bw.Write(count_ListNullableMarriageRemovedIds);

				for (int i = 0; i < count_ListNullableMarriage; i++)
				{
					((MarriageList)this.ListNullableMarriage[i]).SerializeToBinary(bw);
				}
				for (int i = 0; i < count_ListNullableMarriageRemovedIds; i++)
				{
					bw.Write(this.ListNullableMarriage.RemovedIds[i]); 
				}
			}
			if (this.SimpleMarriage != null)
			{
				bw.Write(((short)SerializationTokensEnum.SimpleMarriage));
				this.SimpleMarriage.SerializeToBinary(bw);
			}
			if (this.SimpleNullableMarriage != null)
			{
				bw.Write(((short)SerializationTokensEnum.SimpleNullableMarriage));
				this.SimpleNullableMarriage.SerializeToBinary(bw);
			}

			bw.Write(BaseEntity.GO_TO_BASE_SERIALIZATION_TOKEN);
			base.SerializeFields(bw);
		}
		#endregion

		
		#region DeserializeFromBinary

		/// <summary>
		/// Deserializes all the fileds of the entity (both own and inherited).
		/// This must be in synch with the DeserializeFromBinary and SerializeFields.
		/// </summary>		
		/// <param name="br">The binary reader representing the reading context</param>
		protected override void DeserializeFieldsFromBinary(System.IO.BinaryReader br)
		{
			short token = br.ReadInt16();
	
			while (token != BaseEntity.END_OF_OBJECT_SERIALIZATION_TOKEN 
				       && token != END_OF_SERIALIZATION_STREAM_TOKEN)
			{
				switch (token)
				{
                    		case (short)SerializationTokensEnum.__BASE__TOKEN: 
    						base.DeserializeFieldsFromBinary(br); 
    						break;

	    			case (short)SerializationTokensEnum.Houses: 
						this.Houses = Fenlalio.CommonLibrary.Entities.BaseEntityDeserializer.DeserializeFromBinary<House>( br );
						break;
		    		case (short)SerializationTokensEnum.ListMarriage: 
                        int count_ListMarriage = br.ReadInt32();
                        int count_ListMarriageRemovedIds = br.ReadInt32();
                        this.ListMarriage = new EntityList<MarriageList>(count_ListMarriage);
                        for(int i = 0; i < count_ListMarriage; i++)
                        {
                            this.ListMarriage.Add(Fenlalio.CommonLibrary.Entities.BaseEntityDeserializer.DeserializeFromBinary<MarriageList>(br));
                        }
                        for(int i = 0; i < count_ListMarriageRemovedIds; i++)
                        {
                            this.ListMarriage.RemovedIds.Add(br.ReadInt64());
                        } 
						break;
		    		case (short)SerializationTokensEnum.ListNullableMarriage: 
                        int count_ListNullableMarriage = br.ReadInt32();
                        int count_ListNullableMarriageRemovedIds = br.ReadInt32();
                        this.ListNullableMarriage = new EntityList<MarriageList>(count_ListNullableMarriage);
                        for(int i = 0; i < count_ListNullableMarriage; i++)
                        {
                            this.ListNullableMarriage.Add(Fenlalio.CommonLibrary.Entities.BaseEntityDeserializer.DeserializeFromBinary<MarriageList>(br));
                        }
                        for(int i = 0; i < count_ListNullableMarriageRemovedIds; i++)
                        {
                            this.ListNullableMarriage.RemovedIds.Add(br.ReadInt64());
                        } 
						break;
		    		case (short)SerializationTokensEnum.SimpleMarriage: 
						this.SimpleMarriage = Fenlalio.CommonLibrary.Entities.BaseEntityDeserializer.DeserializeFromBinary<Marriage>( br );
						break;
		    		case (short)SerializationTokensEnum.SimpleNullableMarriage: 
						this.SimpleNullableMarriage = Fenlalio.CommonLibrary.Entities.BaseEntityDeserializer.DeserializeFromBinary<Marriage>( br );
						break;

				}
				token = br.ReadInt16();
			}
		}
		#endregion


		#region SerializeToXml

        

        /// <summary>
        /// 
        /// </summary>
        /// <param name="writer">The xml writter to write this instance to</param>
        /// <param name="config">Represents the configuration that is supposed to be used to serialize this object</param>
        /// <param name="fieldName">The field name that is to be serialized (if possible). If it is not possible, it will be ignored.</param>
        /// <param name="attributeName">The name of the attribute to serialize (as an attribute).</param>
        protected override void SerializeFieldAsXmlAttribute(XmlWriter writer, AttributeXmlSerializationConfig config, string fieldName, string attributeName)
        {
            				if(string.Equals(fieldName, "Houses")
							&& this.Houses != null)
				{
					writer.WriteAttributeString(attributeName, this.Houses.ToString());
				}
				        if(string.Equals(fieldName, "ListMarriage")
							&& this.ListMarriage != null
							&& this.ListMarriage.Count > 0)
				{
					writer.WriteAttributeString(attributeName, this.ListMarriage.ToString());
				}
				if(string.Equals(fieldName, "ListNullableMarriage")
							&& this.ListNullableMarriage != null
							&& this.ListNullableMarriage.Count > 0)
				{
					writer.WriteAttributeString(attributeName, this.ListNullableMarriage.ToString());
				}
				if(string.Equals(fieldName, "SimpleMarriage")
							&& this.SimpleMarriage != null)
				{
					writer.WriteAttributeString(attributeName, this.SimpleMarriage.ToString());
				}
				if(string.Equals(fieldName, "SimpleNullableMarriage")
							&& this.SimpleNullableMarriage != null)
				{
					writer.WriteAttributeString(attributeName, this.SimpleNullableMarriage.ToString());
				}
		        }
		#endregion
		#region SerializeFieldAsXmlAttributeExtended
        protected override void SerializeFieldAsXmlAttributeExtended(System.Collections.Generic.Dictionary<string, Fenlalio.CommonLibrary.Entities.BaseEntityToSerialize> aggregatedEntities, string currentPath, XmlWriter writer, AttributeXmlSerializationConfig config, string fieldName, string attributeName)
        {
            				if(string.Equals(fieldName, "Houses")
							&& this.Houses != null)
				{
					writer.WriteAttributeString(attributeName, this.Houses.ToString());
				}
				        if(string.Equals(fieldName, "ListMarriage")
							&& this.ListMarriage != null
							&& this.ListMarriage.Count > 0)
				{
					writer.WriteAttributeString(attributeName, this.ListMarriage.ToString());
				}
				if(string.Equals(fieldName, "ListNullableMarriage")
							&& this.ListNullableMarriage != null
							&& this.ListNullableMarriage.Count > 0)
				{
					writer.WriteAttributeString(attributeName, this.ListNullableMarriage.ToString());
				}
				if(string.Equals(fieldName, "SimpleMarriage")
							&& this.SimpleMarriage != null)
				{
					writer.WriteAttributeString(attributeName, this.SimpleMarriage.ToString());
				}
				if(string.Equals(fieldName, "SimpleNullableMarriage")
							&& this.SimpleNullableMarriage != null)
				{
					writer.WriteAttributeString(attributeName, this.SimpleNullableMarriage.ToString());
				}
		        }
		#endregion
		        #region SerializeFieldAsXmlElement

        /// <summary>
        /// 
        /// </summary>
        /// <param name="writer">The writer to use to write the xml code to</param>
        /// <param name="elemConfig">The config object that is used for /// serialization</param>
        /// <param name="fieldName">The field name to serialize</param>
        /// <param name="elementName">The element name corresponding to the field </param>
        protected override void SerializeFieldAsXmlElement(XmlWriter writer, ElementXmlSerializationConfig elemConfig, string fieldName, string elementName)
        {
			
			        		         
            				if(string.Equals(fieldName, "Houses")
							&& this.Houses != null)
				{
				    writer.WriteStartElement(elementName);
    	    		XmlSerializationConfig config_Houses = null;
					elemConfig.GetConfig(this.Houses.GetSerializationTypeCode(), out config_Houses);
					this.Houses.SerializeToXml(writer, config_Houses);
				    writer.WriteEndElement();
				}
				
			        				if(string.Equals(fieldName, "ListMarriage")
							&& this.ListMarriage != null
							&& this.ListMarriage.Count > 0)
				{
       				writer.WriteStartElement(elementName);
					this.ListMarriage.ToXml(writer, elemConfig);
					writer.WriteEndElement();
				}
				if(string.Equals(fieldName, "ListNullableMarriage")
							&& this.ListNullableMarriage != null
							&& this.ListNullableMarriage.Count > 0)
				{
       				writer.WriteStartElement(elementName);
					this.ListNullableMarriage.ToXml(writer, elemConfig);
					writer.WriteEndElement();
				}
								if(string.Equals(fieldName, "SimpleMarriage")
							&& this.SimpleMarriage != null)
				{
				    writer.WriteStartElement(elementName);
    	    		XmlSerializationConfig config_SimpleMarriage = null;
					elemConfig.GetConfig(this.SimpleMarriage.GetSerializationTypeCode(), out config_SimpleMarriage);
					this.SimpleMarriage.SerializeToXml(writer, config_SimpleMarriage);
				    writer.WriteEndElement();
				}
				if(string.Equals(fieldName, "SimpleNullableMarriage")
							&& this.SimpleNullableMarriage != null)
				{
				    writer.WriteStartElement(elementName);
    	    		XmlSerializationConfig config_SimpleNullableMarriage = null;
					elemConfig.GetConfig(this.SimpleNullableMarriage.GetSerializationTypeCode(), out config_SimpleNullableMarriage);
					this.SimpleNullableMarriage.SerializeToXml(writer, config_SimpleNullableMarriage);
				    writer.WriteEndElement();
				}
		        }
		#endregion
		#region SerializeFieldAsXmlElementExtended
        protected override void SerializeFieldAsXmlElementExtended(System.Collections.Generic.Dictionary<string, Fenlalio.CommonLibrary.Entities.BaseEntityToSerialize> aggregatedEntities, string currentPath, XmlWriter writer, ElementXmlSerializationConfig elemConfig, string fieldName, string elementName)
        {
			
			        		         
            				if(string.Equals(fieldName, "Houses")
							&& this.Houses != null)
				{
				    writer.WriteStartElement(elementName);
    	    		XmlSerializationConfig config_Houses = null;
					elemConfig.GetConfig(this.Houses.GetSerializationTypeCode(), out config_Houses);
					this.Houses.SerializeToXml(writer, config_Houses);
				    writer.WriteEndElement();
				}
				
			        				if(string.Equals(fieldName, "ListMarriage")
							&& this.ListMarriage != null
							&& this.ListMarriage.Count > 0)
				{
       				writer.WriteStartElement(elementName);
					this.ListMarriage.ToXml(writer, elemConfig);
					writer.WriteEndElement();
				}
				if(string.Equals(fieldName, "ListNullableMarriage")
							&& this.ListNullableMarriage != null
							&& this.ListNullableMarriage.Count > 0)
				{
       				writer.WriteStartElement(elementName);
					this.ListNullableMarriage.ToXml(writer, elemConfig);
					writer.WriteEndElement();
				}
								if(string.Equals(fieldName, "SimpleMarriage")
							&& this.SimpleMarriage != null)
				{
				    writer.WriteStartElement(elementName);
    	    		XmlSerializationConfig config_SimpleMarriage = null;
					elemConfig.GetConfig(this.SimpleMarriage.GetSerializationTypeCode(), out config_SimpleMarriage);
					this.SimpleMarriage.SerializeToXml(writer, config_SimpleMarriage);
				    writer.WriteEndElement();
				}
				if(string.Equals(fieldName, "SimpleNullableMarriage")
							&& this.SimpleNullableMarriage != null)
				{
				    writer.WriteStartElement(elementName);
    	    		XmlSerializationConfig config_SimpleNullableMarriage = null;
					elemConfig.GetConfig(this.SimpleNullableMarriage.GetSerializationTypeCode(), out config_SimpleNullableMarriage);
					this.SimpleNullableMarriage.SerializeToXml(writer, config_SimpleNullableMarriage);
				    writer.WriteEndElement();
				}
		        }
		#endregion
		#region DeserializeFieldFromXmlElement

        /// <summary>
        /// 
        /// </summary>
        /// <param name="reader"></param>
        /// <param name="fieldName">The field name to deserialize</param>
        /// <param name="elemConfig">The configuration for all the fields of the object we are currently deserializing. For primitive types we can gets usefull for formatting same as all object config for all the nested objects - fields (which will eventually contain the primitive etc.)</param>
        protected override void DeserializeFieldFromXmlElement(XmlReader reader, string fieldName, ElementXmlSerializationConfig elemConfig)
        {
			        
            			        if (string.Equals(fieldName, "Houses"))
				{
						            reader.Read();
            		XmlSerializationConfig config_Houses = null;
            		elemConfig.GetConfig(reader.Name, out config_Houses);
            		this.Houses = Fenlalio.CommonLibrary.Entities.BaseEntityDeserializer.DeserializeFromXml<House>(reader, config_Houses);
            		reader.Read();
				            }
						        if (string.Equals(fieldName, "ListMarriage"))
				{
    				this.ListMarriage = new EntityList<MarriageList>(reader, elemConfig);
				}
						if (string.Equals(fieldName, "ListNullableMarriage"))
				{
    				this.ListNullableMarriage = new EntityList<MarriageList>(reader, elemConfig);
				}
								if (string.Equals(fieldName, "SimpleMarriage"))
				{
						            reader.Read();
            		XmlSerializationConfig config_SimpleMarriage = null;
            		elemConfig.GetConfig(reader.Name, out config_SimpleMarriage);
            		this.SimpleMarriage = Fenlalio.CommonLibrary.Entities.BaseEntityDeserializer.DeserializeFromXml<Marriage>(reader, config_SimpleMarriage);
            		reader.Read();
				            }
						if (string.Equals(fieldName, "SimpleNullableMarriage"))
				{
						            reader.Read();
            		XmlSerializationConfig config_SimpleNullableMarriage = null;
            		elemConfig.GetConfig(reader.Name, out config_SimpleNullableMarriage);
            		this.SimpleNullableMarriage = Fenlalio.CommonLibrary.Entities.BaseEntityDeserializer.DeserializeFromXml<Marriage>(reader, config_SimpleNullableMarriage);
            		reader.Read();
				            }
					        }
		#endregion

		#region SetFieldValue
		/// <summary>
		/// Sets the value for the given field name
		/// </summary>		
		/// <param name="fieldName">The name of the field to set (it must be a valid field)</param>
		/// <param name="fieldValue">The string representation of the value (must be a value that can be converted to the
		/// actual type that the fields is)</param>
		public override void SetFieldValue(string fieldName, string fieldValue)
		{
			            if (string.Equals(fieldName, "Houses"))
			{
				throw new System.NotSupportedException("Cannot set the value of the composition field named \"Houses\" from a String because its not supported!");
			}
						else if (string.Equals(fieldName, "ListMarriage"))
			{
				throw new System.NotSupportedException("Cannot set the value of the composition field named \"ListMarriage\" from a String because its not supported!");
			}
			else if (string.Equals(fieldName, "ListNullableMarriage"))
			{
				throw new System.NotSupportedException("Cannot set the value of the composition field named \"ListNullableMarriage\" from a String because its not supported!");
			}
			else if (string.Equals(fieldName, "SimpleMarriage"))
			{
				throw new System.NotSupportedException("Cannot set the value of the composition field named \"SimpleMarriage\" from a String because its not supported!");
			}
			else if (string.Equals(fieldName, "SimpleNullableMarriage"))
			{
				throw new System.NotSupportedException("Cannot set the value of the composition field named \"SimpleNullableMarriage\" from a String because its not supported!");
			}			        }
		#endregion

		#region SetAggregationValue
		/// <summary>
		/// Sets the value for the given aggregation field name
		/// </summary>		
		/// <param name="fieldName">The name of the field to set (it must be a valid aggregation field)</param>
		/// <param name="value">The instance of the entity to be set</param>
		public override void SetAggregationValue(string fieldName, BaseEntity value)
		{
			throw new System.NotSupportedException(string.Format("Unknown Aggregation field: {0}!", fieldName));
		}
		#endregion

		#region GetAggregationsInfo
		/// <summary>
		/// Retreives a list of information for all the AGGREGATION fields in the current entity 
		/// Aggregation field information structure AggregationPropertyInformation includes all the relevant information 
		/// on the instance level (i.e. the values that were set on the given instance)
		/// Use this to persist the aggregations on this entity instance
		/// </summary>
		/// <returns>The list of AggregationPropertyInformation for all the aggregations in this class</returns>
		public override List<AggregationPropertyInformation> GetAggregationsInfo()
		{
			List<AggregationPropertyInformation> list = new List<AggregationPropertyInformation>();
			return list;
		}
		#endregion



		#region MarkCompositionsNew
		/// <summary>
		/// Marks the all the loaded compositions to NEW
		/// </summary>		
		/// <param name="deep">If true will do a recursive call to all the subitems.</param>
		public override void MarkCompositionsNew(bool deep) 
		{
			if(this.Houses != null)
			{
				this.Houses.MarkNew(deep);
			}
			foreach(BaseEntity iter in this.ListMarriage)
				iter.MarkNew(deep);
			foreach(BaseEntity iter in this.ListNullableMarriage)
				iter.MarkNew(deep);
			if(this.SimpleMarriage != null)
			{
				this.SimpleMarriage.MarkNew(deep);
			}
			if(this.SimpleNullableMarriage != null)
			{
				this.SimpleNullableMarriage.MarkNew(deep);
			}
					    }
		#endregion




		#region GetDefaultXmlSerializationConfiguration

        private static XmlSerializationConfig _defaultXmlConfig = null;
        private static object _xmlConfigLockObj = new object();

		/// <summary>
		/// Retrieves a configuration object that holds all the serialization information for this entity (for xml serialization for example)
		/// </summary>
		/// <returns>A serialization configuration object with all options set to defaults.</returns>
		/// <remarks>This method must be in sych with the SerializeFieldAsXmlElement method and DeserializeFieldsFromXmlElement</remarks>
		public override XmlSerializationConfig GetDefaultXmlSerializationConfiguration()
		{
			if (_defaultXmlConfig == null)
			{
				lock (_xmlConfigLockObj)
				{
					if (_defaultXmlConfig == null)
					{
						XmlSerializationConfig Wife_XmlConfig = new XmlSerializationConfig();
						AttributeXmlSerializationConfig attributeConfig = new AttributeXmlSerializationConfig();
						ElementXmlSerializationConfig elementXmlConfig = new ElementXmlSerializationConfig();
						
						Wife_XmlConfig.AddFieldSerialization("Id", attributeConfig);
						Wife_XmlConfig.AddFieldSerialization("VersionNumber", attributeConfig);

						Wife_XmlConfig.AddFieldSerialization("Houses", elementXmlConfig);
												Wife_XmlConfig.AddFieldSerialization("ListMarriage", elementXmlConfig);
						Wife_XmlConfig.AddFieldSerialization("ListNullableMarriage", elementXmlConfig);
						Wife_XmlConfig.AddFieldSerialization("SimpleMarriage", elementXmlConfig);
						Wife_XmlConfig.AddFieldSerialization("SimpleNullableMarriage", elementXmlConfig);

						_defaultXmlConfig = Wife_XmlConfig;
					}
				}
			}
			return _defaultXmlConfig;
		}

		#endregion

        #region Equals
        /// <summary>
        /// 
        /// </summary>
        /// <param name="other"></param>
        /// <returns></returns>
        public override bool Equals(Object other)
        {
			return other is Wife && this.Equals((Wife)other, null);
        }
        
		/// <summary>
		/// Overloaded to accomodate the compiler warning for equals operator override
		/// </summary>
		/// <returns></returns>
        public override int GetHashCode()
        {
        	return base.GetHashCode();
        }
        
        
        /// <summary>
        /// 
        /// </summary>
        /// <param name="other"></param>
        /// <param name="compareOptionsList"></param>
        /// <returns></returns>
        public bool Equals(Wife other, BaseEntityComparisonOptionsCollection compareOptionsList)
        {
           return this.Equals(other, compareOptionsList, null);
        }
        
        /// <summary>
        /// 
        /// </summary>
        /// <param name="other"></param>
        /// <param name="compareOptionsList"></param>
        /// <param name="compareHandler"></param>
        /// <returns></returns>
        public bool Equals(Wife other, BaseEntityComparisonOptionsCollection compareOptionsList, BaseEntityComparisonOptionsShouldCompareObjectsHandler compareHandler)
        {
            bool isEqual = true;
            
            if (compareHandler == null || compareHandler(this, other) == true)
            { 
                if(other != null)
                {
                    // Find the comparation options object (if any)
                    BaseEntityComparisonOptions options = compareOptionsList != null ? compareOptionsList.GetOptionsForType(this.GetType()) : null;
         
                    bool compareAllValues = (options == null || options.CompareAllValues == true);
         
                                        if(isEqual)
                    {         
						if(options == null || options.ShouldCompare("Houses"))
						{
							if(other.Houses == null && this.Houses == null)
							{
								isEqual = true;
							}
							else if(this.Houses != null && other.Houses != null)
							{ 
								isEqual = this.Houses.Equals(other.Houses, compareOptionsList, compareHandler);
							}
							else
							{
								isEqual = false;
							}
						}
					}         
                    if (isEqual)
                    {
						if(compareAllValues)
						{
							if(options == null || options.ShouldCompare("Id"))
								isEqual = Id.Equals(other.Id);
						}
         
                    }         
					         
                                        if(isEqual)
                    {
 						if(options == null || options.ShouldCompare("ListMarriage"))
                        {
                        	if(other.ListMarriage == null && this.ListMarriage == null)
                        	{
                        		isEqual = true;
                        	}
                        	else if(this.ListMarriage != null && other.ListMarriage != null)
                        	{
                        		if(this.ListMarriage.Count == other.ListMarriage.Count)
                        		{
                        			for(int i = 0; isEqual && i < this.ListMarriage.Count; i++)
                        			{
		                        		if(this.ListMarriage[i] == null && other.ListMarriage[i] == null)
		                        		{
     		                           			isEqual = true;
		                        		}
		                        		else if(this.ListMarriage[i] != null && other.ListMarriage[i] != null)
		                        		{ 
     		                        		isEqual = this.ListMarriage[i].Equals(other.ListMarriage[i], compareOptionsList, compareHandler);
		                        		}
		                        		else
		                        		{
		                        			isEqual = false;
		                        		}
                        			}
                        		}
                        		else
                        		{
                        			isEqual = false;
                        		}
                        	}                         	
                        	else
                        	{
                        		isEqual = false;
                        	}
                        }
                    }
                    
                    if(isEqual)
                    {
 						if(options == null || options.ShouldCompare("ListNullableMarriage"))
                        {
                        	if(other.ListNullableMarriage == null && this.ListNullableMarriage == null)
                        	{
                        		isEqual = true;
                        	}
                        	else if(this.ListNullableMarriage != null && other.ListNullableMarriage != null)
                        	{
                        		if(this.ListNullableMarriage.Count == other.ListNullableMarriage.Count)
                        		{
                        			for(int i = 0; isEqual && i < this.ListNullableMarriage.Count; i++)
                        			{
		                        		if(this.ListNullableMarriage[i] == null && other.ListNullableMarriage[i] == null)
		                        		{
     		                           			isEqual = true;
		                        		}
		                        		else if(this.ListNullableMarriage[i] != null && other.ListNullableMarriage[i] != null)
		                        		{ 
     		                        		isEqual = this.ListNullableMarriage[i].Equals(other.ListNullableMarriage[i], compareOptionsList, compareHandler);
		                        		}
		                        		else
		                        		{
		                        			isEqual = false;
		                        		}
                        			}
                        		}
                        		else
                        		{
                        			isEqual = false;
                        		}
                        	}                         	
                        	else
                        	{
                        		isEqual = false;
                        	}
                        }
                    }
                    
                    if(isEqual)
                    {         
						if(options == null || options.ShouldCompare("SimpleMarriage"))
						{
							if(other.SimpleMarriage == null && this.SimpleMarriage == null)
							{
								isEqual = true;
							}
							else if(this.SimpleMarriage != null && other.SimpleMarriage != null)
							{ 
								isEqual = this.SimpleMarriage.Equals(other.SimpleMarriage, compareOptionsList, compareHandler);
							}
							else
							{
								isEqual = false;
							}
						}
					}         
					         
                    if(isEqual)
                    {         
						if(options == null || options.ShouldCompare("SimpleNullableMarriage"))
						{
							if(other.SimpleNullableMarriage == null && this.SimpleNullableMarriage == null)
							{
								isEqual = true;
							}
							else if(this.SimpleNullableMarriage != null && other.SimpleNullableMarriage != null)
							{ 
								isEqual = this.SimpleNullableMarriage.Equals(other.SimpleNullableMarriage, compareOptionsList, compareHandler);
							}
							else
							{
								isEqual = false;
							}
						}
					}         
					        }
                else
                {
                    isEqual = false;
                }
            }
            
            return isEqual;
        }

        #endregion
        #region Merge

		/// <summary>
		/// Returns the reference to the repository object corresponding to the type of this entity.
		/// </summary>
		/// <returns>Returns the static instance of the repository.</returns>
		public override Repository GetRepository()
		{
			return Wife.Repository;
		}
		        
        /// <summary>
        /// Checks if the current entity can be auto merged with the given entity in case of version conflict.
        /// </summary>
        /// <param name="entity">Entity to check if the current one can be auto merged.</param>
        /// <returns>True if the current entity can be auto merged, false otherwise.</returns>
        public override bool AutoMergeIsPossible(BaseEntity entity)
        {
            return true;
        }

        /// <summary>
        /// Merges the version numbers of the current entity with the given entity.
        /// </summary>
        /// <param name="entity">Entity with whom to merge the version numbers.</param>
        public override void MergeVersions(BaseEntity entity)
        {
           Wife originalEntity = (Wife)entity;
            this.VersionNumber = originalEntity.VersionNumber;
        }        
        
        #endregion
        
		#region OnAfterPersist

    	/// <summary>
    	/// Called after the object was persisted into the database
    	/// </summary>
    	protected override void OnAfterPersist()
    	{
    	    base.OnAfterPersist();
			if(this.ListMarriageFilled)
			{
    			foreach(MarriageList iter in this.ListMarriage) 
    			{
    				iter.IsDirty = false; 
    				iter.AfterPersist();
    			}
    		}
			if(this.ListMarriageRemovedIdsFilled)
			{
				if(this.ListMarriage.RemovedIds != null)
				{ 
					this.ListMarriage.RemovedIds.Clear(); 
				}
			}
			if(this.ListNullableMarriageFilled)
			{
    			foreach(MarriageList iter in this.ListNullableMarriage) 
    			{
    				iter.IsDirty = false; 
    				iter.AfterPersist();
    			}
    		}
			if(this.ListNullableMarriageRemovedIdsFilled)
			{
				if(this.ListNullableMarriage.RemovedIds != null)
				{ 
					this.ListNullableMarriage.RemovedIds.Clear(); 
				}
			}
			    	}
    	#endregion
    	          
     	#region FILL
     	/// <summary>
     	/// 
     	/// </summary>
     	/// <param name="dr"></param>
		protected override void FillInternal(IDataReader dr)
		{
    		base.FillInternal(dr);
		}
		#endregion
 
		#region VALIDATION
		/// <summary>
		/// Indicates wether this entity is indexed (in DataSearch) or not
		/// This is useful if we don't want to customize the Repository class (bound to a smart object)
		/// but we want to alter the IsIndexable behavior
		/// </summary>
		public static bool IsIndexable
		{
			get
			{
				return false;
			}
		}
		
		public virtual void Validate()
		{ 
			
		}
		#endregion
		

	}
}
