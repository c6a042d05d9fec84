using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml;
using System.CodeDom.Compiler;
using System.Data.Common;
using System.Data;

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Serialization;
using Microsoft.Practices.EnterpriseLibrary.Data;

namespace AlraBex.Entities.Sybetec
{
	/// <summary>
	/// Entity type 'Access'.
	/// </summary>
	[GeneratedCode("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
	[System.SerializableAttribute()]
	[BaseEntityMetaData(TypeCode = -124692030, XmlElementName = "AlraBex.Entities.Vortaltests.Access")]
	public abstract class AccessGenerated : BaseEntity
	{
		#region Constructors
	    
		#endregion

		#region Constants

		public const string CLASS_NAME = "AlraBex.Entities.Vortaltests.Access";
		public const string ENTITY_NAME = "Access";
		#region Constants related to fields

		private const short SER_TOK_ACCESSSTATE = 1;
		private const short SER_TOK_PASSWORD = 11;
		private const short SER_TOK_USERNAME = 13;
		#endregion
		#endregion

		#region Private Members

		private string _UserName = null;
				private byte[] _Password = null;
				private AccessStateEnum _AccessState;
				#endregion
		#region Public Properties
        
		public override string ClassName
		{
			get { return CLASS_NAME; }
		}
        
		public override string EntityName
		{
		    get { return ENTITY_NAME; }
		}
		#region Simple Properties
        
		public virtual string UserName
		{
			get
			{
				return _UserName;
			}
			set
			{
				if (!CompareProperty(_UserName, value))
				{
					AddPersistenceValue("UserName", _UserName);
					_UserName = value;
				}
			}
		}

		public virtual byte[] Password
		{
			get
			{
				return _Password;
			}
			set
			{
				if (!CompareProperty(_Password, value))
				{
					AddPersistenceValue("Password", _Password);
					_Password = value;
				}
			}
		}

		public virtual AccessStateEnum AccessState
		{
			get
			{
				return _AccessState;
			}
			set
			{
				if (!CompareProperty(_AccessState, value))
				{
					AddPersistenceValue("AccessState", _AccessState);
					_AccessState = value;
				}
			}
		}
		#endregion

		public override string GetEntityUniqueCode
		{
			get { return this.Id.ToString(); }
		}
		#endregion
		#region Repository

		private static AccessRepository repository = null;
		private static object _xmlConfigLockObj = new object();
		private static XmlSerializationConfig _defaultXmlConfig = null;

		public static AccessRepository Repository
		{
			get
			{
				if (repository == null)
				{
					lock (typeof(Access))
					{
						if (repository == null)
						{
							AccessRepository newRepository = new AccessRepository(dataBaseName);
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

		#region Methods

		public override void Persist()
		{
            using (System.Transactions.TransactionScope transaction = new System.Transactions.TransactionScope(System.Transactions.TransactionScopeOption.Required, DefaultTransactionOptions))
			{
			    Repository.Save(this as Access);
                OnAfterPersist();

                transaction.Complete();
			}
		}
        
        public override void Delete()
        {
            using (System.Transactions.TransactionScope transaction = new System.Transactions.TransactionScope(System.Transactions.TransactionScopeOption.Required, DefaultTransactionOptions))
            {
                Repository.Delete(this as Access);
                OnAfterPersist();
                
                transaction.Complete();
            }
        }

        public override object Clone()
	    {
	        return this.Clone(EntityCloneConfiguration.DefaultConfiguration);
	    }

	    public virtual Access Clone(bool markAsNew)
	    {
	        return this.Clone(new EntityCloneConfiguration { MarkAsNew = markAsNew });
	    }

	    public virtual Access Clone(EntityCloneConfiguration configuration)
	    {			
		    Access clone = new Access();        
	        
	        if (configuration.CleanParents)
	        {
	            configuration.CleanParents = false;
	        }

			clone.AccessState = this.AccessState;
			clone.Id = this.Id;
			clone.Password = this.Password;
			clone.UserName = this.UserName;
			clone.VersionNumber = this.VersionNumber;
			
			if (configuration.MarkAsNew)
			{
			    clone.MarkNew();
			    clone.Id = GenerateRandomId();
			}
			
			return clone;
	    }

		public override int GetSerializationTypeCode()
		{
			return -124692030;
		}

        public override string GetXmlSerializationElementName()
        {
            return CLASS_NAME;
        }
        
	    protected override void SerializeFields(BinaryWriter bw)
		{
			bw.Write(AccessGenerated.SER_TOK_ACCESSSTATE);
			bw.Write(AccessState.GetHashCode());

			if (this.Password != null)
			{
				bw.Write(AccessGenerated.SER_TOK_PASSWORD);
				bw.Write(this.Password.Length);
				bw.Write(this.Password);
			}

			if (this.UserName != null)
			{
				bw.Write(AccessGenerated.SER_TOK_USERNAME);
				bw.Write(this.UserName);
			}

			bw.Write(AccessGenerated.GO_TO_BASE_SERIALIZATION_TOKEN);
			base.SerializeFields(bw);
		}       

		protected override void DeserializeFieldsFromBinary(BinaryReader br)
		{
			short token = br.ReadInt16();

			while (token != END_OF_OBJECT_SERIALIZATION_TOKEN && token != END_OF_SERIALIZATION_STREAM_TOKEN)
			{
				if (token == 0)
				{
					base.DeserializeFieldsFromBinary(br);
				}
				else if (token == SER_TOK_ACCESSSTATE)
				{
					AccessState = (AccessStateEnum)br.ReadInt32();
				}
				else if (token == SER_TOK_PASSWORD)
				{
					int lengthpassword = br.ReadInt32();
					Password = br.ReadBytes(lengthpassword);
				}
				else if (token == SER_TOK_USERNAME)
				{
					UserName = br.ReadString();
				}

				token = br.ReadInt16();
			}
		}

		protected override void SerializeFieldAsXmlAttribute(XmlWriter writer, AttributeXmlSerializationConfig config, string fieldName, string attributeName)
        {
		    if (string.Equals(fieldName, "AccessState"))
		    {
                writer.WriteAttributeString(attributeName, AccessState.ToString());
            }
			else            
			if (string.Equals(fieldName, "Password") && Password != null)
			{
                writer.WriteAttributeString(attributeName, Convert.ToBase64String(_Password));
            }
			else            
			if (string.Equals(fieldName, "UserName") && UserName != null)
			{
                writer.WriteAttributeString(attributeName, UserName.ToString());
            }
		}
		
	    protected override void SerializeFieldAsXmlAttributeExtended(Dictionary<string, BaseEntityToSerialize> aggregatedEntities, string currentPath, XmlWriter writer, AttributeXmlSerializationConfig config, string fieldName, string attributeName)
        {
		    if (string.Equals(fieldName, "AccessState"))
		    {
                writer.WriteAttributeString(attributeName, AccessState.ToString());
            }
			else            
			if (string.Equals(fieldName, "Password") && Password != null)
			{
                writer.WriteAttributeString(attributeName, Convert.ToBase64String(_Password));
            }
			else            
			if (string.Equals(fieldName, "UserName") && UserName != null)
			{
                writer.WriteAttributeString(attributeName, UserName.ToString());
            }
		}

		protected override void SerializeFieldAsXmlElement(XmlWriter writer, ElementXmlSerializationConfig elemConfig, string fieldName, string elementName)
		{
			if (string.Equals(fieldName, "AccessState"))
			{
                writer.WriteElementString(elementName, AccessState.ToString());
            }
			else            
			if (string.Equals(fieldName, "Password") && Password != null)
			{
                writer.WriteElementString(elementName, Convert.ToBase64String(this.Password));
            }
			else            
			if (string.Equals(fieldName, "UserName") && UserName != null)
			{
                writer.WriteElementString(elementName, UserName.ToString());
            }

		}

		protected override void SerializeFieldAsXmlElementExtended(Dictionary<string, BaseEntityToSerialize> aggregatedEntities, string currentPath, XmlWriter writer, ElementXmlSerializationConfig elemConfig, string fieldName, string elementName)
		{
			if (string.Equals(fieldName, "AccessState"))
			{
                writer.WriteElementString(elementName, AccessState.ToString());
            }
			else            
			if (string.Equals(fieldName, "Password") && Password != null)
			{
                writer.WriteElementString(elementName, Convert.ToBase64String(this.Password));
            }
			else            
			if (string.Equals(fieldName, "UserName") && UserName != null)
			{
                writer.WriteElementString(elementName, UserName.ToString());
            }

		}

		protected override void DeserializeFieldFromXmlElement(XmlReader reader, string fieldName, ElementXmlSerializationConfig elemConfig)
		{
			if (string.Equals(fieldName, "AccessState"))
			{
				reader.Read(); 
				AccessState = (AccessStateEnum) Enum.Parse(typeof(AccessStateEnum), reader.Value);
				reader.Read();
                return;
			}

			if (string.Equals(fieldName, "Password"))
			{
				reader.Read(); 
				Password = Convert.FromBase64String(reader.Value);
				reader.Read();
                return;
			}

			if (string.Equals(fieldName, "UserName"))
			{
				reader.Read(); 
				UserName = reader.Value;
				reader.Read();
                return;
			}

		}

		public override void SetFieldValue(string fieldName, string fieldValue)
		{
		    if (string.Equals(fieldName, "AccessState"))
			{
				_AccessState = (AccessStateEnum)Enum.Parse(typeof(AccessStateEnum), fieldValue); 
                return;
			}

			if (string.Equals(fieldName, "Password"))
			{
				_Password = Convert.FromBase64String(fieldValue);
                return;
			}

			if (string.Equals(fieldName, "UserName"))
			{
				_UserName = fieldValue;
                return;
			}

		}

		public override void SetAggregationValue(string fieldName, BaseEntity value)
		{
		    throw new NotSupportedException(string.Format("Unknown Aggregation field: {0}!", fieldName));
		}

		public override List<AggregationPropertyInformation> GetAggregationsInfo()
		{
			List<AggregationPropertyInformation> list = new List<AggregationPropertyInformation>();

			return list;
		}

        #region Composed list methods

        public override void MarkCompositionsNew(bool deep)
        {

		}
        #endregion

	    public override XmlSerializationConfig GetDefaultXmlSerializationConfiguration()
        {
            if (_defaultXmlConfig == null)
            {
                lock(_xmlConfigLockObj)
                {
                    if (_defaultXmlConfig == null)
                    {
                        XmlSerializationConfig cfg = new XmlSerializationConfig();
                        var attrCfg = new AttributeXmlSerializationConfig();
                        var elemCfg = new ElementXmlSerializationConfig();

						cfg.AddFieldSerialization("Id", attrCfg);
						cfg.AddFieldSerialization("VersionNumber", attrCfg);
						cfg.AddFieldSerialization("AccessState", attrCfg);
						cfg.AddFieldSerialization("Password", attrCfg);
						cfg.AddFieldSerialization("UserName", attrCfg);

			            _defaultXmlConfig = cfg;
                    }
                }
            }

		    return _defaultXmlConfig;
	    }

		public override bool Equals(object other)
		{
			if (!( other is Access ))
			{
				return false;
			}

		    return this.Equals((Access) other, null);
		}

		public override int GetHashCode()
		{
		    return base.GetHashCode();
		}

	    public bool Equals(Access other, BaseEntityComparisonOptionsCollection compareOptionsList)
	    {
	        return this.Equals(other, compareOptionsList, null);
	    }

        public bool Equals(Access other, BaseEntityComparisonOptionsCollection compareOptionsList, BaseEntityComparisonOptionsShouldCompareObjectsHandler compareHandler)
		{			
            bool isEqual = true;

            if (compareHandler == null || compareHandler(this, other))
            {
                if (other != null)
                {
                    BaseEntityComparisonOptions compareOptions = compareOptionsList != null ? compareOptionsList.GetOptionsForType(GetType()) : null;
                    bool compareAll = compareOptions == null || compareOptions.CompareAllValues;

                    if (isEqual)
			        {           
                        if (compareOptions == null || compareOptions.ShouldCompare("AccessState"))
                        {
				            isEqual &= (this.AccessState.Equals(other.AccessState));
				        }
                    }
                    if (isEqual)
			        {           
			            if (compareAll)
                        {
                            if (compareOptions == null || compareOptions.ShouldCompare("Id"))
                            {
				                isEqual &= (this.Id.Equals(other.Id));
				            }
                        }
                    }
                    if (isEqual)
			        {           
                        if (compareOptions == null || compareOptions.ShouldCompare("Password"))
                        {                         
				            if (other.Password == null && this.Password == null)
                            {
                                isEqual &= (true);
                            }
                            else if (this.Password != null && other.Password != null)
                            {
                                isEqual &= (this.Password.SequenceEqual(other.Password));
                            }
                            else
                            {
                                isEqual &= (false);
                            }
                        }
                    }
                    if (isEqual)
			        {           
                        if (compareOptions == null || compareOptions.ShouldCompare("UserName"))
                        {                         
				            if (other.UserName == null && this.UserName == null)
                            {
                                isEqual &= (true);
                            }
                            else if (this.UserName != null && other.UserName != null)
                            {
                                isEqual &= (this.UserName.Equals(other.UserName));
                            }
                            else
                            {
                                isEqual &= (false);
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
	    
		public override Repository GetRepository()
		{
		    return Access.Repository;
		}

		#region Merge methods

		public override bool AutoMergeIsPossible(BaseEntity entity)
		{
		    Access entityObj = (Access) entity;
		    
		    if (DirtyProperties != null && DirtyProperties.Count > 0)
		    {
                foreach (var dirtyField in DirtyProperties)
                {
                    switch (dirtyField)
                    {
                        case "AccessState":
                            if (!GetPersistenceValue("AccessState").Equals(entityObj.AccessState))
                            {
                                return false;
                            }
                            break;
                        case "Password":
                            if (!System.Collections.StructuralComparisons.StructuralEqualityComparer.Equals(GetPersistenceValue("Password"), entityObj.Password))
                            {
                                return false;
                            }
                            break;
                        case "UserName":
                            if (!object.Equals(GetPersistenceValue("UserName"), entityObj.UserName))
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
		    Access entityObj = (Access) entity;

			if (DirtyProperties == null || !DirtyProperties.ContainsKey("AccessState")) AccessState = entityObj.AccessState;
			if (DirtyProperties == null || !DirtyProperties.ContainsKey("Password")) Password = entityObj.Password;
			if (DirtyProperties == null || !DirtyProperties.ContainsKey("UserName")) UserName = entityObj.UserName;
			VersionNumber = entityObj.VersionNumber;
        }
		#endregion

		#region Events

		protected override void OnAfterPersist()
		{
            base.OnAfterPersist();
		}
		#endregion
		
		protected override void FillInternal(IDataReader dr)
		{
			base.FillInternal(dr);

			if (!dr.IsDBNull(dr.GetOrdinal("AccessState")))
			{
				this._AccessState = (AccessStateEnum)GetInt32(dr,"AccessState");
			}

			if (!dr.IsDBNull(dr.GetOrdinal("Password")))
			{
				long length = GetBytes(dr, "Password", 0, null, 0, 0);
				this._Password = new byte[length];
				
				const int ChunkSize = Int32.MaxValue;
				long bytesRead = 0;
				int curPos = 0;
				while (bytesRead < length)
				{
					bytesRead += GetBytes(dr, "Password", curPos, this._Password, curPos, ChunkSize);
					curPos += ChunkSize;
				}
			}

			if (!dr.IsDBNull(dr.GetOrdinal("UserName")))
			{
				this._UserName = GetString(dr,"UserName");
			}
		}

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

	    #region Other

		#endregion
		private static string dataBaseName = "MDATests";
	}

	/// <summary>
	///  Entity type 'Access'.
	/// </summary>
	[Serializable]
	public class Access : AccessGenerated
	{
        #region Constructors

        public Access() : base() { }
        #endregion

    }
}
