using System;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.IO;
using System.Data;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Serialization;

using Transactions = System.Transactions;


namespace AlraBex.Entities.Test
{
	/// <summary>
	/// This is a generated base class that represents the DummyRecursiveObject class from the AlraBex.Entities integration project.
	/// Please don't modify this class. Modify the DummyRecursiveObject class which inherits from this one!
	/// </summary>
    [BaseEntityMetaData(TypeCode = unchecked((int) -247083388), XmlElementName = "AlraBex.Entities.Test.DummyRecursiveObject")]
    [global::System.Serializable]
    [GeneratedCode("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
    public abstract class DummyRecursiveObjectGenerated : BaseEntity
    {
		public const string CLASS_NAME = "AlraBex.Entities.Test.DummyRecursiveObject";
		public const string ENTITY_NAME = "DummyRecursiveObject";
		//Concurrency objects
        private static object _xmlConfigLockObj = new object();
		
		//XmlSerializationConfig
		private static XmlSerializationConfig _defaultXmlConfig = null;
		
		
		private string _Name;		
		private string _Label;		
		private EntityList<DummyRecursiveObject> _Children;		
		private long? _DummyRecursiveObjectChildrenId; //The id of the DummyRecursiveObject		
		private DummyRecursiveObject _DummyRecursiveObjectChildren;		
		private long? _DummyRecursiveListId; //The id of the Dummy		
		private Dummy _DummyRecursiveList;
		
	    /// <summary>
	    /// The ClassName property
	    /// </summary>
		public override string ClassName
		{
			get { return CLASS_NAME; }
		}

	    /// <summary>
	    /// The EntityName property
	    /// </summary>
		public override string EntityName
		{
			get { return ENTITY_NAME; }
		}

		/// <summary>
        /// The Name of this object.
		/// </summary>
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

		/// <summary>
        /// The Label of this object.
		/// </summary>
		public virtual string Label
		{
			get
			{
				return _Label;
			}
			set
			{
				if (!CompareProperty(_Label, value))
				{
					AddPersistenceValue("Label", _Label);
                    _Label = value;
				}
			}
		}

		/// <summary>
		/// This returns the Children in this object. If the list is empty, a query will be run against the DB to pull all the related Children of type <see cref="AlraBex.Entities.Test.DummyRecursiveObject"/>.
		/// </summary>
		[XmlIgnore()]
		public virtual EntityList<DummyRecursiveObject> Children
		{
			get
			{
				if(_Children == null) {
					if(IsNew || Id <= 0 || RuntimeState == BaseEntityStateEnum.Cloning) {
						_Children = new EntityList<DummyRecursiveObject>(new List<DummyRecursiveObject>(), 0, Int32.MaxValue);
					}
					else if(Id > 0) {
                        _Children = Repository.ByDummyRecursiveObjectChildren(Id);
						foreach (DummyRecursiveObject instance in _Children)
						{
							instance.DummyRecursiveObjectChildren = (DummyRecursiveObject)this;
						}
					}
				
					_Children.AddedItem += OnDummyRecursiveObjectAddedToChildren;
					_Children.RemovedItem += OnDummyRecursiveObjectRemovedFromChildren;
				}
				return _Children;
			}
			set
			{
				if (_Children != value)
				{
					//unregister events and clear the parent on each member of the OLD list first
					if(_Children != null)
					{
						_Children.AddedItem -= OnDummyRecursiveObjectAddedToChildren;
						_Children.RemovedItem -= OnDummyRecursiveObjectRemovedFromChildren;
						
						foreach (DummyRecursiveObject instance in  _Children){
							instance.DummyRecursiveObjectChildren = null;
						}
					}
					
					_Children = value;				
					
					//register events and set the parent on each member of the NEW list
					if(_Children != null) {
						_Children.AddedItem += OnDummyRecursiveObjectAddedToChildren;
						_Children.RemovedItem += OnDummyRecursiveObjectRemovedFromChildren;
						
						foreach (DummyRecursiveObject instance in _Children)
						{
							instance.DummyRecursiveObjectChildren = (DummyRecursiveObject)this;
						}
					}
				}
			}

		}

		protected virtual void OnDummyRecursiveObjectAddedToChildren(CustomListEventArgs<DummyRecursiveObject> args)
		{
			args.Item.DummyRecursiveObjectChildren = (DummyRecursiveObject)this;
		}
		
		protected virtual void OnDummyRecursiveObjectRemovedFromChildren(CustomListEventArgs<DummyRecursiveObject> args)
		{
			args.Item.DummyRecursiveObjectChildren = null;
		}

		/// <summary>
        /// Indicates whether the Children have been filled.
		/// </summary>
		public virtual bool ChildrenFilled
		{
			get
			{
				return _Children == null ? false : (_Children.Count > 0);
			}
		}

		/// <summary>
        /// Indicates whether the Children has any removed items by checking the removedIds collection within the Children collection
		/// </summary>
		public virtual bool ChildrenRemovedIdsFilled
		{
			get
			{
				return _Children == null ? false : (_Children.RemovedIds.Count > 0);
			}
		}


		/// <summary>
        /// The DummyRecursiveObjectChildren of this object.
		/// </summary>
		[XmlIgnore()]
		public virtual DummyRecursiveObject DummyRecursiveObjectChildren {
			get
			{
				if(RuntimeState != BaseEntityStateEnum.Cloning && _DummyRecursiveObjectChildren == null && _DummyRecursiveObjectChildrenId != null && _DummyRecursiveObjectChildrenId > 0)
				{
					_DummyRecursiveObjectChildren = DummyRecursiveObject.Repository.GetById((long)_DummyRecursiveObjectChildrenId);
				}
				return _DummyRecursiveObjectChildren;
			}
			set
			{
				if (_DummyRecursiveObjectChildren != value)
				{
					_DummyRecursiveObjectChildren = value;
				}

				//update the Id no matter what
                if(value == null)
                    DummyRecursiveObjectChildrenId = null;
                else
				    DummyRecursiveObjectChildrenId = value.Id;
			}
		}


		/// <summary>
        /// Id of the DummyRecursiveObjectChildren entity.
		/// </summary>
		public virtual long? DummyRecursiveObjectChildrenId {
			get {
				if (_DummyRecursiveObjectChildren != null && _DummyRecursiveObjectChildren.Id != _DummyRecursiveObjectChildrenId)
				{
					_DummyRecursiveObjectChildrenId = _DummyRecursiveObjectChildren.Id;
				}
				return _DummyRecursiveObjectChildrenId;
			}
			set
			{
				if (!CompareProperty(_DummyRecursiveObjectChildrenId, value))
				{
					if (_DummyRecursiveObjectChildren != null && _DummyRecursiveObjectChildren.Id != value)
					{
						 _DummyRecursiveObjectChildren = null;
					}
                    AddPersistenceValue("DummyRecursiveObjectChildrenId", _DummyRecursiveObjectChildrenId);
                    _DummyRecursiveObjectChildrenId = value;
					
				}
			}
		}
        
		/// <summary>
		/// Indicates whether the DummyRecursiveObjectChildren has been filled.
		/// </summary>
		public virtual bool DummyRecursiveObjectChildrenFilled
		{
			get
			{
                return _DummyRecursiveObjectChildrenId != null;
			}
		}

		/// <summary>
        /// The DummyRecursiveList of this object.
		/// </summary>
		[XmlIgnore()]
		public virtual Dummy DummyRecursiveList {
			get
			{
				if(RuntimeState != BaseEntityStateEnum.Cloning && _DummyRecursiveList == null && _DummyRecursiveListId != null && _DummyRecursiveListId > 0)
				{
					_DummyRecursiveList = AlraBex.Entities.Test.DummyGenerated.Repository.GetById((long)_DummyRecursiveListId);
				}
				return _DummyRecursiveList;
			}
			set
			{
				if (_DummyRecursiveList != value)
				{
					_DummyRecursiveList = value;
				}

				//update the Id no matter what
                if(value == null)
                    DummyRecursiveListId = null;
                else
				    DummyRecursiveListId = value.Id;
			}
		}


		/// <summary>
        /// Id of the DummyRecursiveList entity.
		/// </summary>
		public virtual long? DummyRecursiveListId {
			get {
				if (_DummyRecursiveList != null && _DummyRecursiveList.Id != _DummyRecursiveListId)
				{
					_DummyRecursiveListId = _DummyRecursiveList.Id;
				}
				return _DummyRecursiveListId;
			}
			set
			{
				if (!CompareProperty(_DummyRecursiveListId, value))
				{
					if (_DummyRecursiveList != null && _DummyRecursiveList.Id != value)
					{
						 _DummyRecursiveList = null;
					}
                    AddPersistenceValue("DummyRecursiveListId", _DummyRecursiveListId);
                    _DummyRecursiveListId = value;
					
				}
			}
		}
        
		/// <summary>
		/// Indicates whether the DummyRecursiveList has been filled.
		/// </summary>
		public virtual bool DummyRecursiveListFilled
		{
			get
			{
                return _DummyRecursiveListId != null;
			}
		}

		public override string GetEntityUniqueCode
		{
			get
			{
				return Id.ToString();
			}
		}
        

		//The object repository
		private static volatile DummyRecursiveObjectRepository repository;
		
        //the database name for this entity
        private static string dataBaseName = "MDATests";
		
		/// <summary>
		/// The repository from which we can run queries like 'object.Repository.GetById(3)'
		/// </summary>
		public static DummyRecursiveObjectRepository Repository
		{
			get
			{
				if (repository == null)
				{
					lock (typeof(DummyRecursiveObject))
					{
						if (repository == null)
						{
                            DummyRecursiveObjectRepository newRepository = new DummyRecursiveObjectRepository(dataBaseName);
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

		
		public override void Persist()
		{
			using (Transactions.TransactionScope scope = new Transactions.TransactionScope(Transactions.TransactionScopeOption.Required, DefaultTransactionOptions) )
			{
                //call the method on the repository and pass this object
			    Repository.Save((DummyRecursiveObject)this);
                OnAfterPersist();
                scope.Complete();
			}			
		}
		
        public override void Delete()
        {
			using (Transactions.TransactionScope scope = new Transactions.TransactionScope(Transactions.TransactionScopeOption.Required, DefaultTransactionOptions) )
			{
                //call the method on the repository and pass this object
                Repository.Delete((DummyRecursiveObject)this);
                OnAfterPersist();
                scope.Complete();
			}			
        }
		
		/// <summary> 
		/// Clones the DummyRecursiveObject entity, returning a new Object that looks and feels just like this one
		/// however, with the PersistenceState set to New!
		/// </summary>		
		public override object Clone()
		{
			return Clone(EntityCloneConfiguration.DefaultConfiguration);
		}
        
        public virtual DummyRecursiveObject Clone(bool markAsNew)
        {
            return Clone(new EntityCloneConfiguration() { MarkAsNew = markAsNew, });
        }

        public virtual DummyRecursiveObject Clone(EntityCloneConfiguration configuration)
        {
            DummyRecursiveObject newVar = new DummyRecursiveObject();
            if (configuration.CleanParents)
            {
                configuration.CleanParents = false;
            }
            else
            {
                newVar.DummyRecursiveListId = DummyRecursiveListId;
                newVar.DummyRecursiveObjectChildrenId = DummyRecursiveObjectChildrenId;
            }
            if (this.Children != null && !configuration.WithoutChilds && this.Children.Count > 0)
            {
                newVar.Children = new EntityList<DummyRecursiveObject>(new List<DummyRecursiveObject>(), 0, Int32.MaxValue);
                foreach (DummyRecursiveObject itm in this.Children)
                {
                    DummyRecursiveObject clonedObject = itm.Clone(configuration);
                    clonedObject.DummyRecursiveObjectChildren = newVar;
                    newVar.Children.Add(clonedObject);
                }
            }
            newVar.Id = Id;
            newVar.Label = Label;
            newVar.Name = Name;
            newVar.VersionNumber = VersionNumber;
            if(configuration.MarkAsNew)
            {
                newVar.MarkNew();
                newVar.Id = GenerateRandomId();
            }
            return newVar;
        }
		/// <summary>
		/// Returns the code that was assigned to this object Type for the serialization process
		/// </summary>		
		public override int GetSerializationTypeCode()
		{
			return unchecked((int) -247083388);
		}

		/// <summary>
		/// Returns the XmlElement name when this object is serialized into XML, make sure that its unique
		/// It is suggested to be unique for the whole system
		/// </summary>		
		public override string GetXmlSerializationElementName()
		{
			return "AlraBex.Entities.Test.DummyRecursiveObject";
		}

		
		
		/// <summary>
		///  This serializes the values of this object and its compositions into the given binary writer.
		///  Note that any related aggregations are serialized with just their Id as they are not full
		///  blown compositions that can be serialized.
		///  <param name="writer">the writer into which to write the binary content.</param>
        /// </summary>
		protected override void SerializeFields(BinaryWriter bw)
		{
			if (this.Children != null && (this.Children.Count > 0 || (this.Children.RemovedIds != null && this.Children.RemovedIds.Count > 0)))
			{
				int listSize = this.Children == null ? 0 : this.Children.Count;
				int removedListSize = this.Children == null || this.Children.RemovedIds == null ? 0 : this.Children.RemovedIds.Count;
				
				bw.Write((Int16)2);
				bw.Write(listSize);
				bw.Write(removedListSize);
				
				//write the size of the list and then all list items
				for(int i = 0; i < listSize; i++)
				{
					this.Children[i].SerializeToBinary(bw);
				}
				
				//write all removed ids if any were specified
				for(int i = 0; i < removedListSize; i++)
				{
					bw.Write(this.Children.RemovedIds[i]);
				}
			}
			if(this.Label != null)
			{
				bw.Write((Int16)13);
				bw.Write(this.Label);
			}
			if(this.Name != null)
			{
				bw.Write((Int16)14);
				bw.Write(this.Name);
			}
			bw.Write(GO_TO_BASE_SERIALIZATION_TOKEN);
			base.SerializeFields(bw);
		}

		/// <summary>
		///  This deserializes the values of this object from the given binary reader.
		/// </summary>
		/// <param name="br">the reader that has the data for the binary properties.</param>
		protected override void DeserializeFieldsFromBinary(BinaryReader br)
		{
			short fieldFlag = br.ReadInt16();
			while(fieldFlag != END_OF_OBJECT_SERIALIZATION_TOKEN && fieldFlag != END_OF_SERIALIZATION_STREAM_TOKEN)
			{
				switch(fieldFlag)
				{
					case GO_TO_BASE_SERIALIZATION_TOKEN:
						base.DeserializeFieldsFromBinary(br);
						break;
					case 2:
						Int32 listSize  = br.ReadInt32();
                        Int32 removedListSize = br.ReadInt32();
						this.Children = new EntityList<DummyRecursiveObject>(listSize);
				
						//read back the list size and then each item
						for(int i = 0; i < listSize; i++)
						{
							this.Children.Add(BaseEntityDeserializer.DeserializeFromBinary<DummyRecursiveObject>(br));
						}
						
                        //read all the removed ids
                        for(int i = 0; i < removedListSize; i++)
                        {
                            this.Children.RemovedIds.Add(br.ReadInt64());
                        }
						break;
					case 13:
						this.Label = br.ReadString();
						break;
					case 14:
						this.Name = br.ReadString();
						break;
				}
				fieldFlag = br.ReadInt16();
			}
		}

		/// <summary>
		///  Serializes the field into an xml element.
		/// </summary>
		/// <param name="writer">the current xml writer.</param>
		/// <param name="config">the serialization configuration.</param>
		/// <param name="fieldName">the name of the field being serialized.</param>
        /// <param name="attributeName">the xml attribute name to use for this field's value.</param>
		protected override void SerializeFieldAsXmlAttribute(XmlWriter writer, AttributeXmlSerializationConfig config, string fieldName, string attributeName)
		{
			if(String.Equals(fieldName, "Children") && this.Children != null && this.Children.Count > 0)
            {
                writer.WriteAttributeString(attributeName, this.Children.ToString());
            }
            else if(String.Equals(fieldName, "Label") && this.Label != null){
                writer.WriteAttributeString(attributeName, this.Label.ToString());
            }
            else if(String.Equals(fieldName, "Name") && this.Name != null){
                writer.WriteAttributeString(attributeName, this.Name.ToString());
            }
		}

		/// <summary>
		///  Serializes the field into an xml element.
		/// </summary>
		/// <param name="aggregatedEntities">all serialized entities with their path lookup. Passed by ref, so keep on updating the dictionary.</param>
        /// <param name="currentPath">the path for the current object being serialized.</param>
		/// <param name="writer">the current xml writer.</param>
		/// <param name="config">the serialization configuration.</param>
		/// <param name="fieldName">the name of the field being serialized.</param>
        /// <param name="attributeName">the xml attribute name to use for this field's value.</param>
		protected override void SerializeFieldAsXmlAttributeExtended(Dictionary<string, BaseEntityToSerialize> aggregatedEntities, string currentPath, XmlWriter writer, AttributeXmlSerializationConfig config, string fieldName, string attributeName)
		{
			if(String.Equals(fieldName, "Children") && this.Children != null && this.Children.Count > 0)
            {
                writer.WriteAttributeString(attributeName, this.Children.ToString());
            }
            else if(String.Equals(fieldName, "Label") && this.Label != null){
                writer.WriteAttributeString(attributeName, this.Label.ToString());
            }
            else if(String.Equals(fieldName, "Name") && this.Name != null){
                writer.WriteAttributeString(attributeName, this.Name.ToString());
            }
		}

		/// <summary>
		///  Serializes the field into an xml element.
		/// </summary>
		/// <param name="writer">the current xml writer.</param>
		/// <param name="elemConfig">the serialization configuration.</param>
		/// <param name="fieldName">the name of the field being serialized.</param>
        /// <param name="elementName">the xml element name to use for this field's value.</param>
		protected override void SerializeFieldAsXmlElement(XmlWriter writer, ElementXmlSerializationConfig elemConfig, string fieldName, string elementName)
		{
			if(String.Equals(fieldName, "Children") && this.Children != null && this.Children.Count > 0)
            {
                writer.WriteStartElement(elementName);
	            this.Children.ToXml(writer, elemConfig);
                writer.WriteEndElement();
            }
            else if(String.Equals(fieldName, "Label") && this.Label != null){
                writer.WriteElementString(elementName, this.Label.ToString());
            }
            else if(String.Equals(fieldName, "Name") && this.Name != null){
                writer.WriteElementString(elementName, this.Name.ToString());
            }
		}

		/// <summary>
		///  Serializes the field into an xml element.
		/// </summary>
		/// <param name="aggregatedEntities">all serialized entities with their path lookup. Passed by ref, so keep on updating the dictionary.</param>
		/// <param name="currentPath">the path for the current object being serialized.</param>
		/// <param name="writer">the current xml writer.</param>
		/// <param name="elemConfig">the serialization configuration.</param>
		/// <param name="fieldName">the name of the field being serialized.</param>
        /// <param name="elementName">the xml element name to use for this field's value.</param>
		protected override void SerializeFieldAsXmlElementExtended(Dictionary<string, BaseEntityToSerialize> aggregatedEntities, string currentPath, XmlWriter writer, ElementXmlSerializationConfig elemConfig, string fieldName, string elementName)
		{
			if(String.Equals(fieldName, "Children") && this.Children != null && this.Children.Count > 0)
            {
                writer.WriteStartElement(elementName);
	            this.Children.ToXml(writer, elemConfig);
                writer.WriteEndElement();
            }
            else if(String.Equals(fieldName, "Label") && this.Label != null){
                writer.WriteElementString(elementName, this.Label.ToString());
            }
            else if(String.Equals(fieldName, "Name") && this.Name != null){
                writer.WriteElementString(elementName, this.Name.ToString());
            }
		}
		
		/// <summary>
		/// Deserializes the object from a specific element name. The reader is already at the
		/// starting element for this object.
		/// </summary>
		/// <param name="reader">the xml reader to read the xml from.</param>
		/// <param name="fieldName">the name of the property to deserialize.</param>
		/// <param name="elemConfig">the serialization configuration.</param>
		protected override void DeserializeFieldFromXmlElement(XmlReader reader, string fieldName, ElementXmlSerializationConfig elemConfig)
		{
			  if(String.Equals(fieldName, "Children"))
			  {
				    this.Children = new EntityList<DummyRecursiveObject>(reader, elemConfig);
			  }
              else if(String.Equals(fieldName, "Label"))
              {
                    reader.Read();
                    this.Label = reader.Value;
                    reader.Read();
              }
              else if(String.Equals(fieldName, "Name"))
              {
                    reader.Read();
                    this.Name = reader.Value;
                    reader.Read();
              }
		}
		
		
		/// <summary>
		/// Sets the Composition field by its name.
		/// </summary>
		/// <param name="fieldName">the name of the property to set.</param>
		/// <param name="fieldValue">the value of that field.</param>
		public override void SetFieldValue(string fieldName, string fieldValue)
		{
            //we don't support setting compositions on the common types - only on complex entities.
            if(String.Equals(fieldName, "Children"))
                throw new NotSupportedException("Cannot set the value of the composition field named \"Children\" from a String because its not supported!");
			else if(String.Equals(fieldName, "Label"))
				    this._Label = fieldValue;			
			else if(String.Equals(fieldName, "Name"))
				    this._Name = fieldValue;			
		}
		
		/// <summary>
		/// Sets the value of a related aggregated object
		/// </summary>
		/// <param name="fieldName">the name of the aggregated property.</param>
		/// <param name="value">the base entity value to set on the field.</param>
        public override void SetAggregationValue(string fieldName, BaseEntity value)
        {
			throw new NotSupportedException(string.Format("Unknown Aggregation field: {0}!", fieldName));
		}
		
		/// <summary>
		///  Gives the ability to query ahead of time about all the 'One to One' and 'Many to One' relationship properties on this object.
        /// </summary>
		public override List<AggregationPropertyInformation> GetAggregationsInfo()
		{
			List<AggregationPropertyInformation> toReturn = new List<AggregationPropertyInformation>();
			return toReturn;
		}
				
        
        /// <summary>Will mark all compositions as new, resulting in them causing INSERTS into the DB.
        /// <param name="deep">set true to mark all compositions deep - if someone has more children objects, they will also get marked new</param> 
        /// </summary>   
        public override void MarkCompositionsNew(bool deep)
        {
            foreach (BaseEntity compositionRelation in this.Children)
            {
                compositionRelation.MarkNew(deep);
            }
        }
        
		/// <summary>
		/// Gets the default/preferred <see cref="XmlSerializationConfig"/> controls which mode to use for serializing every field within this object and its composites.
		/// </summary>
		/// <remarks>
		/// Valid modes for each field are: <see cref="ElementXmlSerializationConfig"/> or <see cref="AttributeXmlSerializationConfig"/>. 
		/// Please only modify the 'DummyRecursiveObject' class not this one, as this is a generated base class.
		/// </remarks>
		public override XmlSerializationConfig GetDefaultXmlSerializationConfiguration()
		{
			if(DummyRecursiveObjectGenerated._defaultXmlConfig == null)
			{
				lock(DummyRecursiveObjectGenerated._xmlConfigLockObj)
				{
					if(DummyRecursiveObjectGenerated._defaultXmlConfig == null)
					{
						XmlSerializationConfig config = new XmlSerializationConfig();
		                
		                AttributeXmlSerializationConfig attConfig;
		                attConfig = new AttributeXmlSerializationConfig();
		                 
		                ElementXmlSerializationConfig elemConfig;
		                elemConfig = new ElementXmlSerializationConfig();
						
						config.AddFieldSerialization("Id", attConfig);
						config.AddFieldSerialization("VersionNumber", attConfig);
						config.AddFieldSerialization("Children", elemConfig);
						config.AddFieldSerialization("Label", attConfig);
						config.AddFieldSerialization("Name", attConfig);
		                
						DummyRecursiveObjectGenerated._defaultXmlConfig = config;
					}
				}
			}
		    return DummyRecursiveObjectGenerated._defaultXmlConfig;
		}

		/// <summary>
        ///  Overrides the equality operator for objects.
        /// </summary>
        /// <param name="other">the object to compare against.</param>
        /// <returns>TRUE if the objects are the same, FALSE otherwise.</returns>
        public override bool Equals(object other)
        {
			     if(other is DummyRecursiveObject)
			     {
				       return this.Equals((DummyRecursiveObject)other, null);
			     }
			     else
			     {
				       return false; 
			     }

        }

				/// <summary>
        ///  Gets the hashcode for this instance.
        /// </summary>
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

		/// <summary>
		/// Compares this object to the other object and returns true if all their values are the same based on the comparison options given.
		/// It compares the fields in this object (including Children).
		/// <param name="other">The object to compare this one to.</param>
		/// <param name="compareOptionsList">The options that tell us which fields to compare in DummyRecursiveObject and optionally in each related class.</param>
		/// </summary>
		public bool Equals(DummyRecursiveObject other, BaseEntityComparisonOptionsCollection compareOptionsList)
		{
			return this.Equals(other, compareOptionsList, null);
		}
		
		/// <summary>
		/// Compares this object to the other object and returns true if all their values are the same based on the comparison options given.
		/// It compares the fields in this object (including Children).
		/// <param name="other">The object to compare this one to.</param>
		/// <param name="compareOptionsList">The options that tell us which fields to compare in DummyRecursiveObject and optionally in each related class.</param>
		/// </summary>
		public bool Equals(DummyRecursiveObject other, BaseEntityComparisonOptionsCollection compareOptionsList, BaseEntityComparisonOptionsShouldCompareObjectsHandler compareHandler)
		{
			bool passedAllTests = true;
			if (compareHandler == null || compareHandler(this, other))
			{
			    if(other != null)
			    {
					
			        //get the comparison options for this type only if they've been specified
			        BaseEntityComparisonOptions comparisonOptions = (compareOptionsList == null ? null : compareOptionsList.GetOptionsForType(this.GetType()));
			        
			        //check if we should compare all values
					bool compareAllValues = comparisonOptions == null || comparisonOptions.CompareAllValues;
					
					//only check the properties if all the comparisons to this point have passed
					if(passedAllTests)
					{
						if (comparisonOptions == null || comparisonOptions.ShouldCompare("Children"))
						{
							//only check if both objects are filled
							if(other.Children == null && this.Children == null)
							{
								passedAllTests = true;
							}
							else if(this.Children != null && other.Children != null)
							{
								//first check the size is equal
								if(this.Children.Count == other.Children.Count)
								{
									//check each item now
									for(int i = 0; passedAllTests && i < this.Children.Count; i++)
									{
										//first look for nulls
										if(this.Children[i] == null && other.Children[i] == null)
										{
											passedAllTests = true;
										}
										else if(this.Children[i] != null && other.Children[i] != null)
										{
											passedAllTests = this.Children[i].Equals(other.Children[i], compareOptionsList, compareHandler);
										}
										else
										{
											passedAllTests = false;
										}
									}
								}
								else
								{
									passedAllTests = false;
								}
							}
							else
							{
								passedAllTests = false;
							}
							
						}					
					}
					
					//only check the properties if all the comparisons to this point have passed
					if(passedAllTests)
					{
						if (comparisonOptions == null || comparisonOptions.ShouldCompare("DummyRecursiveList"))
						{
							//only check if both objects are filled
							if(other.DummyRecursiveListId == null && this.DummyRecursiveListId == null)
							{
								passedAllTests = true;
							}
							
							//check if both are not null and check if they are equal
							else if(this.DummyRecursiveListId != null && other.DummyRecursiveListId != null)
							{
								passedAllTests = this.DummyRecursiveListId.Equals(other.DummyRecursiveListId);
							}
							else
							{
								passedAllTests = false;
							}
							
						}					
					}
					
					//only check the properties if all the comparisons to this point have passed
					if(passedAllTests)
					{
						if (comparisonOptions == null || comparisonOptions.ShouldCompare("DummyRecursiveObjectChildren"))
						{
							//only check if both objects are filled
							if(other.DummyRecursiveObjectChildrenId == null && this.DummyRecursiveObjectChildrenId == null)
							{
								passedAllTests = true;
							}
							
							//check if both are not null and check if they are equal
							else if(this.DummyRecursiveObjectChildrenId != null && other.DummyRecursiveObjectChildrenId != null)
							{
								passedAllTests = this.DummyRecursiveObjectChildrenId.Equals(other.DummyRecursiveObjectChildrenId);
							}
							else
							{
								passedAllTests = false;
							}
							
						}					
					}
					
					if(passedAllTests)
					{
						if(compareAllValues)
						{
							if (comparisonOptions == null || comparisonOptions.ShouldCompare("Id"))
							{
								passedAllTests = this.Id.Equals(other.Id);
							}
						}					
					}
					
					//only check the properties if all the comparisons to this point have passed
					if(passedAllTests)
					{
						if (comparisonOptions == null || comparisonOptions.ShouldCompare("Label"))
						{
							//only check if both objects are filled
							if(other.Label == null && this.Label == null)
							{
								passedAllTests = true;
							}
							
							//check if both are not null and check if they are equal
							else if(this.Label != null && other.Label != null)
							{
								passedAllTests = this.Label.Equals(other.Label);
							}
							else
							{
								passedAllTests = false;
							}
							
						}					
					}
					
					if (passedAllTests && (comparisonOptions == null || comparisonOptions.ShouldCompare("Name")))
					{
						//only check if both objects are filled
						if(other.Name == null && this.Name == null)
						{
							passedAllTests = true;
						}
						
						//check if both are not null and check if they are equal
						else if(this.Name != null && other.Name != null)
						{
							passedAllTests = this.Name.Equals(other.Name);
						}
						else
						{
							passedAllTests = false;
						}
						
					}					
			    }
			    else
			    {
			        passedAllTests = false;
			    }
			}
			
			
			return passedAllTests; 
		}
		
		
		public override Repository GetRepository()
        {
          return DummyRecursiveObject.Repository; 
        }
		
        /// <summary>
        /// returns false if either optimistic lock is not supported or if other property values
        /// have changed that need the user to validate that its still merge worthy
        /// (based on the business need)
        /// </summary>
        public override bool AutoMergeIsPossible(BaseEntity entity)
        {
            DummyRecursiveObject merging = (DummyRecursiveObject)entity;
            if (DirtyProperties != null && DirtyProperties.Count > 0)
            {
                //check only the dirty properties so we reduce the risk of an automatic failure
                foreach (string propName in DirtyProperties)
                {
                    switch (propName)
                    {
                        case "Label":
                            if (!String.Equals((string)GetPersistenceValue("Label"), merging.Label))
                            {
                                //since another tran has already persisted the prop we're changing here and since that property
                                //is not capable of merging, we cant go on with this tran, unless the user approves or chooses to merge the property
                                return false;
                            }
                            break;
                        case "Name":
                            if (!String.Equals((string)GetPersistenceValue("Name"), merging.Name))
                            {
                                //since another tran has already persisted the prop we're changing here and since that property
                                //is not capable of merging, we cant go on with this tran, unless the user approves or chooses to merge the property
                                return false;
                            }
                            break;
                    }
                }
            }
            return true;
        }

        
        /// <summary>
        ///  Usually for merging, this method copies the values of the fields this entity has not changed from the given entity into this one.
        /// </summary>
        /// <param name="entity">the source entity to get values from.</param>
        public override void MergeVersions(BaseEntity entity)
        {
            DummyRecursiveObject mergedObject = (DummyRecursiveObject)entity;
            if (DirtyProperties == null || !DirtyProperties.ContainsKey("Label")) Label = mergedObject.Label;
            if (DirtyProperties == null || !DirtyProperties.ContainsKey("Name")) Name = mergedObject.Name;
            VersionNumber = mergedObject.VersionNumber;
        }
		
        /// <summary>
        ///  About to return from the persist method, so call AfterPersist on compositions that are filled in
        /// </summary>
		protected override void OnAfterPersist()
		{
			base.OnAfterPersist();
            if(ChildrenFilled)
            {
                foreach (DummyRecursiveObject objToPersist in Children)
                {
                    objToPersist.IsDirty = false;
                    objToPersist.AfterPersist();
                }
            }
			
			if (ChildrenRemovedIdsFilled && Children.RemovedIds != null)
			{
				Children.RemovedIds.Clear();
			}
        }
		
		protected override void FillInternal(IDataReader dr)
        {
			base.FillInternal(dr);
			
			            if(!dr.IsDBNull(dr.GetOrdinal("DummyRecursiveList")))
                        {
							_DummyRecursiveListId = GetInt64(dr, "DummyRecursiveList");
                        }
                        if(!dr.IsDBNull(dr.GetOrdinal("DummyRecursiveObjectChildren")))
                        {
							_DummyRecursiveObjectChildrenId = GetInt64(dr, "DummyRecursiveObjectChildren");
                        }
                        if(!dr.IsDBNull(dr.GetOrdinal("Label")))
                        {
							_Label = GetString(dr, "Label");
                        }
                        if(!dr.IsDBNull(dr.GetOrdinal("Name")))
                        {
							_Name = GetString(dr, "Name");
                        }
                        
		}
		
        
        /// <summary>
        /// This will let you know whether the properties on this class have been setup to be indexed.
        /// </summary>
        public static bool IsIndexable
        {
            get { return false; }
        }
        
		/// <summary>
		/// Used to validate this object before being persisted.
		/// </summary>
        public virtual void Validate()
        {
        }	
		
    }
}
