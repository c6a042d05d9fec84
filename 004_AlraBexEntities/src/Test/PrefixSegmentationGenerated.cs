using System;
using System.Linq;
using System.Data;
using System.Data.SqlTypes;
using System.Collections.Generic;
using System.Xml;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Serialization;
using Fenlalio.CommonLibrary;
using AlraBex.Entities.Test;

namespace AlraBex.Entities.Test
{
	/// <summary>
	/// Generated base class for the Entity object PrefixSegmentation.
	///
	/// This file is generated and updated by the MdaFileGenerator tool.
	/// The MdaFileGenerator will not replace this file, if it already exists.
	/// If a new property is added to the model it will be added to this sourceCode as well as to the
	/// Entity, Mapping, Repository and Validation.sourceCode, if they don't already exist. 
	/// </summary>
	[Serializable()]
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
	[BaseEntityMetaDataAttribute(TypeCode = -1756058545, XmlElementName = "AlraBex.Entities.Test.PrefixSegmentation")]
	public abstract class PrefixSegmentationGenerated : BaseEntity
	{
        public const string CLASS_NAME = "AlraBex.Entities.Test.PrefixSegmentation";   
        public const string ENTITY_NAME = "PrefixSegmentation";   
        
        public override string ClassName
		{
			get { return CLASS_NAME; }
		}

		public override string EntityName
		{
			get { return ENTITY_NAME; }
		}

#region Properties

		#region TestAttribute
		private string _TestAttribute;
		/// <summary>
		/// DB Name: TestAttribute, Type: System.String
		/// </summary>
   		public virtual string TestAttribute
        {
            get { return _TestAttribute; }
            set
            {
				if (!CompareProperty(_TestAttribute, value))
				{
		            // The value before the change is recorded so that AutoMergeIsPossible can
		            // later compare it with another version.
		            AddPersistenceValue("TestAttribute", _TestAttribute);
					_TestAttribute = value;
				}
            }
        }
        #endregion


	    public override string GetEntityUniqueCode
		{
            get { return Id.ToString(); }
		}



#endregion

#region Repository

		/// <summary>
		/// Provides access to the methods inside database
		/// </summary>
		public static PrefixSegmentationRepository Repository
		{
			get
			{
                if (repository == null)
				{
					// Double-checked locking keeps two threads from creating and initializing
					// separate repositories; the lock is taken on the PrefixSegmentation type.
					lock (typeof(PrefixSegmentation))
					{
						if (repository == null)
						{
							var newRepository = new PrefixSegmentationRepository(dataBaseName);
							newRepository.Initialize();
							repository = newRepository;
						}
					}
				}
				return repository;
			}
			// A repository set here replaces the lazily created one for every caller.
			set => repository = value;
		}

	    #endregion

	    #region public methods

	    /// <summary>
	    /// Persists PrefixSegmentation into database. This method can create or update the entry, depend on whether the Id member is not set (0) (Create)
	    /// or it is set (Update).
	    /// </summary>
	    public override void Persist()
	    {
            // Save and OnAfterPersist join any ambient transaction and commit only when both
            // finish without throwing.
            using (var ts = new System.Transactions.TransactionScope(System.Transactions.TransactionScopeOption.Required, DefaultTransactionOptions))
            {
                Repository.Save((PrefixSegmentation)this);
		        OnAfterPersist();

				ts.Complete();
			}
	    }

		/// <summary>
		/// Deletes PrefixSegmentation from database
		/// </summary>
		public override void Delete()
		{
		    using (var ts = new System.Transactions.TransactionScope(System.Transactions.TransactionScopeOption.Required, DefaultTransactionOptions))
		    {
		        Repository.Delete((PrefixSegmentation)this);
		        OnAfterPersist();

		        ts.Complete();
		    }
		}

		#endregion

		#region public new methods


		/// <summary>
		/// Performs deep copy of PrefixSegmentation using the default clone configuration
		/// </summary>
		/// <returns>Cloned object</returns>
		public override object Clone()
		{
			return Clone(EntityCloneConfiguration.DefaultConfiguration);
		}

