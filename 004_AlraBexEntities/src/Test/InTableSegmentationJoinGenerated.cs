using System;
using System.Xml;
using System.Data;
using System.Data.Common;
using System.IO;
using System.Collections.Generic;
using System.Transactions;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Serialization;
using AlraBex.Entities.Test;

namespace AlraBex.Entities.Test
{
	/// <summary>
	///	Base class for InTableSegmentationJoin
	///	Represents InTableSegmentationJoin
	/// </summary>
	[BaseEntityMetaData( TypeCode = 1964207002, XmlElementName = InTableSegmentationJoin.CLASS_NAME )]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
	[Serializable()]
	public abstract class InTableSegmentationJoinGenerated : BaseEntity
	{

		#region Static Methods and Properties

		/// <summary>
		/// Full name of this class
		/// </summary>
		public const string CLASS_NAME = "AlraBex.Entities.Test.InTableSegmentationJoin";

		/// <summary>
		/// Name of this entity
		/// </summary>
		public const string ENTITY_NAME = "InTableSegmentationJoin";

		static object _xmlConfigLockObj = new object();
		static XmlSerializationConfig _defaultXmlConfig = null;

		/// <summary>
		/// This Entity Type Informations and Persister
		/// </summary>
		static string dataBaseName = "MDATests";
		static InTableSegmentationJoinRepository repository;

		/// <summary>
		/// Persister for InTableSegmentationJoin
		/// </summary>
		public static InTableSegmentationJoinRepository Repository
		{
			get
			{
				if (repository == null)
					lock (typeof(InTableSegmentationJoin))
						if (repository == null)
						{
							InTableSegmentationJoinRepository newRepository = new InTableSegmentationJoinRepository(dataBaseName);
							newRepository.Initialize();
							repository = newRepository;
						}

				return repository;
			}
			set
			{
				repository = value;
			}
		}

		#endregion

		#region Persistent Properties
		string _JoinAttribute;
		#endregion

		#region Constructors

		protected InTableSegmentationJoinGenerated()
		{
		}

		#endregion

		#region Properties

		/// <summary>
		/// Returns the name of this class.
		/// </summary>
		public override string ClassName
		{
			get
			{
				return "AlraBex.Entities.Test.InTableSegmentationJoin";
			}
		}

		/// <summary>
		/// Returns the Entity Name.
		/// </summary>
		public override string EntityName
		{
			get
			{
				return "InTableSegmentationJoin";
			}
		}

		#region JoinAttribute

		/// <summary>
		/// Gets or sets the JoinAttribute
		/// </summary>
		public virtual string JoinAttribute
		{
			get
			{
				return this._JoinAttribute; 
			}
			set
			{
				if (!CompareProperty(this._JoinAttribute, value))
				{
					this.AddPersistenceValue("JoinAttribute", this._JoinAttribute);
					this._JoinAttribute = value;
				}
			}
		}
		#endregion

		#region IndexedProperty

		public override string GetEntityUniqueCode
		{
			get
			{
				return Id.ToString();
			}
		}
		
		
		#endregion
		#endregion

		#region Business and helper methods
		#region Persistance

		/// <summary>
		/// Persists the Entity to Database
		/// </summary>
		public override void Persist()
		{
			using (TransactionScope t = new TransactionScope(TransactionScopeOption.Required, DefaultTransactionOptions))
			{
				Repository.Save((InTableSegmentationJoin)this);

				OnAfterPersist();

				t.Complete();
			}
		}

		/// <summary>
		/// Delete this entity from database
		/// </summary>
		public override void Delete()
		{
			using (TransactionScope t = new TransactionScope(TransactionScopeOption.Required, DefaultTransactionOptions))
			{
				Repository.Delete((InTableSegmentationJoin)this);

				OnAfterPersist();

				t.Complete();
			}
		}
		#endregion

		/// <summary>
		/// Clone method
		/// </summary>
		public override Object Clone()
		{
			return this.Clone(EntityCloneConfiguration.DefaultConfiguration);
		}

		/// <summary>
		/// Clones this entity
		/// </summary>
		public virtual InTableSegmentationJoin Clone(Boolean markAsNew)
		{
			return Clone(new EntityCloneConfiguration() { MarkAsNew = markAsNew});
		}

