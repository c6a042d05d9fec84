using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Xml;
using System.IO;
using System.Runtime.CompilerServices;
using System.Transactions;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Serialization;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;

namespace AlraBex.Entities.Test
{
	#region --- ENTITY ---

	/// <summary>This class represents the ElementsFullSampleCheckBoxMatrixEntity entity stored at the AlraBex/Entities/Test/ElementsFullSampleCheckBoxMatrixEntity.cs.
	/// This class is auto-generated. DO NOT MODIFY IT!
/// This is the generated code for the BizElement : 
/// ElementsFullSampleCheckBoxMatrixEntity. Do not edit it, edit only the pertinent child class.
/// Generated on TestFiles\Tasks\MDA2ORM\AlraBex\AlraBex.Entities.mda</summary>
	[Serializable]
	[BaseEntityMetaData(TypeCode = CLASS_SERIALIZATION_TYPE_CODE, XmlElementName = "AlraBex.Entities.Test.ElementsFullSampleCheckBoxMatrixEntity")]
	[System.CodeDom.Compiler.GeneratedCode("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
	public abstract class ElementsFullSampleCheckBoxMatrixEntityGenerated : BaseEntity
	{
		#region Class Constants

		public const string CLASS_NAME = "AlraBex.Entities.Test.ElementsFullSampleCheckBoxMatrixEntity";
		public const string ENTITY_NAME = "ElementsFullSampleCheckBoxMatrixEntity";

		#endregion
		#region Private Members

		private string _Content = null;
		private CustomList<string> _Answer = null;

		#endregion
		#region Constructors / Destructors

		protected ElementsFullSampleCheckBoxMatrixEntityGenerated() { }

		#endregion
		#region Public Properties

		public override string ClassName { get { return CLASS_NAME; } }

		/// <summary>
		/// This class Entity name
		/// </summary>
		public override string EntityName { get { return ENTITY_NAME; } }

		/// <summary>
		/// The Field Content
		/// </summary>
		public virtual string Content
		{
			get
			{
				return _Content;
			}
			set
			{
				// The field is of type Content and is mapped onto the database using DbType. 
				if (!CompareProperty(_Content, value))
				{
					AddPersistenceValue("Content", _Content);
					_Content = value;
				}
			}
		}

		/// <summary>
		/// The Field Answer
		/// </summary>
		public virtual global::Fenlalio.CommonLibrary.Collections.CustomList<string> Answer
		{
			get
			{
				return _Answer;
			}
			set
			{
				// The field is of type Answer and is mapped onto the database using DbType. The field represents an List and it is rendered as a Json string
				if (!CompareProperty(_Answer, value))
				{
					AddPersistenceValue("Answer", _Answer);
					_Answer = value;
				}
			}
		}

		public override string GetEntityUniqueCode { get { return this.Id.ToString(); } }

		#endregion
		#region Accessor to Entity Repository

		private static volatile ElementsFullSampleCheckBoxMatrixEntityRepository repository = null;

		private static string dataBaseName = "MDATests";

		/// <summary>
		/// This property represents the access to the Repository for ElementsFullSampleCheckBoxMatrixEntityRepository. Remember: the variable is declared private static so, it is one
		/// per logical process.
		/// </summary>
		public static ElementsFullSampleCheckBoxMatrixEntityRepository Repository
		{
			get
			{
				if (repository == null)
				{
					lock (typeof(ElementsFullSampleCheckBoxMatrixEntity))
					{
						if (repository == null)
						{
							ElementsFullSampleCheckBoxMatrixEntityRepository newRepository = new ElementsFullSampleCheckBoxMatrixEntityRepository(dataBaseName);
							newRepository.Initialize();
							repository = newRepository;
						}
					}
				}
				return repository;
			}
			set { repository = value; }
		}

		#endregion
		#region Public Methods

		/// <summary>
		/// This class proposes a specific implementation for the behavior:
		/// * Saves the current entity. If it is marked as dirty or its a new object.
		/// </summary>
		public override void Persist()
		{
			using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required, DefaultTransactionOptions))
			{
				ElementsFullSampleCheckBoxMatrixEntity.Repository.Save(this as ElementsFullSampleCheckBoxMatrixEntity);
				OnAfterPersist();
				ts.Complete();
			}
		}
		/// <summary>
		/// This class proposes a specific implementation for the behavior:
		/// *  Deletes the current entity.
		/// </summary>
		public override void Delete()
		{
			using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required, DefaultTransactionOptions))
			{
				ElementsFullSampleCheckBoxMatrixEntity.Repository.Delete(this as ElementsFullSampleCheckBoxMatrixEntity);
				OnAfterPersist();
				ts.Complete();
			}
		}

		public virtual void Validate()
		{
		}

		#endregion
		#region --- Clone ---

		/// <summary>
		/// This class proposes a default clone
		/// </summary>
		/// <returns>The cloned ElementsFullSampleCheckBoxMatrixEntity</returns>
		public override object Clone()
		{
			return this.Clone(EntityCloneConfiguration.DefaultConfiguration);
		}

		public virtual ElementsFullSampleCheckBoxMatrixEntity Clone(bool markAsNew)
		{
			return this.Clone(new EntityCloneConfiguration { MarkAsNew = markAsNew });
		}

		public virtual ElementsFullSampleCheckBoxMatrixEntity Clone(EntityCloneConfiguration configuration)
		{
			ElementsFullSampleCheckBoxMatrixEntity cloned = new ElementsFullSampleCheckBoxMatrixEntity();

			if (configuration.CleanParents)
			{
				configuration.CleanParents = false;
			}

			// 'List' field clone
			if (this.Answer != null)
			{
				cloned.Answer = new CustomList<string>(this.Answer);
			}

			// 'Scalar' field clone.
			cloned.Content = this.Content;
			cloned.Id = this.Id;
			cloned.VersionNumber = this.VersionNumber;

			if (configuration.MarkAsNew)
			{
				cloned.MarkNew();
				// Generate a new ad-hoc ID.
				cloned.Id = GenerateRandomId();
			}

			return cloned;
		}

		#endregion
		#region Serialization

		public override int GetSerializationTypeCode() { return CLASS_SERIALIZATION_TYPE_CODE; }
		/// <summary>
		/// Returns CLASS_NAME
		/// </summary>
		/// <DatabaseInfo>xml_element_name</DatabaseInfo>
		public override string GetXmlSerializationElementName() { return ElementsFullSampleCheckBoxMatrixEntity.CLASS_NAME; }

		const int CLASS_SERIALIZATION_TYPE_CODE = -156156590;

		protected override void SerializeFields(BinaryWriter bw)
		{
			// Serialization for the 'List' field
			if (Answer != null && Answer.Count > 0)
			{
				bw.Write((Int16)1);
				bw.Write(Answer.Count);
				foreach (string itemAnswer in Answer)
				{
					bw.Write(itemAnswer);
				}
			}
			// Serialization for the 'Content' field
			if (Content != null)
			{
				bw.Write((Int16)3);
				bw.Write(Content);
			}
			bw.Write(GO_TO_BASE_SERIALIZATION_TOKEN);
			base.SerializeFields(bw);
		}

		protected override void DeserializeFieldsFromBinary(BinaryReader br)
		{
			for (Int16 readerCode = br.ReadInt16(); readerCode != END_OF_OBJECT_SERIALIZATION_TOKEN && readerCode != END_OF_SERIALIZATION_STREAM_TOKEN; readerCode = br.ReadInt16())
			{
				// Need to go to deserializeFields from Base class
				if (readerCode == 0)
				{
					base.DeserializeFieldsFromBinary(br);
				}
				// Deserialization for the 'Answer' field
				else if (readerCode == 1)
				{
					int counterAnswer = br.ReadInt32();
					Answer = new global::Fenlalio.CommonLibrary.Collections.CustomList<string>(counterAnswer);
					for (int i = 0; i < counterAnswer; i ++)
					{
						Answer.Add(br.ReadString());
					}
				}
				// Deserialization for the 'Content' field
				else if (readerCode == 3)
				{
					Content = br.ReadString();
				}
			}
		}

		protected override void SerializeFieldAsXmlAttribute(XmlWriter writer, AttributeXmlSerializationConfig config, String fieldName, String attributeName)
		{
			// Custom serialization for Answer.
			if (this.Answer != null && String.Equals(fieldName, "Answer"))
			{
				writer.WriteAttributeString(attributeName, this.Answer.ToString());
			} // Scalar Value Type serialization
			else if (String.Equals(fieldName, "Content"))
			{
				if (this.Content != null)
					writer.WriteAttributeString(attributeName, this.Content.ToString());
			}
		}

		protected override void SerializeFieldAsXmlAttributeExtended(Dictionary<string, BaseEntityToSerialize> aggregatedEntities, String currentPath, XmlWriter writer, AttributeXmlSerializationConfig config, String fieldName, String attributeName)
		{
			// Custom serialization for Answer.
			if (this.Answer != null && String.Equals(fieldName, "Answer"))
			{
				writer.WriteAttributeString(attributeName, this.Answer.ToString());
			} // Scalar Value Type serialization
			else if (String.Equals(fieldName, "Content"))
			{
				if (this.Content != null)
					writer.WriteAttributeString(attributeName, this.Content.ToString());
			}
		}

		protected override void SerializeFieldAsXmlElement(XmlWriter writer, ElementXmlSerializationConfig elemConfig, String fieldName, String elementName)
		{
			// Custom serialization for Answer.
			if (this.Answer != null && String.Equals(fieldName, "Answer"))
			{
				writer.WriteStartElement(elementName);
				foreach (string itemAnswer in Answer)
				{
					writer.WriteElementString("Item", itemAnswer.ToString());
				}
				writer.WriteEndElement();
			} // Scalar Value Type serialization
			else if (String.Equals(fieldName, "Content"))
			{
				if (this.Content != null)
					writer.WriteElementString(elementName, this.Content.ToString());
			}
		}

		protected override void SerializeFieldAsXmlElementExtended(Dictionary<string, BaseEntityToSerialize> aggregatedEntities, String currentPath, XmlWriter writer, ElementXmlSerializationConfig elemConfig, String fieldName, String elementName)
		{
			// Custom serialization for Answer.
			if (this.Answer != null && String.Equals(fieldName, "Answer"))
			{
				writer.WriteStartElement(elementName);
				foreach (string itemAnswer in Answer)
				{
					writer.WriteElementString("Item", itemAnswer.ToString());
				}
				writer.WriteEndElement();
			} // Scalar Value Type serialization
			else if (String.Equals(fieldName, "Content"))
			{
				if (this.Content != null)
					writer.WriteElementString(elementName, this.Content.ToString());
			}
		}

		protected override void DeserializeFieldFromXmlElement(System.Xml.XmlReader reader, string fieldName, ElementXmlSerializationConfig elemConfig)
		{
			// Custom deserialization for Answer
			if (String.Equals(fieldName, "Answer"))
			{
				if (!reader.IsEmptyElement)
				{
					Answer = new CustomList<string>();
					var readerName = reader.Name;
					while (reader.Read())
					{
						if (reader.Name != readerName)
						{
							reader.Read();
							Answer.Add(reader.Value);
							reader.Read();
							continue;
						}
						break;
					}
				}
			}
			// Custom deserialization for Content
			else if (String.Equals(fieldName, "Content"))
			{
				reader.Read();
				Content = reader.Value;
				reader.Read();
			}
		}

		/// <exception cref="System.NotImplementedException">If the field if of a not supported type.</exception>
		public override void SetFieldValue(string fieldName, string fieldValue)
		{
			// This operation is not commpatible with the Answer type of: System.Collections.Generic.List`1[System.String]
			if (string.Equals(fieldName, "Answer"))
			{
				throw new NotImplementedException("Cannot set the value of the field \"Answer\" from string because its a List attribute!");
			}
			if (string.Equals(fieldName, "Content"))
			{
				this._Content = fieldValue;
			}
		}
		#endregion
		#region SetAggregationValue

		/// <exception cref="System.NotSupportedException">This entity has no Aggregations</exception>
		public override void SetAggregationValue(string fieldName, BaseEntity value)
		{
			throw new NotSupportedException(string.Format("Unknown Aggregation field: {0}!", fieldName));
		}

		#endregion
		#region GetAggregationsInfo

		/// <summary>
		/// This entity has no Aggregations
		/// </summary>
		public override List<AggregationPropertyInformation> GetAggregationsInfo() { return new List<AggregationPropertyInformation>(); }

		#endregion
		#region Marking compositions

		public override void MarkCompositionsNew(bool deep)
		{
		}
		#endregion
		#region GetXmlSerializationConfiguration
		private static object _xmlConfigLockObj = new object();

		/// <exception cref="System.InvalidOperationException">Throw if the Xml Serialization may not be  done due to incorrect setup.</exception>
		public override XmlSerializationConfig GetDefaultXmlSerializationConfiguration()
		{
			if (_defaultXmlConfig == null)
			{
				lock (_xmlConfigLockObj)
				{
					if (_defaultXmlConfig == null)
					{
						XmlSerializationConfig config = new XmlSerializationConfig();
						// Attributes
						AttributeXmlSerializationConfig attributeConfig = new AttributeXmlSerializationConfig();
						ElementXmlSerializationConfig elementConfig = new ElementXmlSerializationConfig();
						config.AddFieldSerialization("Id", attributeConfig);
						config.AddFieldSerialization("VersionNumber", attributeConfig);
						config.AddFieldSerialization("Answer", elementConfig);
						config.AddFieldSerialization("Content", attributeConfig);

						_defaultXmlConfig = config;
					}
				}
			}
			return _defaultXmlConfig;
		}
		private static XmlSerializationConfig _defaultXmlConfig = null;
		#endregion
		#region Equals & HashCode

		public override bool Equals(object other)
		{
			return other is ElementsFullSampleCheckBoxMatrixEntity ? this.Equals((ElementsFullSampleCheckBoxMatrixEntity)other, (BaseEntityComparisonOptionsCollection)null) : false;
		}

		public override int GetHashCode() { return base.GetHashCode(); }

		public bool Equals(ElementsFullSampleCheckBoxMatrixEntity other, BaseEntityComparisonOptionsCollection compareOptionsList) { return Equals(other, compareOptionsList, null); }

		public bool Equals(ElementsFullSampleCheckBoxMatrixEntity other, BaseEntityComparisonOptionsCollection compareOptionsList, BaseEntityComparisonOptionsShouldCompareObjectsHandler compareHandler)
		{
			bool result = true;

			if (compareHandler == null || compareHandler(this, other))
			{
				// The parameter "other" was not null, go on with the comparison normally ...
				if (other != null)
				{
					BaseEntityComparisonOptions compareOptions = compareOptionsList == null ? null : compareOptionsList.GetOptionsForType(this.GetType());
					bool compareAllValues = compareOptions == null || compareOptions.CompareAllValues;
					// Comparing Answer
					if (result)
					{
						if (compareOptions == null || compareOptions.ShouldCompare("Answer"))
						{
							if (other.Answer == null && Answer == null)
							{
								result = true;
							}
							else if (Answer != null && other.Answer != null)
							{
								if (Answer.Count == other.Answer.Count)
								{
									for (int i = 0; result && i < Answer.Count; i++)
									{
										result = Object.Equals(Answer[i], other.Answer[i]);
										if (!result)
											break;
									}
								}
								else { result = false; }
							}
							else { result = false; }
						}
					}
					// Comparing Content
					if (result)
					{
						if (compareOptions == null || compareOptions.ShouldCompare("Content"))
						{
							if (other.Content == null && Content == null)
							{
								result = true;
							}
							else if (Content != null && other.Content != null) { result = Content.Equals(other.Content); }
							else { result = false; }
						}
					}
					// Comparing Id
					if (result)
					{
						if (compareAllValues && (compareOptions == null || compareOptions.ShouldCompare("Id")))
						{
							result = this.Id.Equals(other.Id);
						}
					}
				}
				else { result = false; }
			}

			return result;
		}

		#endregion

		public override Repository GetRepository()
		{
			return Repository;
		}

		/// <summary>
		/// Verifies if auto-merge is possible between the DB version of the entity and the Current one. For this to happend the current version must not have changed the
		/// values already changed on the Other version.
		/// </summary>
		public override bool AutoMergeIsPossible(BaseEntity entity)
		{
			ElementsFullSampleCheckBoxMatrixEntity other = (ElementsFullSampleCheckBoxMatrixEntity)entity;
			if (DirtyProperties != null && DirtyProperties.Count > 0)
			{
				foreach (string item in DirtyProperties)
				{
					switch (item)
					{
 						case "Answer":   
							if (!Object.Equals(GetPersistenceValue("Answer"), other.Answer)) { return false; }
							break;
						case "Content":   
							if (!Object.Equals(GetPersistenceValue("Content"), other.Content)) { return false; }
							break;
					}
				}
			}
			return true;
		}

		///<summary>
		/// Updates the properties of this Entity validating the changes before.
		///</summary>
		///<param name="entity">The entity to update values from.</param>
		/// <exception cref="System.Data.DBConcurrencyException">This exception will be thrown when it's not possible to perform the update.</exception>
		public override void MergeVersions(BaseEntity entity)
		{
			ElementsFullSampleCheckBoxMatrixEntity other = (ElementsFullSampleCheckBoxMatrixEntity)entity;
			if (DirtyProperties == null || !DirtyProperties.ContainsKey("Answer")) this.Answer = other.Answer;
			if (DirtyProperties == null || !DirtyProperties.ContainsKey("Content")) this.Content = other.Content;
			this.VersionNumber = other.VersionNumber;
		}

		/// <summary>
		/// This method handles what should be reseted after a persist has happened.
		/// </summary>
		protected override void OnAfterPersist()
		{
			base.OnAfterPersist();
		}
		
		public static bool IsIndexable
		{
			get{
				return false;
			}
		}
	}

	/// <summary>This class represents the ElementsFullSampleCheckBoxMatrixEntity entity stored at the AlraBex/Entities/Test/ElementsFullSampleCheckBoxMatrixEntity.cs.
	/// This is the specific code for the BizElement : 
	/// ElementsFullSampleCheckBoxMatrixEntity.</summary>
	[Serializable]
	public class ElementsFullSampleCheckBoxMatrixEntity : ElementsFullSampleCheckBoxMatrixEntityGenerated
	{
		#region Constructors / Destructors

		public ElementsFullSampleCheckBoxMatrixEntity() : base() { }

		#endregion
	}

	#endregion
	#region --- ENTITY REPOSITORY ---

	/// <summary>
	/// Repository class for ElementsFullSampleCheckBoxMatrixEntity.
	/// This is the generated code for the BizElement : 
	/// ElementsFullSampleCheckBoxMatrixEntity. Do not edit it, edit only the pertinent child class.
	/// Generated on TestFiles\Tasks\MDA2ORM\AlraBex\AlraBex.Entities.mda
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCode("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
	public abstract class ElementsFullSampleCheckBoxMatrixEntityRepositoryGenerated : EntityRepository<ElementsFullSampleCheckBoxMatrixEntity>
	{
		#region Constructor / Destructor

		public ElementsFullSampleCheckBoxMatrixEntityRepositoryGenerated(string databaseName) : base(databaseName) { }

		#endregion
		#region Procedures

		/// <summary>
		/// The name of the procedure where all insert commands are executed.
		/// Ex.: Contact_TP_Insert
		/// </summary>
		public const string PROC_INSERT = "dbo.ElementsFullSampleCheckBoxMatrixEntityInsert";

		/// <summary>
		/// The name of the procedure where all update commands are executed.
		/// Ex.: Contact_TP_Update
		/// </summary>
		public const string PROC_UPDATE = "dbo.ElementsFullSampleCheckBoxMatrixEntityUpdate";

		/// <summary>
		/// The name of the procedure where all delete commands are executed.
		/// Ex.: Contact_TP_Delete
		/// </summary>
		public const string PROC_DELETE = "dbo.ElementsFullSampleCheckBoxMatrixEntityDelete";

		protected override string InsertProc { get { return PROC_INSERT; } }

		protected override string UpdateProc { get { return PROC_UPDATE; } }

		protected override string DeleteProc { get { return PROC_DELETE; } }

		#endregion
		#region Add Parameters

		// Extras.
		private void AddCommonParameters(DbCommand command, ElementsFullSampleCheckBoxMatrixEntity entity, int mode)
		{ // 0=select 1=insert 2=update 3=delete 4=other-id related
		}
		
		protected override void AddInsertParameters(DbCommand command, ElementsFullSampleCheckBoxMatrixEntity entity)
		{
			AddCommonParameters(command, entity, 1); // 1 = insert
		}

		protected override void AddUpdateParameters(DbCommand command, ElementsFullSampleCheckBoxMatrixEntity entity)
		{
			AddCommonParameters(command, entity, 2); // 2 = update
		}
		#endregion

		#region GetById

		/// <exception cref="Fenlalio.Commons.Common.Exceptions.PersistentObjectNotFoundException">
		/// If the Entity you are looking for doesn't exist.
		/// </exception>
		public override ElementsFullSampleCheckBoxMatrixEntity GetById(long Id)
		{
			return this.GetById(Id, null, false);
		}

		public override ElementsFullSampleCheckBoxMatrixEntity GetById(long Id, bool? GetAuditFields)
		{
			return this.GetById(Id, GetAuditFields, false);
		}

		public override ElementsFullSampleCheckBoxMatrixEntity GetById(long Id, bool? GetAuditFields, bool ignoreCaches)
		{
			ElementsFullSampleCheckBoxMatrixEntity result;
			RepositoryParameterCollection parameters = new RepositoryParameterCollection();
			parameters.AddInParameter("Id", DbType.Int64, GetDbValue(Id));

			if (GetAuditFields.HasValue && GetAuditFields.Value)
				result = this.GetCustom(parameters, "[dbo].[ElementsFullSampleCheckBoxMatrixEntityGetById]", ignoreCaches, true); // true = get all fields
			else
				result = this.GetCustom(parameters, "[dbo].[ElementsFullSampleCheckBoxMatrixEntityGetByIdWithoutAuditFields]", ignoreCaches, false); // false = don't get audit fields, will put nulls on the createTime and IdWhoCreated!
			return result;
		}

		#endregion
		#region GetAll

		/// <summary>
		/// This class represents the Get for all elements.
		/// </summary>
		public virtual global::Fenlalio.CommonLibrary.Entities.EntityList<ElementsFullSampleCheckBoxMatrixEntity> GetAll()
		{
			return this.GetAll(null, false);
		}

		public virtual global::Fenlalio.CommonLibrary.Entities.EntityList<ElementsFullSampleCheckBoxMatrixEntity> GetAll(bool? GetAuditFields)
		{
			return this.GetAll(GetAuditFields, false);
		}

		public virtual global::Fenlalio.CommonLibrary.Entities.EntityList<ElementsFullSampleCheckBoxMatrixEntity> GetAll(bool? GetAuditFields, bool ignoreCaches)
		{
			global::Fenlalio.CommonLibrary.Entities.EntityList<ElementsFullSampleCheckBoxMatrixEntity> result;
			if (GetAuditFields.HasValue && GetAuditFields.Value)
				result = base.GetCustomList("[dbo].[ElementsFullSampleCheckBoxMatrixEntityGetAll]", ignoreCaches, true);
			else
				result = base.GetCustomList("[dbo].[ElementsFullSampleCheckBoxMatrixEntityGetAllWithoutAuditFields]", ignoreCaches, false);
			return result;
		}
		#endregion
	}

	public class ElementsFullSampleCheckBoxMatrixEntityRepository : ElementsFullSampleCheckBoxMatrixEntityRepositoryGenerated
	{
		#region Constructors / Destructors

		public ElementsFullSampleCheckBoxMatrixEntityRepository(string databaseName) : base(databaseName) { }

		#endregion
	}

	#endregion

}