		/// <summary>
		/// Performs deep copy of PrefixSegmentation.
		/// </summary>
		/// <param name="markAsNew">Specify if the entity is marked as new and gets a new random Id</param>
		/// <returns>Cloned object</returns>
		public virtual PrefixSegmentation Clone(bool markAsNew)
		{
		    var config = new EntityCloneConfiguration {MarkAsNew = markAsNew};
		    return Clone(config);
		}

		/// <summary>
		/// Performs deep copy of PrefixSegmentation.
		/// </summary>
		/// <param name="configuration">Configuration object determining what to clone and what not to</param>
		/// <returns>Cloned object</returns>
		public virtual PrefixSegmentation Clone(EntityCloneConfiguration configuration)
		{
			PrefixSegmentation copy = new PrefixSegmentation();
		    if (configuration.CleanParents)
		    {
		        // Clearing CleanParents changes the caller's configuration object, not a copy of
		        // it.
		        configuration.CleanParents = false;
		    }
			copy.Id = Id;
			copy.TestAttribute = TestAttribute;
			copy.VersionNumber = VersionNumber;

			if (configuration.MarkAsNew)
			{
				copy.MarkNew();
				// A random Id replaces the copied one, so the clone is not confused with the
				// source row when it is saved.
				copy.Id = GenerateRandomId();
			}

            return copy;
		}

#endregion

#region Custom Serialization
        /// <summary>
        /// Returns a unique int type code, so on subsequent calls we can determine
        /// the type of the current entity
        /// </summary>
        /// <returns>A unique int type code identifying the entity</returns>
        public override int GetSerializationTypeCode()
        {
            return -1756058545;
        }

        public override string GetXmlSerializationElementName()
        {
            return CLASS_NAME;
        }

        protected override void SerializeFields(System.IO.BinaryWriter bw)
        {
            if (this.TestAttribute != null)
            {
                // Field tag 0x0B must match the case in DeserializeFieldsFromBinary; a null
                // TestAttribute is left out and stays null on read.
                bw.Write((System.Int16)0x0B); // TestAttribute
                bw.Write(this.TestAttribute);
            }
            // Base fields are written after this entity's own fields, behind the go-to-base token.
            bw.Write(BaseEntity.GO_TO_BASE_SERIALIZATION_TOKEN); // GO TO BASE
            base.SerializeFields(bw);
        }
        protected override void DeserializeFieldsFromBinary(System.IO.BinaryReader br)
        {
            Int16 typeCode = br.ReadInt16();
            // Reads tagged fields until an end token; unknown tags are skipped without reading a
            // value, so the stream would then be read out of step.
            while (typeCode != BaseEntity.END_OF_OBJECT_SERIALIZATION_TOKEN && typeCode != BaseEntity.END_OF_SERIALIZATION_STREAM_TOKEN)
            {
                switch (typeCode)
                {
                    case 0x0000:
                        base.DeserializeFieldsFromBinary(br); // GO TO BASE
                        break;
                    
                case 0x0B: //TestAttribute
                   TestAttribute = br.ReadString();
                   break;

                }
                typeCode = br.ReadInt16();
            }
        }
    #endregion Custom Serialization

