using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Text;
using System.ServiceModel;
using System.Transactions;
using System.CodeDom.Compiler;
using System.Xml;
using System.Xml.Serialization;
using System.Security.Permissions;
using System.IO.Compression;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Serialization;
using Fenlalio.CommonLibrary.Exceptions;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Collections.ObjectModel;





namespace AlraBex.Entities.Sybetec
{
		[BaseEntityMetaData(XmlElementName = CLASS_NAME, TypeCode = 161181994)]
	    [Serializable]
	    [GeneratedCode("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
		public abstract class EmpGenerated : Fenlalio.CommonLibrary.Entities.BaseEntity
	    {
	        public const String CLASS_NAME = "AlraBex.Entities.Vortaltests.Emp";
	        public const String ENTITY_NAME = "Emp";

	        #region Fields

		    
		    private String _Name;
	        private String _UserName;
	        private Byte[] _Password;
		
	        private Int64 _CurrentRoleId;
		    private Role _CurrentRole;
		
		    
		    private EntityList<Task> _Tasks;
		    #endregion

	        #region Constructors and Initializers

	        

	        #endregion

	        #region Class Properties
 
	        public override String ClassName
		    {
			    get { return CLASS_NAME; }
		    }
		    
		    public override String EntityName
		    {
			    get { return ENTITY_NAME; }
		    }

		    

	        #region Basic Properties

	        
	        public virtual String Name
	        {
	            get { return _Name; }
	            set { 
				    if (!CompareProperty(_Name, value))
				    {
					    AddPersistenceValue("Name", _Name);					    
					    _Name = value; 
				    }				
				}
	        }	        

	        
	        public virtual String UserName
	        {
	            get { return _UserName; }
	            set { 
				    if (!CompareProperty(_UserName, value))
				    {
					    AddPersistenceValue("UserName", _UserName);					    
					    _UserName = value; 
				    }				
				}
	        }	        

	        public virtual Byte[] Password
	        {
	            get { return _Password; }
	            set { 
				    if (!CompareProperty(_Password, value))
				    {
					    AddPersistenceValue("Password", _Password);					    
					    _Password = value; 
				    }				
				}
	        }
			
	        #endregion

		    #region Composition Properties

		    [System.Xml.Serialization.XmlIgnore()]
		    public virtual Role CurrentRole
		    {
			    get
			    {
				    if (RuntimeState != BaseEntityStateEnum.Deleted 
						&& _CurrentRole == null && _CurrentRoleId > 0)
				    {
					    _CurrentRole = RoleGenerated.Repository.GetById(_CurrentRoleId);
				    }
				    return _CurrentRole;
			    }
			    set
			    {
					if(_CurrentRole != value) 
				    	_CurrentRole = value;
				    
				    if (value == null)
				    {
						CurrentRoleId = 0;
				    }
				    else
				    {
						CurrentRoleId = value.Id;
				    }
			    }
		    }
		    
		    
					
			public virtual Int64 CurrentRoleId
			{
				get 
				{
					if (_CurrentRole != null && _CurrentRole.Id != _CurrentRoleId)
						_CurrentRoleId = _CurrentRole.Id;
						
					return _CurrentRoleId;
				}
				set
				{
					if(!CompareProperty(_CurrentRoleId, value))
					{
						if (_CurrentRole != null && _CurrentRole.Id != value)
							_CurrentRole = null;
													
						AddPersistenceValue("CurrentRoleId", _CurrentRoleId);
						_CurrentRoleId = value;
					}
				}
			}
			
			public virtual Boolean CurrentRoleFilled
			{
				get
				{
					return _CurrentRoleId > 0;
				}
			}

		
		    #endregion

		    #region Aggregation Properties
		    #endregion

		    #region Complex Composition Properties

		    [System.Xml.Serialization.XmlIgnore()]
		    public virtual EntityList<Task> Tasks
		    {
			    get
			    {
				    if (_Tasks == null)
				    {
					    if (IsNew || Id <= 0 || RuntimeState == BaseEntityStateEnum.Deleted)
					    {
						    _Tasks = new EntityList<Task>(new List<Task>(), 0, Int32.MaxValue);
					    }
					    else if (Id > 0)
						{
							_Tasks = TaskGenerated.Repository.ByEmpTasks(this.Id);
							foreach (Task child in _Tasks)
								child.Owner = (Emp)this;
								
						}
						_Tasks.AddedItem += OnTaskAddedToTasks;
					    _Tasks.RemovedItem += OnTaskRemovedFromTasks;
				    }
				    return _Tasks;
			    }
			    set
			    {
				    if (_Tasks != value)
				    {
					    if (_Tasks != null)
					    {
							_Tasks.AddedItem -= OnTaskAddedToTasks;
						    _Tasks.RemovedItem -= OnTaskRemovedFromTasks;
							foreach (Task parentItem in _Tasks)
								parentItem.Owner = null;
					    }
					    
					    _Tasks = value;
					    if (_Tasks != null)
					    {
							_Tasks.AddedItem += OnTaskAddedToTasks;
						    _Tasks.RemovedItem += OnTaskRemovedFromTasks;					    
						    foreach (Task parentItem in _Tasks)
								parentItem.Owner = (Emp)this;
					    }
				    }
			    }
		    }

		    protected virtual void OnTaskAddedToTasks(CustomListEventArgs<Task> args)
		    {
				args.Item.Owner = (Emp)this;
			}
			
			protected virtual void OnTaskRemovedFromTasks(CustomListEventArgs<Task> args)
			{
				args.Item.Owner = null;
			}

		    
            public virtual Boolean TasksFilled
            {
	            get { return _Tasks != null && _Tasks.Count > 0; }
            }
            
            public virtual Boolean TasksRemovedIdsFilled
            {
	            get { return _Tasks != null && _Tasks.RemovedIds.Count > 0; }
            }




		    #endregion

		    #region Complex Aggregation Properties

		    #endregion
			
		    public override String GetEntityUniqueCode 
			{ 
				get
				{
					return Id.ToString();
				}
			}
		    	
	        #endregion
	        
	        #region Reader Instances
	        
	        private static String dataBaseName = "MDATests";

	        private static EmpRepository repository;

			public static EmpRepository Repository
			{
				get
				{
					if (repository == null)
					{
						lock (typeof(Emp))
						{
							if (repository == null)
							{
								AlraBex.Entities.Sybetec.EmpRepository newRepository = new AlraBex.Entities.Sybetec.EmpRepository(dataBaseName);
								newRepository.Initialize();
								repository = newRepository;
							}
						}
					}
					return repository;
				}
				set{repository = value;}
			}
        	
	        #endregion
	        
	        #region Convenience actions
	        
	        public override void Persist()
			{
			    using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required, DefaultTransactionOptions))
				{
					EmpGenerated.Repository.Save((Emp)this);
					OnAfterPersist();			    
				    ts.Complete();
				}
			}
			
			public override void Delete()
			{
			    using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required, DefaultTransactionOptions))
				{
					EmpGenerated.Repository.Delete((Emp)this);
					OnAfterPersist();			    
				    ts.Complete();
				}
			}
			
			
			
			/// <summary>
			/// Creates a copy of an entity 
			/// </summary>			
			public override Object Clone()
			{
				return Clone(EntityCloneConfiguration.DefaultConfiguration);
			}
			
			
			/// <summary>
			/// Creates a copy of an entity 
			/// </summary>
			/// <param name="markAsNew">marks the entity as new, so it will be inserted as a new instance and gets a random Id</param>
			public virtual Emp Clone(Boolean markAsNew)
			{
				return Clone(new EntityCloneConfiguration() {MarkAsNew = markAsNew});
			}
			
			/// <summary>
			/// Creates a copy of an entity 
			/// </summary>
			/// <param name="configuration">the configuration for the clone method</param>
			public virtual Emp Clone(EntityCloneConfiguration configuration)
			{
			    Emp clone = new Emp();
			    if (configuration.CleanParents)
			    {
					configuration.CleanParents = false;
				}
				else
				{
					clone.CurrentRoleId = this.CurrentRoleId;
				}
			    clone.Id = this.Id;					    
				
				
				clone.Name = this.Name;					    
				clone.Password = this.Password;					    
				
				
				if (this.Tasks != null && !configuration.WithoutChilds && this.Tasks.Count > 0)
				{
				    clone.Tasks = new EntityList<Task>(new List<Task>(), 0, Int32.MaxValue);
				    Task newTasks;
				    foreach (Task tasks in this.Tasks)
				    {
					    newTasks = tasks.Clone(configuration);
					    newTasks.Owner = clone;
					    clone.Tasks.Add(newTasks);
				    }
				}
				
				
						    
			    clone.UserName = this.UserName;					    
				
			    clone.VersionNumber = this.VersionNumber;
			    if (configuration.MarkAsNew)
			    {
				    clone.MarkNew();
					clone.Id = BaseEntity.GenerateRandomId();
			    }
			    		
			    
			    return clone;
			}

			#endregion

			#region Serializtion

		
		
			public override Int32 GetSerializationTypeCode()
			{
			    return 161181994;
			}
			
			public override String GetXmlSerializationElementName() 
			{ 
				return CLASS_NAME; 
			}
			
			protected override void SerializeFields(BinaryWriter bw)
			{
				if (CurrentRole != null)
				{
					bw.Write((Int16)9);
					bw.Write(CurrentRoleId);
				}
				if (Name != null)
			    {
					bw.Write((Int16)11);
					bw.Write(Name);
				}
				if (Password != null)
				{
					bw.Write((Int16)12);
					bw.Write(Password.Length);
					bw.Write(Password);
				}
				if (this.Tasks != null && (this.Tasks.Count > 0 || (this.Tasks.RemovedIds != null && this.Tasks.RemovedIds.Count > 0)))
				{
				    bw.Write((Int16)14);
				    int Tasks_count = this.Tasks != null ? this.Tasks.Count : 0;
				    int Tasks_remIdsCount = this.Tasks != null && this.Tasks.RemovedIds != null ? this.Tasks.RemovedIds.Count : 0; 
				    bw.Write(Tasks_count);
				    bw.Write(Tasks_remIdsCount);
					for (int i = 0; i < Tasks_count; i++)
					{
						this.Tasks[i].SerializeToBinary(bw);
					}
					for (int i = 0; i < Tasks_remIdsCount; i++)
					{
						bw.Write((Int64)this.Tasks.RemovedIds[i]);
					}
				}
				if (UserName != null)
			    {
					bw.Write((Int16)15);
					bw.Write(UserName);
				}
				bw.Write(BaseEntity.GO_TO_BASE_SERIALIZATION_TOKEN);
				base.SerializeFields(bw);
			}
			
			protected override void DeserializeFieldsFromBinary(BinaryReader br)
			{
				for(Int16 fieldId = br.ReadInt16(); fieldId != BaseEntity.END_OF_OBJECT_SERIALIZATION_TOKEN && fieldId != BaseEntity.END_OF_SERIALIZATION_STREAM_TOKEN; fieldId = br.ReadInt16())
				{
					if (fieldId == 0)
					{
						base.DeserializeFieldsFromBinary(br);
					}
					else if (fieldId == 9)
					{
				    	_CurrentRoleId = br.ReadInt64();
				    }
				    else if (fieldId == 11)
				    {
						Name = br.ReadString();
					}
					else if (fieldId == 12)
					{
					    Int32 byteCount = br.ReadInt32();
					    Password = br.ReadBytes(byteCount);
					}
					else if (fieldId == 14)
					{
						Int32 Tasks_count = br.ReadInt32();
						Int32 Tasks_remIdsCount = br.ReadInt32();
						this.Tasks = new EntityList<Task>(Tasks_count);					    
						for(int i = 0; i < Tasks_count; i++)
						{
							this.Tasks.Add(BaseEntityDeserializer.DeserializeFromBinary<Task>(br));
						}
						for(int i = 0; i < Tasks_remIdsCount; i++)
						{
							this.Tasks.RemovedIds.Add(br.ReadInt64());
						}
					}
					else if (fieldId == 15)
				    {
						UserName = br.ReadString();
					}
				}				
			}
			
			
			protected override void SerializeFieldAsXmlAttribute(XmlWriter writer, AttributeXmlSerializationConfig config, String fieldName, String attributeName)
			{
				if (String.Equals(fieldName, "CurrentRole") && this.CurrentRole != null)
				{
					writer.WriteAttributeString(attributeName, CurrentRoleId.ToString());
				}
				else 
				if (String.Equals(fieldName, "Name") && this.Name != null)
				{
					writer.WriteAttributeString(attributeName, this.Name.ToString());						
				}
				else 
				if (String.Equals(fieldName, "Password") && this.Password != null)
				{
					writer.WriteAttributeString(attributeName, Convert.ToBase64String(this._Password));						
				}
				else 
				if (String.Equals(fieldName, "Tasks") && this.Tasks != null && this.Tasks.Count > 0)
				{
					writer.WriteAttributeString(attributeName, this.Tasks.ToString());
				}
				else 
				if (String.Equals(fieldName, "UserName") && this.UserName != null)
				{
					writer.WriteAttributeString(attributeName, this.UserName.ToString());						
				}
				
			}
			
			protected override void SerializeFieldAsXmlAttributeExtended(Dictionary<String, BaseEntityToSerialize> aggregatedEntities, String currentPath, XmlWriter writer, AttributeXmlSerializationConfig config, String fieldName, String attributeName)
			{
				if (String.Equals(fieldName, "CurrentRole") && this.CurrentRole != null)
				{
					writer.WriteAttributeString(attributeName, CurrentRoleId.ToString());
					String entityKey = this.CurrentRole.GetExtendedEntityKey();
					if (!aggregatedEntities.ContainsKey(entityKey))
					{
						BaseEntityToSerialize entityToSerialize = new BaseEntityToSerialize();
						entityToSerialize.Key = entityKey;
						entityToSerialize.Entity = this.CurrentRole;
						entityToSerialize.Path = currentPath + ".CurrentRole";
						aggregatedEntities.Add(entityKey, entityToSerialize);
					}
				}
				else 
				if (String.Equals(fieldName, "Name") && this.Name != null)
				{
					writer.WriteAttributeString(attributeName, this.Name.ToString());						
				}
				else 
				if (String.Equals(fieldName, "Password") && this.Password != null)
				{
					writer.WriteAttributeString(attributeName, Convert.ToBase64String(this._Password));						
				}
				else 
				if (String.Equals(fieldName, "Tasks") && this.Tasks != null && this.Tasks.Count > 0)
				{
					writer.WriteAttributeString(attributeName, this.Tasks.ToString());
				}
				else 
				if (String.Equals(fieldName, "UserName") && this.UserName != null)
				{
					writer.WriteAttributeString(attributeName, this.UserName.ToString());						
				}
				
			}
			
			
			protected override void SerializeFieldAsXmlElement(XmlWriter writer, ElementXmlSerializationConfig elemConfig, String fieldName, String elementName)
			{
				if (String.Equals(fieldName, "CurrentRole") && this.CurrentRole != null)
				{
					writer.WriteElementString(elementName, this.CurrentRoleId.ToString());
				}
				else 
				if (String.Equals(fieldName, "Name") && this.Name != null)
				{
					writer.WriteElementString(elementName, this.Name.ToString());						
				}
				else 
				if (String.Equals(fieldName, "Password") && this.Password != null)
				{
					writer.WriteElementString(elementName, Convert.ToBase64String(this.Password));						
				}
				else 
				if (String.Equals(fieldName, "Tasks") && this.Tasks != null && this.Tasks.Count > 0)
				{
					writer.WriteStartElement(elementName);
					this.Tasks.ToXml(writer, elemConfig);
					writer.WriteEndElement();
				}
				else 
				if (String.Equals(fieldName, "UserName") && this.UserName != null)
				{
					writer.WriteElementString(elementName, this.UserName.ToString());						
				}
			}
			
			protected override void SerializeFieldAsXmlElementExtended(Dictionary<String, BaseEntityToSerialize> aggregatedEntities, String currentPath, XmlWriter writer, ElementXmlSerializationConfig elemConfig, String fieldName, String elementName)
			{
				if (String.Equals(fieldName, "CurrentRole") && this.CurrentRole != null)
				{
					writer.WriteElementString(elementName, this.CurrentRoleId.ToString());
					String entityKey = this.CurrentRole.GetExtendedEntityKey();
					if (!aggregatedEntities.ContainsKey(entityKey))
					{
						BaseEntityToSerialize entityToSerialize = new BaseEntityToSerialize();
						entityToSerialize.Key = entityKey;
						entityToSerialize.Entity = this.CurrentRole;
						entityToSerialize.Path = currentPath + ".CurrentRole";
						aggregatedEntities.Add(entityKey, entityToSerialize);
					}
				}
				else 
				if (String.Equals(fieldName, "Name") && this.Name != null)
				{
					writer.WriteElementString(elementName, this.Name.ToString());						
				}
				else 
				if (String.Equals(fieldName, "Password") && this.Password != null)
				{
					writer.WriteElementString(elementName, Convert.ToBase64String(this.Password));						
				}
				else 
				if (String.Equals(fieldName, "Tasks") && this.Tasks != null && this.Tasks.Count > 0)
				{
					writer.WriteStartElement(elementName);
					this.Tasks.ToXml(writer, elemConfig);
					writer.WriteEndElement();
				}
				else 
				if (String.Equals(fieldName, "UserName") && this.UserName != null)
				{
					writer.WriteElementString(elementName, this.UserName.ToString());						
				}
			}
			
						
			protected override void DeserializeFieldFromXmlElement(XmlReader reader, String fieldName, ElementXmlSerializationConfig elemConfig) 
			{
				if (String.Equals(fieldName, "CurrentRole"))
				{
					reader.Read();
					CurrentRoleId = Convert.ToInt64(reader.Value);
					reader.Read();
				}
				else 
				if (String.Equals(fieldName, "Name"))
				{
					reader.Read();
					Name = reader.Value;
					reader.Read();
				}
				else 
				if (String.Equals(fieldName, "Password"))
				{
					reader.Read();
					Password = Convert.FromBase64String(reader.Value);
					reader.Read();
				}
				else 
				if (String.Equals(fieldName, "Tasks"))
				{
					this.Tasks = new EntityList<Task>(reader, elemConfig);
				}
				else 
				if (String.Equals(fieldName, "UserName"))
				{
					reader.Read();
					UserName = reader.Value;
					reader.Read();
				}
			}



			public override void SetFieldValue(String fieldName, String fieldValue)
			{
				if (String.Equals(fieldName, "CurrentRole"))
				{
					this.CurrentRoleId = Convert.ToInt64(fieldValue);
				}
				else 
				if (String.Equals(fieldName, "Name"))
				{
					this._Name = fieldValue;
				}
				else 
				if (String.Equals(fieldName, "Password"))
				{
					this._Password = Convert.FromBase64String(fieldValue);
				}
				else 
				if (String.Equals(fieldName, "Tasks"))
				{
				    throw new System.NotSupportedException("Cannot set the value of the composition field named \"Tasks\" from a String because its not supported!");
				}
				else 
				if (String.Equals(fieldName, "UserName"))
				{
					this._UserName = fieldValue;
				}
			}

            #region Fill by entity

			public override void SetAggregationValue(String fieldName, BaseEntity value)
			{
				if (String.Equals(fieldName, "CurrentRole"))
				{
					CurrentRole = (Role)value;
				}
				else
				{
					throw new System.NotSupportedException(String.Format("Unknown Aggregation field: {0}!", fieldName));
				}
			}
            

            #endregion

		    #endregion
			
			#region Aggregation Identifiers
		    public override List<AggregationPropertyInformation> GetAggregationsInfo()
		    {		        
		        List<AggregationPropertyInformation> aggregations = new List<AggregationPropertyInformation>();				
		        
				if (CurrentRoleId > 0)
				aggregations.Add(new AggregationPropertyInformation() 
				{ 
					PropertyName = "CurrentRole", 
					EntityId = CurrentRoleId, 
					Namespace = "AlraBex.Entities.Vortaltests.Role" }
				);

		        return aggregations;
		    }		    			
			#endregion
			
			#region Admininstrative		    
			/// <summary>
			/// Iterates over each composition property of this entity and calls entity.MarkNew(deep).
			/// Set deep to false if you desire to mark only the direct Composition Collection as New not also their Composition Collections
			/// </summary>			
			public override void MarkCompositionsNew(Boolean deep)
		    {
		        foreach(BaseEntity entity in this.Tasks)
			    {
				    entity.MarkNew(deep);
			    }

		    }
			#endregion

            #region XmlSerializationConfiguration 			
			
			static Object _xmlConfigLockObj = new Object();
			private static XmlSerializationConfig _defaultXmlConfig = null;
			
			public override XmlSerializationConfig GetDefaultXmlSerializationConfiguration()
			{
				XmlSerializationConfig config;
				AttributeXmlSerializationConfig attributeConfig;
				ElementXmlSerializationConfig elementConfig;
				if (_defaultXmlConfig == null)
				{
					lock(_xmlConfigLockObj)
					{
						if (_defaultXmlConfig == null)
						{
							config = new XmlSerializationConfig();
							attributeConfig = new AttributeXmlSerializationConfig();
							elementConfig = new ElementXmlSerializationConfig(); 
							config.AddFieldSerialization("Id", attributeConfig);
							config.AddFieldSerialization("VersionNumber", attributeConfig);
							config.AddFieldSerialization("CurrentRole", attributeConfig);
						config.AddFieldSerialization("Name", attributeConfig);
						config.AddFieldSerialization("Password", attributeConfig);
						config.AddFieldSerialization("Tasks", elementConfig);
						config.AddFieldSerialization("UserName", attributeConfig);
														
							_defaultXmlConfig = config;
						}
						
					}
				}
				return _defaultXmlConfig;
			}
			#endregion


            #region GetHashCode
			public override Boolean Equals(Object other)
			{
				return other is Emp && Equals((Emp)other, null);
			}
			
			public override int GetHashCode()
			{
				return base.GetHashCode();
			}

			private static Boolean PasswordBytesEqual(Byte[] a, Byte[] b)
			{
				if (a.Length != b.Length)
					return false;
				for (int i = 0; i < a.Length; i++)
					if (a[i] != b[i])
						return false;
				return true;
			}
			#endregion

            #region Comparison
            public Boolean Equals(Emp other, BaseEntityComparisonOptionsCollection compareOptionsList)
            {
                return Equals(other, compareOptionsList, null);
            }

            public Boolean Equals(Emp other, BaseEntityComparisonOptionsCollection compareOptionsList, BaseEntityComparisonOptionsShouldCompareObjectsHandler compareHandler)
            {
                Boolean result = true;
                if (compareHandler == null || compareHandler(this, other))
                {
                    if (other != null)
                    {
		                BaseEntityComparisonOptions compareOptions = compareOptionsList != null ? compareOptionsList.GetOptionsForType(this.GetType()) : null;
		                Boolean compareAllValues = compareOptions == null || compareOptions.CompareAllValues;                        
						
						if (result)
                        {
					    if (compareOptions == null || compareOptions.ShouldCompare("CurrentRole"))
					    {	
						    result &= this.CurrentRoleId.Equals(other.CurrentRoleId);
					    }
	                    }
		
        	if (result) 
                    {
                           if (compareAllValues) 
                           { 
						    if (compareOptions == null || compareOptions.ShouldCompare("Id"))
						    {
							    result &= Id.Equals(other.Id);
								if (!result)
									return false;
						    }
					}
        	        }
					
					if (result)
					{
						if (compareOptions == null || compareOptions.ShouldCompare("Name"))
						{
							if (other.Name == null && this.Name == null)
								result = true;
							else
							if (this.Name != null && other.Name != null)
								result = this.Name.Equals(other.Name);
							else 
								result = false;
							if (!result)
								return false;
						}
                    }
					
					if (result)
					{
						if (compareOptions == null || compareOptions.ShouldCompare("Password"))
						{
							if (other.Password == null && this.Password == null)
								result = true;
							else
							if (this.Password != null && other.Password != null)
								result = PasswordBytesEqual(this.Password, other.Password);
							else 
								result = false;
							if (!result)
								return false;
						}
                    }
					
					if (result)
					{
						if (compareOptions == null || compareOptions.ShouldCompare("Tasks"))
						{
							if (other.Tasks == null && this.Tasks == null)
								result = true;
							else
							if (this.Tasks != null && other.Tasks != null)
							{	
							    if(this.Tasks.Count == other.Tasks.Count)
							    {
							        for (int i = 0; result && i < this.Tasks.Count; i++)
							        {
							            if (this.Tasks[i] == null && other.Tasks[i] == null)
							                result = true;
							            else
							            if (this.Tasks[i] != null && other.Tasks[i] != null)
								            result = this.Tasks[i].Equals(other.Tasks[i], compareOptionsList, compareHandler);
							            else 
								            result = false;
							        }
							    }
							    else 
								    result = false;
							}
							else 
								result = false;
							if (!result)
								return false;
						}
                    }
					if(result)
					{
						if (compareOptions == null || compareOptions.ShouldCompare("UserName"))
						{
							if (other.UserName == null && this.UserName == null)
								result = true;
							else
							if (this.UserName != null && other.UserName != null)
								result = this.UserName.Equals(other.UserName);
							else 
								result = false;
						}
                    }
                    }
                    else
                    {
                        result = false;
                    }
                }
                return result;
            }                                    
		            
            #endregion			            
			
			
			
						
			
			  
			#region Implicit Type Conversion Operators
			#endregion
			
			#region Static Helper
			#endregion
			
			#region Sql Repository
			public override Fenlalio.CommonLibrary.Entities.Repository GetRepository() 
			{ 
				return EmpGenerated.Repository; 
			}

			#region Merging
			public override Boolean AutoMergeIsPossible(BaseEntity entity)
			{
				Emp other = (Emp)entity;
				if (DirtyProperties != null && DirtyProperties.Count > 0)
				{
					foreach(String propertyName in DirtyProperties)
					{
						switch (propertyName)
						{
						case "Name" :
							if (!Object.Equals(this.GetPersistenceValue("Name"), other.Name))
								return false;
							break;
						case "Password" :
							if (!System.Collections.StructuralComparisons.StructuralEqualityComparer.Equals(this.GetPersistenceValue("Password"), other.Password))
								return false;
							break;
						case "UserName" :
							if (!Object.Equals(this.GetPersistenceValue("UserName"), other.UserName))
								return false;
							break;
						}
					}
				}
				return true;
			}
			
			public override void MergeVersions(BaseEntity entity)
			{
				Emp other = (Emp)entity;
				if (DirtyProperties == null || !DirtyProperties.ContainsKey("Name")) Name = other.Name;
				if (DirtyProperties == null || !DirtyProperties.ContainsKey("Password")) Password = other.Password;
				if (DirtyProperties == null || !DirtyProperties.ContainsKey("UserName")) UserName = other.UserName;
				VersionNumber = other.VersionNumber;
			}
			#endregion
			
			/// <summary>
			/// Called after the values are succesfully saved into database
			/// </summary>			
			protected override void OnAfterPersist()
			{
				base.OnAfterPersist();
				
				if (TasksFilled)
				{
					foreach (Task temp in Tasks)
					{
						temp.IsDirty = false;
						temp.AfterPersist();
					}
				}
				if (TasksRemovedIdsFilled)
				{
					if (Tasks.RemovedIds != null)
					Tasks.RemovedIds.Clear();
				}
			
			}

            protected override void FillInternal(IDataReader dr)
            {
                base.FillInternal(dr);
                if (!dr.IsDBNull(dr.GetOrdinal("CurrentRole")))
				{
				    _CurrentRoleId = GetInt64(dr, "CurrentRole");
				}
				if (!dr.IsDBNull(dr.GetOrdinal("Name")))
				{
				    _Name = GetString(dr, "Name");
				}
				
				if (!dr.IsDBNull(dr.GetOrdinal("Password")))
				{
					long sizePassword = GetBytes(dr, "Password", 0, null, 0, 0);					
					_Password = new Byte[sizePassword];
					Int32 bufferSizePassword = Int32.MaxValue;
					Int64 startIndexPassword = 0;
					Int32 indexPassword = 0;
					while (startIndexPassword < sizePassword)
					{
						startIndexPassword += GetBytes(dr, "Password", indexPassword, _Password, indexPassword, bufferSizePassword);
						indexPassword += bufferSizePassword;
					}
				}
				if (!dr.IsDBNull(dr.GetOrdinal("UserName")))
				{
				    _UserName = GetString(dr, "UserName");
				}
            }

            public static Boolean IsIndexable 
            { 
                get 
                {
                    return true; 
                }
            }

            public override String GetIndexRawData()
            {
                StringBuilder sb = new StringBuilder();
                sb.Append(Name);
                
                return sb.ToString().Trim();
            }
			#endregion

		    
		    #region Validation 

            public virtual void Validate()
		    {
		        
		    }

		    #endregion



		    #region Constructors 

		    protected EmpGenerated()
		    {
		    }

		    #endregion
		}


		
		
		
		
		
		[Serializable]
		public class Emp : EmpGenerated
		{
			public Emp()
			{
			}
						
		}
}
