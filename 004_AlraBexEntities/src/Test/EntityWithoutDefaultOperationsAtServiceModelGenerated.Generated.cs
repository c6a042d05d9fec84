using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.ServiceModel;
using System.Transactions;
using System.Xml.Serialization;
using System.Linq;
using System.Data.Common;
using System.Xml;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Serialization;
using Fenlalio.ReferenceData.Entities;
using NextWay.CommonBusiness.Entities;
using Fenlalio.CommonLibrary.Common;
namespace AlraBex.Entities.Test
{
	/// <summary>
	/// Entity EntityWithoutDefaultOperationsAtServiceModel that represents the database table [dbo].[EntityWithoutDefaultOperationsAtServiceModels].
	/// <para></para>
	/// <para> The following documentation might be relevant to this entity: No Documentation. </para>
	/// </summary>
	[Serializable()]
	[XmlInclude(typeof(EntityWithoutDefaultOperationsAtServiceModel))]
	[global::System.CodeDom.Compiler.GeneratedCode("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
	[global::Fenlalio.CommonLibrary.Entities.BaseEntityMetaData(XmlElementName="AlraBex.Entities.Test.EntityWithoutDefaultOperationsAtServiceModel", TypeCode=767237322)]
	public abstract class EntityWithoutDefaultOperationsAtServiceModelGenerated : BaseEntity
	{
		public  const string CLASS_NAME = "AlraBex.Entities.Test.EntityWithoutDefaultOperationsAtServiceModel";
		public  const string ENTITY_NAME = "EntityWithoutDefaultOperationsAtServiceModel";
		
		#region SqlDataRecord Creation
		
		#endregion
		#region Properties

		// ts:Property(EntityName=EntityWithoutDefaultOperationsAtServiceModel; AttributeName=Name; FieldName=_Name; ColumnName=Name; ) 
		private string _Name;
		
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
		
		public virtual string Name
		{
			get
			{ 
				return _Name;
			}
			set
			{
				// The old value is recorded before overwriting so the persistence layer and
				// AutoMergeIsPossible can compare against what was loaded; assigning an equal
				// value records nothing.
				if (!CompareProperty(_Name, value))
				{
					AddPersistenceValue("Name", _Name);
					_Name = value;
				}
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
		
		private static object _xmlConfigLockObj = new object();
		private static XmlSerializationConfig _defaultXmlConfig = null;
		#region Repository

		/// <summary>
		/// Gets the entity repository that are used to handle all DB communication with the database.
		/// </summary>



		static string dataBaseName = "MDATests";
		private  static EntityWithoutDefaultOperationsAtServiceModelRepository repository;
		public  static EntityWithoutDefaultOperationsAtServiceModelRepository Repository
		{
			get
			{
				// Double-checked lock: the outer test skips locking once the repository exists,
				// the inner test stops two threads that both saw null from each building one.
				if (repository == null)
				{
					lock(typeof(EntityWithoutDefaultOperationsAtServiceModel))
					{
						//check again...
						if (repository == null)
						{

						var newRepository = new EntityWithoutDefaultOperationsAtServiceModelRepository(dataBaseName);
						// Initialize runs inside the lock, before the field is set, so no other thread can read a repository
						// that has not been initialized yet.
						newRepository.Initialize();
						repository = newRepository;

						}
					}
				}
				return repository;
			}
			
			// Setting this replaces the lazily built repository for every caller, since the field
			// is static.
			set { repository = value; }
		}

		#endregion 

		#region Persist and Delete Entity


		public override void Persist()
		{
			// Required joins an ambient transaction if one exists, so the save and OnAfterPersist
			// commit or roll back together with the caller's work.
			using (TransactionScope scope = new TransactionScope(TransactionScopeOption.Required, BaseEntity.DefaultTransactionOptions))
			{

				//ADVICE: Always call repository methods only when a transaction has has been initiated. Otherwise the global transaction will not be passed to the called repository method correctly!
				Repository.Save((EntityWithoutDefaultOperationsAtServiceModel)this);
				OnAfterPersist();

				//ADVICE: Always complete the transaction scoope at the end and in correct order in case this method called another like "PersistImageLarge()". The last motheod is responsible!
				scope.Complete();

			}
		}

		public override void Delete()
		{

			// Delete shares Persist's transaction rules; if an exception escapes before Complete,
			// the scope is disposed and the delete rolls back.
			using (TransactionScope scope = new TransactionScope(TransactionScopeOption.Required, BaseEntity.DefaultTransactionOptions))
			{
				Repository.Delete((EntityWithoutDefaultOperationsAtServiceModel)this);
				OnAfterPersist();

				scope.Complete();

			}
		}

		#endregion

		#region Clone

		public override object Clone()
		{
			return this.Clone(EntityCloneConfiguration.DefaultConfiguration);
		}

		public virtual EntityWithoutDefaultOperationsAtServiceModel Clone(bool markAsNew)
		{
			return Clone(new EntityCloneConfiguration() { MarkAsNew = markAsNew });
		}

		public virtual EntityWithoutDefaultOperationsAtServiceModel Clone(EntityCloneConfiguration configuration)
		{
			var result = new EntityWithoutDefaultOperationsAtServiceModel();

			// Parents are never copied here, so the flag is just reset, which also changes the
			// caller's configuration object.
			if (configuration.CleanParents)
			{
				configuration.CleanParents = false;
			}

			result.Id = Id;            
			result.Name = Name;
			result.VersionNumber = VersionNumber;
			
			if (configuration.MarkAsNew)
			{
				result.MarkNew();
				// A new random Id replaces the copied one so the clone is not treated as the same
				// row as the source.
				result.Id = GenerateRandomId();
			}

			return (EntityWithoutDefaultOperationsAtServiceModel)result;
		}
		#endregion

		public override int GetSerializationTypeCode()
		{
			return 767237322;
		}

		public override string GetXmlSerializationElementName()
		{
			return CLASS_NAME;
		}


		protected override void SerializeFields(BinaryWriter bw)
		{
			#region -- Custom Properties --

			if (this.Name != null)
			{
				// Tag 10 marks the Name field; a null Name writes no tag at all, so the reader
				// leaves Name at its default.
				bw.Write((short)10);
				bw.Write(this.Name);
			}

			#endregion
			// The base token must follow the custom fields; the reader hands off to base
			// deserialization when it meets it.
			bw.Write(BaseEntity.GO_TO_BASE_SERIALIZATION_TOKEN);
			base.SerializeFields(bw);
		}


		protected override void DeserializeFieldsFromBinary(BinaryReader br)
		{
			// Reads tags until an end-of-object or end-of-stream token; unknown tags are skipped
			// without reading their payload, so a new field needs a matching branch here.
			for (short fieldSerializaNumber = br.ReadInt16(); fieldSerializaNumber != BaseEntity.END_OF_OBJECT_SERIALIZATION_TOKEN && fieldSerializaNumber != BaseEntity.END_OF_SERIALIZATION_STREAM_TOKEN; fieldSerializaNumber = br.ReadInt16())
			{
				// Tag 0 is treated as the base-serialization token, so base fields are read inline
				// and the loop continues with the next tag.
				if (fieldSerializaNumber == 0)
				{
					base.DeserializeFieldsFromBinary(br);
					continue;
				}
				#region -- Custom Properties --

				if (fieldSerializaNumber == 10)
				{
                    // Goes through the property setter, so deserializing records Name as a changed
                    // value.
                    this.Name = br.ReadString();
				}

				#endregion
			}
		}
		
		protected override  void SerializeFieldAsXmlAttribute(XmlWriter writer, AttributeXmlSerializationConfig config, string fieldName, string attributeName)
		{
			#region -- Custom Properties --

			if (string.Equals(fieldName, "Name") && Name != null)
			{
				writer.WriteAttributeString(attributeName, this.Name.ToString());
			}

			#endregion
		}
		
		protected override void SerializeFieldAsXmlAttributeExtended(Dictionary<string, BaseEntityToSerialize> aggregatedEntities, string currentPath, XmlWriter writer, AttributeXmlSerializationConfig config, string fieldName, string attributeName)
		{
			#region -- Custom Properties --

			if (string.Equals(fieldName, "Name") && Name != null)
			{
					writer.WriteAttributeString(attributeName, this.Name.ToString());
			}

			#endregion
		}
		
		protected override  void SerializeFieldAsXmlElement(XmlWriter writer, ElementXmlSerializationConfig elemConfig, string fieldName, string elementName) 
		{
			#region -- Custom Properties --

			if (string.Equals(fieldName, "Name") && Name != null)
			{
				writer.WriteElementString(elementName, this.Name.ToString());
			}

			#endregion
		}
		
		protected override  void SerializeFieldAsXmlElementExtended(Dictionary<string, BaseEntityToSerialize> aggregatedEntities, string currentPath, XmlWriter writer, ElementXmlSerializationConfig elemConfig, string fieldName, string elementName) 
		{
			#region -- Custom Properties --

			if (string.Equals(fieldName, "Name") && Name != null)
			{
				writer.WriteElementString(elementName, this.Name.ToString());
			}

			#endregion
		}

		protected override void DeserializeFieldFromXmlElement(XmlReader reader, string fieldName, ElementXmlSerializationConfig elemConfig)
		{
			#region -- Custom Properties --

			if (string.Equals(fieldName, "Name"))
			{
				// Assumes a text node sits between start and end tags; an empty element would
				// leave the reader in a different position.
				reader.Read(); //Reads start of element...
				this.Name = (string)reader.Value;
				reader.Read(); //Reads the end of the element...
			}

			#endregion
		}


		#region Set Properties (Known as fields for services)

		//Set the properties as fields by reference...
		public override void SetFieldValue(string fieldName, string fieldValue)
		{
			#region -- Custom Properties --

			if (string.Equals(fieldName, "Name"))
			{
				// Writes the field directly, bypassing the setter, so no persistence value is
				// recorded.
				_Name = fieldValue;
			}

			#endregion
		}

		public override void SetAggregationValue(string fieldName, BaseEntity value)
		{
			throw new NotSupportedException(string.Format("Unknown Aggregation field: {0}!", fieldName));
		}

		#endregion


		#region Aggregation
		
		#region -- Custom Properties --

		#endregion


		/// <summary>
		/// Gets the infomation about the all aggregation fields of the entity
		/// </summary>
		/// <returns>Aggregation info collection</returns>
		public override List<AggregationPropertyInformation> GetAggregationsInfo()
		{
			var aggregationsInfoCollection = new List<AggregationPropertyInformation>();
			
			#region -- Custom Properties --

			#endregion

			return aggregationsInfoCollection;
		}

		#endregion


		#region Managing Children and composition Collections

		public override void MarkCompositionsNew(bool deep)
		{
			if (deep)
			{
				#region -- Custom Properties --

				#endregion
			}
		}

		#endregion

		#region Alignment



		public override XmlSerializationConfig GetDefaultXmlSerializationConfiguration()
		{
			// Same double-checked lock as Repository; the config is built once and shared by all
			// instances.
			if (_defaultXmlConfig == null)
			{
				lock (_xmlConfigLockObj)
				{
					if (_defaultXmlConfig == null)
					{
						XmlSerializationConfig config = new XmlSerializationConfig();
						AttributeXmlSerializationConfig attrConfig = new AttributeXmlSerializationConfig();

						ElementXmlSerializationConfig elemConfig = new ElementXmlSerializationConfig();
						config.AddFieldSerialization("Id", attrConfig);
						config.AddFieldSerialization("VersionNumber", attrConfig);

						#region -- Custom Properties --

						// Id, VersionNumber and Name all use the one attribute config, so by
						// default each is written as an XML attribute.
						config.AddFieldSerialization("Name", attrConfig);

						#endregion

						#region -- Aggregation Code --

						#endregion

						_defaultXmlConfig = config;
					}
				}
			}

			return _defaultXmlConfig;
		}

		#endregion


		/// <summary>
		/// Compares this entity with the specified object
		/// </summary>
		/// <param name="other">The object to compare agains</param>
		/// <returns>Boolean indicated wheter this object is equal with the compared object or not</returns>
		public override bool Equals(object other)
		{
			// Goes through the overload with null options, so Id and Name are both compared.
			return other is EntityWithoutDefaultOperationsAtServiceModel && Equals((EntityWithoutDefaultOperationsAtServiceModel)other, null);
		}

		public override int GetHashCode()
		{
			// Kept on the base hash even though Equals compares values, so two equal entities may
			// hash differently.
			return base.GetHashCode();
		}

		/// <summary>
		/// Compares this entity with the specified entity
		/// </summary>
		/// <param name="other">The entity to compare against</param>
		/// <param name="compareOptionsList">Compare options</param>
		/// <returns></returns>
		public bool Equals(EntityWithoutDefaultOperationsAtServiceModel other, BaseEntityComparisonOptionsCollection compareOptionsList)
		{
			return this.Equals(other, compareOptionsList, null);
		}

		/// <summary>
		/// Compares this entity with the specified entity
		/// </summary>
		/// <param name="other">The entity to compare against</param>
		/// <param name="compareOptionsList">Compare options</param>
		/// <returns></returns>
		public bool Equals(EntityWithoutDefaultOperationsAtServiceModel other, BaseEntityComparisonOptionsCollection compareOptionsList, BaseEntityComparisonOptionsShouldCompareObjectsHandler compareHandler)
		{
			bool equals = true;
			// When a handler is given and returns false, the objects count as equal without any
			// field being checked.
			if (compareHandler == null || compareHandler(this, other))
			{
				if (other != null)
				{



					BaseEntityComparisonOptions compareOptions = compareOptionsList == null ? null : compareOptionsList.GetOptionsForType(this.GetType());

					// With no options every value is compared; Id is compared only when
					// CompareAllValues is on.
					bool compareAllValues = compareOptions == null || compareOptions.CompareAllValues;

					if (equals)
					{
						if (compareAllValues)
						{
							if (compareOptions == null || compareOptions.ShouldCompare("Id"))
							{ 
								 equals = this.Id.Equals(other.Id); 
							}
						}


					}
					#region -- Custom Properties --

					if (equals && (compareOptions == null || compareOptions.ShouldCompare("Name")))
					{

						// NOT an Object...
						if (other.Name == null && this.Name == null)
						{
							equals = true;
						}
						else if (Name != null && other.Name != null)
						{
							equals = this.Name.Equals(other.Name);
						}
						else
						{
							equals = false;
						}
					}

					#endregion

					#region -- Aggregation Code --

					#endregion
				}
				else
				{
					equals = false;
				}
			}
			return equals;
		}

		/// <summary>
		/// Gets a entity repository instance to perform base communication operations from the entity base.
		/// </summary>
		/// <returns></returns>
		public override Repository GetRepository()
		{
			return Repository;
		}
		
		public override string GetNickName()
		{
			return Name;
		}

		public override bool AutoMergeIsPossible(BaseEntity entity)
		{
			var sourceEntity = (EntityWithoutDefaultOperationsAtServiceModel)entity;
			if (base.DirtyProperties != null && base.DirtyProperties.Count > 0)
			{
				foreach (var prop in base.DirtyProperties)
				{
					switch (prop)
					{
						case "Name":
							// A dirty Name whose loaded value differs from the incoming one blocks
							// the merge; a null loaded value is compared like any other value.
							if (!object.Equals(base.GetPersistenceValue("Name"), sourceEntity.Name))
								return false;
							continue;
						default:
							continue;
					}
				}
			}
			

			return true;
		}

		public override void MergeVersions(BaseEntity entity)
		{
			var sourceEntity = (EntityWithoutDefaultOperationsAtServiceModel)entity;
			if (DirtyProperties == null || !DirtyProperties.ContainsKey("Name")) this.Name = sourceEntity.Name;
			// VersionNumber is taken from the source so the next save carries the newer version.
			this.VersionNumber = sourceEntity.VersionNumber;
			
		}

		protected override void OnAfterPersist()
		{
			base.OnAfterPersist();
		}

		protected override void FillInternal(IDataReader dr)
		{
			base.FillInternal(dr);
			// A NULL column leaves _Name untouched rather than setting it to null.
			if (dr.IsDBNull(dr.GetOrdinal("Name")) == false)
			{
				this._Name = GetString(dr, "Name");
			}
		}

		public static bool IsIndexable
		{
			get { return false; }
		}

		/// <summary>
		/// Validates the current object
		/// </summary>
		public virtual void Validate()
		{
		}


	}
}