        #region Custom Xml Serialization
        protected override void SerializeFieldAsXmlAttribute(XmlWriter writer, AttributeXmlSerializationConfig config, string fieldName, string attributeName)
        {
            if (fieldName.Equals("TestAttribute"))
            {
                if (TestAttribute != null)
                {
                    writer.WriteAttributeString(attributeName, TestAttribute.ToString());
                }
            }
         }
         protected override void SerializeFieldAsXmlAttributeExtended(Dictionary<string, BaseEntityToSerialize> aggregatedEntities, string currentPath, XmlWriter writer, AttributeXmlSerializationConfig config, string fieldName, string attributeName)
         {
            if (fieldName.Equals("TestAttribute"))
            {
                if (TestAttribute != null)
                {
                    writer.WriteAttributeString(attributeName, TestAttribute.ToString());
                }
            }
         }
        protected override void SerializeFieldAsXmlElement(XmlWriter writer, ElementXmlSerializationConfig elemConfig, string fieldName, string elementName)
        {
            if (fieldName.Equals("TestAttribute"))
            {
                if (TestAttribute != null)
                {
                    writer.WriteElementString(elementName, TestAttribute.ToString());
                }
            }
         }
         protected override void SerializeFieldAsXmlElementExtended(Dictionary<string, BaseEntityToSerialize> aggregatedEntities, string currentPath, XmlWriter writer, ElementXmlSerializationConfig elemConfig, string fieldName, string elementName)
         {
            if (fieldName.Equals("TestAttribute"))
            {
                if (TestAttribute != null)
                {
                    writer.WriteElementString(elementName, TestAttribute.ToString());
                }
            }
         }
        protected override void DeserializeFieldFromXmlElement(XmlReader reader, string fieldName, ElementXmlSerializationConfig elemConfig)
        {
            if (fieldName.Equals("TestAttribute"))
            {
                // Steps into the element's text node, reads it, then moves past it; an empty
                // element would yield whatever node comes next.
                reader.Read();
                TestAttribute = reader.Value;
                reader.Read();
            }
        }
        #endregion

#region meta data properties

        /// <summary>
		/// Sets the field in the current PrefixSegmentation entity indentified by the field name to the specified value 
		/// </summary>
		/// <param name="fieldName">The property name of the field</param>
        /// <param name="fieldValue">The value of the field, as string</param>
		public override void SetFieldValue(string fieldName, string fieldValue)
        {
            switch (fieldName)
            {
                case "TestAttribute":
	               // Writes the backing field directly, so no persistence value is recorded and
	               // the entity is not marked dirty.
	               _TestAttribute = fieldValue;
	               break;
            }
        }


        public override void SetAggregationValue(string fieldName, BaseEntity value)
        {
            switch (fieldName)
            {
                default:
                    // This entity has no aggregations, so every field name is rejected.
                    throw new NotSupportedException(string.Format("Unknown Aggregation field: {0}!", fieldName));
            }
        }

        /// <summary>
        /// Returns a list of information about the aggregations in the current type
        /// </summary>
        public override List<AggregationPropertyInformation> GetAggregationsInfo()
        {
            List<AggregationPropertyInformation> info = new List<AggregationPropertyInformation>();
            
            return info;
        }

		public override void MarkCompositionsNew(bool deep)
        {
        }
#endregion public meta data properties

		#region Get metadata about the current object

		/// <summary>
		/// Gets the persistence specific data (as XML serialization) for the PrefixSegmentation type
		/// </summary>
		public override XmlSerializationConfig GetDefaultXmlSerializationConfiguration()
		{
			// Built once under a lock and then shared by all instances, since the field is static.
			if (_defaultXmlConfig == null)
			{
				lock (_xmlConfigLockObj)
				{
					if (_defaultXmlConfig == null)
					{
						var config = new XmlSerializationConfig();
						var attrConfig = new AttributeXmlSerializationConfig();
						var elemConfig = new ElementXmlSerializationConfig();		
										config.AddFieldSerialization("Id", attrConfig);
						config.AddFieldSerialization("VersionNumber", attrConfig);
						config.AddFieldSerialization("TestAttribute", attrConfig);

						_defaultXmlConfig = config;
					}
				}
			}
			return _defaultXmlConfig;
		}

#endregion

#region Overrides

		public override bool Equals(object other)
		{
			// Passing no options compares all values, Id included.
			return other is PrefixSegmentation && Equals((PrefixSegmentation)other, null);
		}

		/// <summary>
		/// Will ignore some the properties
		/// </summary>
		public bool Equals(PrefixSegmentation other, BaseEntityComparisonOptionsCollection compareOptionsList)
		{
			return Equals(other, compareOptionsList, null);
		}