		/// <summary>
		/// Clones the InTableSegmentationJoin
		/// </summary>
		/// <returns>User cloned object</returns>
		public virtual InTableSegmentationJoin Clone(EntityCloneConfiguration configuration)
		{
			InTableSegmentationJoin myClone = new InTableSegmentationJoin();

			if (configuration.CleanParents)
				configuration.CleanParents = false;

			myClone.Id = this.Id;
			myClone.JoinAttribute = this.JoinAttribute;
			myClone.VersionNumber = this.VersionNumber;


			if (configuration.MarkAsNew)
			{
				myClone.MarkNew();
				myClone.Id = GenerateRandomId();
			}

			return myClone;
		}

		#region Serialization

		/// <summary>
		/// Returns the serialization type code of InTableSegmentationJoin
		/// </summary>
		public override Int32 GetSerializationTypeCode()
		{
			return 1964207002;
		}

		/// <summary>
		/// Returns InTableSegmentationJoin.CLASS_NAME
		/// </summary>
		public override String GetXmlSerializationElementName()
		{
			return "AlraBex.Entities.Test.InTableSegmentationJoin";
		}

		/// <summary>
		/// Serializes current entity attributes to binary writer, 
		///	in override you must call the base method for base entity to serialize its values also
		/// </summary>
		/// <param name="bw">binary writer to serialize to</param>
		protected override void SerializeFields(BinaryWriter bw)
		{
			//serialize attributes

			if (this.JoinAttribute != null)
			{
				bw.Write((Int16)10);
				bw.Write(this.JoinAttribute);
			}
			bw.Write(GO_TO_BASE_SERIALIZATION_TOKEN);

			//calling base method
			base.SerializeFields (bw);
		}

		/// <summary>
		/// Deserializes current entitie's fields from binary reader,
		///	in override you must call the base method for base entity to deserialize its values also
		/// </summary>
		/// <param name="br">binary reader to deserialize from</param>
		protected override void DeserializeFieldsFromBinary(BinaryReader br)
		{
			Int16 code;
			code = br.ReadInt16();

			while (code != END_OF_OBJECT_SERIALIZATION_TOKEN && code != END_OF_SERIALIZATION_STREAM_TOKEN)
			{
				switch (code)
				{
					case GO_TO_BASE_SERIALIZATION_TOKEN:
						//calling base method
						base.DeserializeFieldsFromBinary(br);	
						break;
					case 10:
						this.JoinAttribute = br.ReadString();
						break;

				}

				code = br.ReadInt16();
			}
		}

		/// <summary>
		/// Serializes field to the XmlTextWriter as Attribute
		/// </summary>
		/// <param name="writer">xml writer to serialize to</param>
		/// <param name="fieldName">field name</param>
		/// <param name="attributeName">field attribute name</param>
		/// <param name="config">Configuration</param>
		protected override void SerializeFieldAsXmlAttribute(System.Xml.XmlWriter writer, AttributeXmlSerializationConfig config, String fieldName, String attributeName)
		{
			if (String.Equals("JoinAttribute", fieldName) && (this.JoinAttribute != null))
				writer.WriteAttributeString(attributeName, this.JoinAttribute.ToString());

		}

		/// <summary>
		/// Serializes field to the XmlTextWriter as Attribute
		/// </summary>
		/// <param name="aggregatedEntities">Nonrecursive entities collection</param>
		/// <param name="currentPath">Current path from tree root in a document</param>
		/// <param name="writer">xml writer to serialize to</param>
		/// <param name="fieldName">field name</param>
		/// <param name="attributeName">field attribute name</param>
		/// <param name="config">Configuration</param>
		protected override void SerializeFieldAsXmlAttributeExtended(Dictionary<string, BaseEntityToSerialize> aggregatedEntities, String currentPath, System.Xml.XmlWriter writer, AttributeXmlSerializationConfig config, String fieldName, String attributeName)
		{
			if (String.Equals("JoinAttribute", fieldName) && (this.JoinAttribute != null))
				writer.WriteAttributeString(attributeName, this.JoinAttribute.ToString());

		}

		/// <summary>
		/// Serializes field to the XmlTextWriter as Element
		/// </summary>
		/// <param name="writer">xml writer to serialize to</param>
		/// <param name="fieldName">field name</param>
		/// <param name="elementName">field element name</param>
		/// <param name="elemConfig">Configuration</param>
		protected override void SerializeFieldAsXmlElement(System.Xml.XmlWriter writer, ElementXmlSerializationConfig elemConfig, String fieldName, String elementName)
		{
			if (String.Equals("JoinAttribute", fieldName) && (this.JoinAttribute != null))
				writer.WriteElementString(elementName, this.JoinAttribute.ToString());

		}

