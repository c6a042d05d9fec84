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
	///	Base class for InTableSegmentation
	///	Represents InTableSegmentation
	/// </summary>
	[BaseEntityMetaData( TypeCode = 121225808, XmlElementName = InTableSegmentation.CLASS_NAME )]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
	[Serializable()]
	public abstract class InTableSegmentationGenerated : BaseEntity
	{

		#region Static Methods and Properties

		/// <summary>
		/// Full name of this class
		/// </summary>
		public const string CLASS_NAME = "AlraBex.Entities.Test.InTableSegmentation";

		/// <summary>
		/// Name of this entity
		/// </summary>
		public const string ENTITY_NAME = "InTableSegmentation";

		static object _xmlConfigLockObj = new object();
		static XmlSerializationConfig _defaultXmlConfig = null;

		/// <summary>
		/// This Entity Type Informations and Persister
		/// </summary>
		static string dataBaseName = "MDATests";
		static volatile InTableSegmentationRepository repository;

		/// <summary>
		/// Persister for InTableSegmentation
		/// </summary>
		public static InTableSegmentationRepository Repository
		{
			get
			{
				if (repository == null)
					lock (typeof(InTableSegmentation))
						if (repository == null)
						{
							InTableSegmentationRepository newRepository = new InTableSegmentationRepository(dataBaseName);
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
		string _RequiredAttribute;
		string _NullableAttribute;
		#endregion

		#region Constructors

		protected InTableSegmentationGenerated()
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
				return "AlraBex.Entities.Test.InTableSegmentation";
			}
		}

		/// <summary>
		/// Returns the Entity Name.
		/// </summary>
		public override string EntityName
		{
			get
			{
				return "InTableSegmentation";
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

		#region RequiredAttribute

		/// <summary>
		/// Gets or sets the RequiredAttribute
		/// </summary>
		public virtual string RequiredAttribute
		{
			get
			{
				return this._RequiredAttribute; 
			}
			set
			{
				if (!CompareProperty(this._RequiredAttribute, value))
				{
					this.AddPersistenceValue("RequiredAttribute", this._RequiredAttribute);
					this._RequiredAttribute = value;
				}
			}
		}
		#endregion

		#region NullableAttribute

		/// <summary>
		/// Gets or sets the NullableAttribute
		/// </summary>
		public virtual string NullableAttribute
		{
			get
			{
				return this._NullableAttribute; 
			}
			set
			{
				if (!CompareProperty(this._NullableAttribute, value))
				{
					this.AddPersistenceValue("NullableAttribute", this._NullableAttribute);
					this._NullableAttribute = value;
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
				Repository.Save((InTableSegmentation)this);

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
				Repository.Delete((InTableSegmentation)this);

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
		public virtual InTableSegmentation Clone(Boolean markAsNew)
		{
			return Clone(new EntityCloneConfiguration() { MarkAsNew = markAsNew});
		}

		/// <summary>
		/// Clones the InTableSegmentation
		/// </summary>
		/// <returns>User cloned object</returns>
		public virtual InTableSegmentation Clone(EntityCloneConfiguration configuration)
		{
			InTableSegmentation myClone = new InTableSegmentation();

			if (configuration.CleanParents)
				configuration.CleanParents = false;

			myClone.Id = this.Id;
			myClone.JoinAttribute = this.JoinAttribute;
			myClone.NullableAttribute = this.NullableAttribute;
			myClone.RequiredAttribute = this.RequiredAttribute;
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
		/// Returns the serialization type code of InTableSegmentation
		/// </summary>
		public override Int32 GetSerializationTypeCode()
		{
			return 121225808;
		}

		/// <summary>
		/// Returns InTableSegmentation.CLASS_NAME
		/// </summary>
		public override String GetXmlSerializationElementName()
		{
			return "AlraBex.Entities.Test.InTableSegmentation";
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

			if (this.NullableAttribute != null)
			{
				bw.Write((Int16)11);
				bw.Write(this.NullableAttribute);
			}

			if (this.RequiredAttribute != null)
			{
				bw.Write((Int16)13);
				bw.Write(this.RequiredAttribute);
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

					case 11:
						this.NullableAttribute = br.ReadString();
						break;

					case 13:
						this.RequiredAttribute = br.ReadString();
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

			else if (String.Equals("NullableAttribute", fieldName) && (this.NullableAttribute != null))
				writer.WriteAttributeString(attributeName, this.NullableAttribute.ToString());

			else if (String.Equals("RequiredAttribute", fieldName) && (this.RequiredAttribute != null))
				writer.WriteAttributeString(attributeName, this.RequiredAttribute.ToString());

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

			else if (String.Equals("NullableAttribute", fieldName) && (this.NullableAttribute != null))
				writer.WriteAttributeString(attributeName, this.NullableAttribute.ToString());

			else if (String.Equals("RequiredAttribute", fieldName) && (this.RequiredAttribute != null))
				writer.WriteAttributeString(attributeName, this.RequiredAttribute.ToString());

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

			else if (String.Equals("NullableAttribute", fieldName) && (this.NullableAttribute != null))
				writer.WriteElementString(elementName, this.NullableAttribute.ToString());

			else if (String.Equals("RequiredAttribute", fieldName) && (this.RequiredAttribute != null))
				writer.WriteElementString(elementName, this.RequiredAttribute.ToString());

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

			else if (String.Equals("NullableAttribute", fieldName) && (this.NullableAttribute != null))
				writer.WriteElementString(elementName, this.NullableAttribute.ToString());

			else if (String.Equals("RequiredAttribute", fieldName) && (this.RequiredAttribute != null))
				writer.WriteElementString(elementName, this.RequiredAttribute.ToString());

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

			else if (String.Equals("NullableAttribute", fieldName))
			{
				reader.Read();
				this.NullableAttribute = reader.Value;
				reader.Read();
			}

			else if (String.Equals("RequiredAttribute", fieldName))
			{
				reader.Read();
				this.RequiredAttribute = reader.Value;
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

			else if (String.Equals("NullableAttribute", fieldName))
				this._NullableAttribute = fieldValue;

			else if (String.Equals("RequiredAttribute", fieldName))
				this._RequiredAttribute = fieldValue;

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
						config.AddFieldSerialization("NullableAttribute",attrCfg);
						config.AddFieldSerialization("RequiredAttribute",attrCfg);

						_defaultXmlConfig = config;
					}//if
				}//lock
			}//if

			return _defaultXmlConfig;
		}

		#endregion


		#region Compare logic
		/// <summary>
		/// Compare to InTableSegmentation
		/// </summary>
		public override Boolean Equals(object other)
		{
			if (other is InTableSegmentation)
				return Equals((InTableSegmentation)other, null);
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
		/// Compares the InTableSegmentation
		/// </summary>
		/// <returns>True if the contents of the compared InTableSegmentation is same</returns>
		public Boolean Equals(InTableSegmentation other, BaseEntityComparisonOptionsCollection compareOptionsList)
		{
			return this.Equals(other, compareOptionsList, null);
		}

		/// <summary>
		/// Compares the InTableSegmentation
		/// </summary>
		/// <returns>True if the contents of the compared InTableSegmentation is same</returns>
		public Boolean Equals(InTableSegmentation other, BaseEntityComparisonOptionsCollection compareOptionsList, BaseEntityComparisonOptionsShouldCompareObjectsHandler compareHandler)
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

					if (equals && (options == null || options.ShouldCompare("NullableAttribute")))
					{
						if (other.NullableAttribute == null && this.NullableAttribute == null)
							equals = true;
						else if (this.NullableAttribute != null && other.NullableAttribute != null)
							equals = this.NullableAttribute.Equals(other.NullableAttribute);
						else
							equals = false;
					}

					if (equals && (options == null || options.ShouldCompare("RequiredAttribute")))
					{
						if (other.RequiredAttribute == null && this.RequiredAttribute == null)
							equals = true;
						else if (this.RequiredAttribute != null && other.RequiredAttribute != null)
							equals = this.RequiredAttribute.Equals(other.RequiredAttribute);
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
			return InTableSegmentation.Repository;
		}
		 
		#region Version control

		/// <summary>
		/// Tells you if the version controll logic is able to perform merge of two versions
		/// </summary>
		public override bool AutoMergeIsPossible(BaseEntity entity)
		{
			InTableSegmentation modifiedVersion = (InTableSegmentation)entity;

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

						case "NullableAttribute":
							if (!Object.Equals(this.GetPersistenceValue("NullableAttribute"), modifiedVersion.NullableAttribute))
								return false;
							break;

						case "RequiredAttribute":
							if (!Object.Equals(this.GetPersistenceValue("RequiredAttribute"), modifiedVersion.RequiredAttribute))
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
			InTableSegmentation modifiedVersion = (InTableSegmentation)entity;
			if (!IsLocallyChanged("JoinAttribute"))
				this.JoinAttribute = modifiedVersion.JoinAttribute;
			if (!IsLocallyChanged("NullableAttribute"))
				this.NullableAttribute = modifiedVersion.NullableAttribute;
			if (!IsLocallyChanged("RequiredAttribute"))
				this.RequiredAttribute = modifiedVersion.RequiredAttribute;

			this.VersionNumber = modifiedVersion.VersionNumber;
		}

		private bool IsLocallyChanged(String propertyName)
		{
			if (this.DirtyProperties != null)
				foreach (String dirtyProperty in this.DirtyProperties)
					if (String.Equals(dirtyProperty, propertyName))
						return true;
			return false;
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
			if (!dr.IsDBNull(dr.GetOrdinal("NullableAttribute")))
				this._NullableAttribute = GetString(dr, "NullableAttribute");
			if (!dr.IsDBNull(dr.GetOrdinal("RequiredAttribute")))
				this._RequiredAttribute = GetString(dr, "RequiredAttribute");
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
		///	InTableSegmentation - Represents InTableSegmentation
		/// </summary>
		public virtual void Validate()
		{
			
		}

		#endregion
	}//InTableSegmentationGen


}//AlraBex.Entities.Test