		/// <summary>
		/// Will ignore some the properties
		/// </summary>
		public bool Equals(PrefixSegmentation other, BaseEntityComparisonOptionsCollection compareOptionsList, BaseEntityComparisonOptionsShouldCompareObjectsHandler compareHandler)
		{
			bool areEqual = true;
			if ((compareHandler == null) || (compareHandler(this, other)))
			{
				if (other != null)
				{
					BaseEntityComparisonOptions options = compareOptionsList == null ? null : compareOptionsList.GetOptionsForType(GetType());
					// Id is compared only when all values are compared; TestAttribute is still
					// compared by its own option.
					bool compareAllValues = options == null || options.CompareAllValues;
					if (areEqual && compareAllValues)
					{
						if ((options == null) || options.ShouldCompare("Id"))
							areEqual = (Id.Equals(other.Id));
					}
					if (areEqual && ((options == null) || options.ShouldCompare("TestAttribute")))
					{
						   if (other.TestAttribute == null && this.TestAttribute == null)
						   {
								areEqual = true;
						   }
						   else if (this.TestAttribute != null && other.TestAttribute != null)
						   {
								areEqual = this.TestAttribute.Equals(other.TestAttribute);
						   }
						   else
						   {
								areEqual = false;
						   }
					}
				}
				else
					areEqual = false;
			}
			return areEqual;
		}

		public override int GetHashCode()
		{
			// Uses the base hash, which may not follow the value equality defined here.
			return base.GetHashCode();
		}


        public override Repository GetRepository()
        {
            return Repository;
        }


        /// <summary>
        /// Returns true if changes to object can be automerged.
        /// </summary>
		/// <param name="entity">Other entity</param>
        /// <returns>True if the changes can be merged</returns>
        public override bool AutoMergeIsPossible(BaseEntity entity)
        {
            PrefixSegmentation other = (PrefixSegmentation)entity;
            // Merging is refused only when a locally changed field's original value differs from
            // the other version's current value.
            if (DirtyProperties != null && DirtyProperties.Count > 0)
            {

				foreach (string property in DirtyProperties)
				{
					switch (property)
					{
					case "TestAttribute":
						// A recorded original value of null is compared like any other value.
						if (!object.Equals(GetPersistenceValue("TestAttribute"), other.TestAttribute))
							return false;
						break;
					default:
						break;
					}
				}
            }
            return true;
        }

        /// <summary>
        /// Updates some parameters of the current version with values from another entity
		/// This method is used when the AutoMerge is possible and the other version has been persisted.
        /// </summary>
        /// <param name="entity">Entity with changes</param>
        public override void MergeVersions(BaseEntity entity)
        {
            PrefixSegmentation other = (PrefixSegmentation)entity;
			if (DirtyProperties == null || !DirtyProperties.ContainsKey("TestAttribute")) TestAttribute = other.TestAttribute;
			// The version number is taken too, so the next save is checked against the version
			// that was already persisted.
			VersionNumber = other.VersionNumber;
        }


        protected override void OnAfterPersist()
        {
            base.OnAfterPersist();
        }
#endregion

        #region Filling

        protected override void FillInternal(IDataReader dr)
        {
			base.FillInternal(dr);

		    // Leaves the field untouched on DB null, so a reused instance keeps its earlier value.
		    if (!dr.IsDBNull(dr.GetOrdinal("TestAttribute")))
		    {
		        _TestAttribute = GetString(dr, "TestAttribute");
		    }
		}
        #endregion

#region Indexing
        
        /// <summary>
		/// Specifies whether search indexing should be performed for this entity
		/// </summary>
		public static bool IsIndexable { get { return false; } }
		#endregion

#region Validate

        /// <summary>
        /// Validates current instance
        /// </summary>
        public virtual void Validate()
        {

        }
        #endregion

#region Static fields and methods

        private static PrefixSegmentationRepository repository;
        private static object _xmlConfigLockObj = new object();
        private static XmlSerializationConfig _defaultXmlConfig = null;
		/// <summary>
        /// Database name of the current entity
        /// </summary>
		private static string dataBaseName = "MDATests";


#endregion
    }
}