		/// <summary>
		/// Serializes field to the XmlTextWriter as Element
		/// </summary>
		/// <param name="aggregatedEntities">Nonrecursive entities collection</param>
		/// <param name="currentPath">Current path from tree root in a document</param>
		/// <param name="writer">xml writer to serialize to</param>
		/// <param name="fieldName">field name</param>
		/// <param name="elementName">field element name</param>
		/// <param name="elemConfig">Configuration</param>
		protected override void SerializeFieldAsXmlElementExtended(Dictionary<string, BaseEntityToSerialize> aggregatedEntities, String currentPath, System.Xml.XmlWriter writer, ElementXmlSerializationConfig elemConfig, String fieldName, String elementName)
		{
			if (String.Equals("JoinAttribute", fieldName) && (this.JoinAttribute != null))
				writer.WriteElementString(elementName, this.JoinAttribute.ToString());

		}

		/// <summary>
		/// Deserializes field from XmlReader 
		/// </summary>
		/// <param name="reader">xml reader to deserialize from</param>
		/// <param name="fieldName">field name</param>
		/// <param name="elemConfig">Configuration</param>
		protected override void DeserializeFieldFromXmlElement(System.Xml.XmlReader reader, String fieldName, ElementXmlSerializationConfig elemConfig)
		{
			if (String.Equals("JoinAttribute", fieldName))
			{
				reader.Read();
				this.JoinAttribute = reader.Value;
				reader.Read();
			}

		}

		/// <summary>
		/// Primitive field setter - used for xml serialization
		/// </summary>
		/// <param name="fieldName">Name of the Field</param>
		/// <param name="fieldValue">Value to set</param>
		public override void SetFieldValue(String fieldName, String fieldValue)
		{
			if (String.Equals("JoinAttribute", fieldName))
				this._JoinAttribute = fieldValue;

		}

		/// <summary>
		/// Aggregation setter - used for xml serialization
		/// </summary>
		/// <param name="fieldName">Name of the Aggregation field</param>
		/// <param name="value">Collection to set</param>
		public override void SetAggregationValue(String fieldName, BaseEntity value)
		{
			switch (fieldName)
			{
				default:
					throw new NotSupportedException(String.Format("Unknown Aggregation field: {0}!", fieldName));
			}
		}

		/// <summary>
		/// Returns aggregation info -  used for list fetching optimization 
		/// </summary>
		/// <returns>Collection with the information</returns>
		public override List<AggregationPropertyInformation> GetAggregationsInfo()
		{
			List<AggregationPropertyInformation> info = new List<AggregationPropertyInformation>();

			return info;
		}

		/// <summary>
		/// Mark all compositions New
		/// </summary>
		/// <param name="deep">Mark deep</param>
		public override void MarkCompositionsNew(Boolean deep)
		{

		}
		#endregion


		#region Xml Serialization

		/// <summary>
		/// Gets the default xml serialization configuration configuration
		/// </summary>
		public override XmlSerializationConfig GetDefaultXmlSerializationConfiguration()
		{
			if (_defaultXmlConfig == null)
			{
				lock (_xmlConfigLockObj)				{

					if (_defaultXmlConfig == null)
					{
						XmlSerializationConfig config = new XmlSerializationConfig();

						AttributeXmlSerializationConfig attrCfg = new AttributeXmlSerializationConfig();
						ElementXmlSerializationConfig elemCfg = new ElementXmlSerializationConfig();

						config.AddFieldSerialization("Id",attrCfg);
						config.AddFieldSerialization("VersionNumber",attrCfg);
						config.AddFieldSerialization("JoinAttribute",attrCfg);

						_defaultXmlConfig = config;
					}//if
				}//lock
			}//if

			return _defaultXmlConfig;
		}

		#endregion


		#region Compare logic
		/// <summary>
		/// Compare to InTableSegmentationJoin
		/// </summary>
		public override Boolean Equals(object other)
		{
			if (other is InTableSegmentationJoin)
				return Equals((InTableSegmentationJoin)other, null);
			else
				return false;
		}

		/// <summary>
		/// Gets the hash code
		/// </summary>
		/// <returns>Hash code</returns>
		public override int GetHashCode()
		{
			return base.GetHashCode();
		}

		/// <summary>
		/// Compares the InTableSegmentationJoin
		/// </summary>
		/// <returns>True if the contents of the compared InTableSegmentationJoin is same</returns>
		public Boolean Equals(InTableSegmentationJoin other, BaseEntityComparisonOptionsCollection compareOptionsList)
		{
			return this.Equals(other, compareOptionsList, null);
		}

		/// <summary>
		/// Compares the InTableSegmentationJoin
		/// </summary>
		/// <returns>True if the contents of the compared InTableSegmentationJoin is same</returns>
		public Boolean Equals(InTableSegmentationJoin other, BaseEntityComparisonOptionsCollection compareOptionsList, BaseEntityComparisonOptionsShouldCompareObjectsHandler compareHandler)
		{
			Boolean equals = true;

			if (compareHandler == null || compareHandler(this, other))
			{
				if (other != null)
				{
					BaseEntityComparisonOptions options = compareOptionsList != null ? compareOptionsList.GetOptionsForType(this.GetType()) : null;
					Boolean compareAll = options == null || options.CompareAllValues;

					if (equals && compareAll && (options == null || options.ShouldCompare("Id")))
						equals = this.Id.Equals(other.Id);


					if (equals && (options == null || options.ShouldCompare("JoinAttribute")))
					{
						if (other.JoinAttribute == null && this.JoinAttribute == null)
							equals = true;
						else if (this.JoinAttribute != null && other.JoinAttribute != null)
							equals = this.JoinAttribute.Equals(other.JoinAttribute);
						else
							equals = false;
					}

				}//if (other != null)
				else
					equals = false;
			}
			return equals;
		}
		#endregion

		/// <summary>
		/// Method to return general repository for this entity
		/// </summary>
		public override Repository GetRepository()
		{
			return InTableSegmentationJoin.Repository;
		}
		 
		#region Version control

		/// <summary>
		/// Tells you if the version controll logic is able to perform merge of two versions
		/// </summary>
		public override bool AutoMergeIsPossible(BaseEntity entity)
		{
			InTableSegmentationJoin modifiedVersion = (InTableSegmentationJoin)entity;

			if (this.DirtyProperties != null && this.DirtyProperties.Count > 0)
			{
				foreach (String modifiedProperty in this.DirtyProperties)
				{
					switch (modifiedProperty)
					{

						case "JoinAttribute":
							if (!Object.Equals(this.GetPersistenceValue("JoinAttribute"), modifiedVersion.JoinAttribute))
								return false;
							break;
					}//select
				}//foreach	
			}//if	

			return true;
		}

		/// <summary>
		/// Merge not changed properties from new version
		/// </summary>
		public override void MergeVersions(BaseEntity entity)
		{
			InTableSegmentationJoin modifiedVersion = (InTableSegmentationJoin)entity;
			if (this.DirtyProperties == null || !this.DirtyProperties.ContainsKey("JoinAttribute"))
				this.JoinAttribute = modifiedVersion.JoinAttribute;

			this.VersionNumber = modifiedVersion.VersionNumber;
		}

		#endregion

		/// <summary>
		/// Called when object has been persisted to database
		/// </summary>
		protected override void OnAfterPersist()
		{
			base.OnAfterPersist();
		}

		/// <summary>
		/// Receives fields from data reader
		/// </summary>
		/// <param name="dr">Data reader to read fields from</param>
		protected override void FillInternal(IDataReader dr)
		{
			//calling base method
			base.FillInternal (dr);

			//filling own fields
			if (!dr.IsDBNull(dr.GetOrdinal("JoinAttribute")))
				this._JoinAttribute = GetString(dr, "JoinAttribute");
		}

		/// <summary>
		/// Returns true if this is Indexable Type
		/// </summary>
		public static bool IsIndexable
		{
			get
			{
				return false;
			}
		}

		/// <summary>
		/// Template method to implement additional validation logic.
		/// 
		///	InTableSegmentationJoin - Represents InTableSegmentationJoin
		/// </summary>
		public virtual void Validate()
		{
			
		}

		#endregion
	}//InTableSegmentationJoinGen


}//AlraBex.Entities.Test
