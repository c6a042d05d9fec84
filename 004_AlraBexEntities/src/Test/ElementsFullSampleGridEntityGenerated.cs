using System;
using System.Xml;
using System.IO;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;
using System.Collections.Generic;
using System.Transactions;

using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Serialization;

using AlraBex.Entities.Test;

namespace AlraBex.Entities.Test
{
	/// <summary>
	/// This is the entity class from the model that maps the table "ELEMENTSFULLSAMPLEGRID".
	/// </summary>
	/// <remarks>
	/// The abstract keyword is used to guarantee that classes that are not generated will not be used.
	/// </remarks>
	[Serializable]
	[GeneratedCode("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
	[BaseEntityMetaData(TypeCode = 15884180, XmlElementName = "AlraBex.Entities.Test.ElementsFullSampleGridEntity")]
	public abstract class ElementsFullSampleGridEntityGenerated : BaseEntity
	{
		/// <summary>
		/// The full name of the entity class.
		/// </summary>
		public new const string CLASS_NAME = "AlraBex.Entities.Test.ElementsFullSampleGridEntity";

		/// <summary>
		/// The name of the entity in the Model.
		/// </summary>
		public new const string ENTITY_NAME = "ElementsFullSampleGridEntity";

		#region Private Fields

		//ENTITY PROPERTIES
		private string _TextBox;
		private bool _CheckBox;
		private Int64 _Select;
		private CustomList<Int64> _SelectMultiple;
		private Int32 _RadioButton;
		private Int64 _Rdbg;
		private EntityList<ElementsFullSampleRadioButtonMatrixEntity> _RadioButtonMatrix;
		private EntityList<ElementsFullSampleCheckBoxMatrixEntity> _CheckBoxMatrix;
		#endregion

		#region Constructor and other Static Elements
		#region Repository
		private static volatile ElementsFullSampleGridEntityRepository repository = null;
		#endregion
		private static object _xmlConfigLockObj = new object();
		private static XmlSerializationConfig _defaultXmlConfig = null;
		private static string dataBaseName = "MDATests";
		#endregion

		#region Public Properties

		/// <summary>
		/// Gets the class Name
		/// </summary>
		/// <value>The name of the entity.</value>
		public override string ClassName
		{
			get { return ElementsFullSampleGridEntity.CLASS_NAME; }
		}

		/// <summary>
		/// Gets the Name of the entity in the Model
		/// </summary>
		/// <value>The name of the entity.</value>
		public override string EntityName
		{
			get { return ElementsFullSampleGridEntity.ENTITY_NAME; }
		}

		/// <Summary>
		/// Gets or sets the TextBox.
		/// </summary>
		/// <remarks>
		/// This property corresponds to the database column "TextBox"
		/// </remarks>
		/// <value>The TextBox.</value>
		public virtual string TextBox
		{
			get
			{
				return this._TextBox;
			}
			set
			{
				if (!this.CompareProperty(this._TextBox, value))
				{
					this.AddPersistenceValue("TextBox", this._TextBox);
					this._TextBox = value;
				}
			}
		}

		/// <Summary>
		/// Gets or sets the CheckBox.
		/// </summary>
		/// <remarks>
		/// This property corresponds to the database column "CheckBox"
		/// </remarks>
		/// <value>The CheckBox.</value>
		public virtual bool CheckBox
		{
			get
			{
				return this._CheckBox;
			}
			set
			{
				if (!this.CompareProperty(this._CheckBox, value))
				{
					this.AddPersistenceValue("CheckBox", this._CheckBox);
					this._CheckBox = value;
				}
			}
		}

		/// <Summary>
		/// Gets or sets the Select.
		/// </summary>
		/// <remarks>
		/// This property corresponds to the database column "Select"
		/// </remarks>
		/// <value>The Select.</value>
		public virtual Int64 Select
		{
			get
			{
				return this._Select;
			}
			set
			{
				if (!this.CompareProperty(this._Select, value))
				{
					this.AddPersistenceValue("Select", this._Select);
					this._Select = value;
				}
			}
		}

		/// <Summary>
		/// Gets or sets the SelectMultiple.
		/// </summary>
		/// <remarks>
		/// This property corresponds to the database column "SelectMultiple"
		/// </remarks>
		/// <value>The SelectMultiple.</value>
		public virtual CustomList<Int64> SelectMultiple
		{
			get
			{
				return this._SelectMultiple;
			}
			set
			{
				if (!this.CompareProperty(this._SelectMultiple, value))
				{
					this.AddPersistenceValue("SelectMultiple", this._SelectMultiple);
					this._SelectMultiple = value;
				}
			}
		}

		/// <Summary>
		/// Gets or sets the RadioButton.
		/// </summary>
		/// <remarks>
		/// This property corresponds to the database column "RadioButton"
		/// </remarks>
		/// <value>The RadioButton.</value>
		public virtual Int32 RadioButton
		{
			get
			{
				return this._RadioButton;
			}
			set
			{
				if (!this.CompareProperty(this._RadioButton, value))
				{
					this.AddPersistenceValue("RadioButton", this._RadioButton);
					this._RadioButton = value;
				}
			}
		}

		/// <Summary>
		/// Gets or sets the Rdbg.
		/// </summary>
		/// <remarks>
		/// This property corresponds to the database column "Rdbg"
		/// </remarks>
		/// <value>The Rdbg.</value>
		public virtual Int64 Rdbg
		{
			get
			{
				return this._Rdbg;
			}
			set
			{
				if (!this.CompareProperty(this._Rdbg, value))
				{
					this.AddPersistenceValue("Rdbg", this._Rdbg);
					this._Rdbg = value;
				}
			}
		}

		/// <Summary>
		/// Gets or sets the RadioButtonMatrix.
		/// </summary>
		/// <value>The ElementsFullSampleRadioButtonMatrixEntityEntityList.</value>
		[XmlIgnore()]
		public virtual EntityList<ElementsFullSampleRadioButtonMatrixEntity> RadioButtonMatrix
		{
			get
			{
				if (this._RadioButtonMatrix == null)
				{
					this._RadioButtonMatrix = new EntityList<ElementsFullSampleRadioButtonMatrixEntity>();
				}
				return this._RadioButtonMatrix;
			}
			set
			{
				this._RadioButtonMatrix = value;
			}
		}
		/// <summary>
		/// Gets a value indicating whether RadioButtonMatrix has been loaded.
		/// </summary>
		public virtual bool RadioButtonMatrixFilled
		{
			get
			{
				return this._RadioButtonMatrix != null && this._RadioButtonMatrix.Count > 0;
			}
		}

		/// <summary>
		/// Gets a value indicating whether RadioButtonMatrix has removed ids.
		/// </summary>
		public virtual bool RadioButtonMatrixRemovedIdsFilled
		{
			get
			{
				return (this._RadioButtonMatrix != null && this._RadioButtonMatrix.RemovedIds.Count > 0);
			}
		}

		/// <Summary>
		/// Gets or sets the CheckBoxMatrix.
		/// </summary>
		/// <value>The ElementsFullSampleCheckBoxMatrixEntityEntityList.</value>
		[XmlIgnore()]
		public virtual EntityList<ElementsFullSampleCheckBoxMatrixEntity> CheckBoxMatrix
		{
			get
			{
				if (this._CheckBoxMatrix == null)
				{
					this._CheckBoxMatrix = new EntityList<ElementsFullSampleCheckBoxMatrixEntity>();
				}
				return this._CheckBoxMatrix;
			}
			set
			{
				this._CheckBoxMatrix = value;
			}
		}
		/// <summary>
		/// Gets a value indicating whether CheckBoxMatrix has been loaded.
		/// </summary>
		public virtual bool CheckBoxMatrixFilled
		{
			get
			{
				return this._CheckBoxMatrix != null && this._CheckBoxMatrix.Count > 0;
			}
		}

		/// <summary>
		/// Gets a value indicating whether CheckBoxMatrix has removed ids.
		/// </summary>
		public virtual bool CheckBoxMatrixRemovedIdsFilled
		{
			get
			{
				return (this._CheckBoxMatrix != null && this._CheckBoxMatrix.RemovedIds.Count > 0);
			}
		}

		/// <summary>
		/// Gets the unique code for the entity.
		/// </summary>
		public override string GetEntityUniqueCode
		{
			get { return base.Id.ToString(); }
		}

		/// <summary>
		/// Internal property used in the Repository pattern implementation.
		/// </summary>
		/// <value>The repository object to use in calls for this EntityBase. The use of repositories allows
		///         for context-isolation in test scenarios and different data-sources from just the database.
		/// </value>
		public static ElementsFullSampleGridEntityRepository Repository
		{
			get
			{
				if (ElementsFullSampleGridEntityGenerated.repository == null)
				{
					lock (typeof(ElementsFullSampleGridEntity))
					{
						if (ElementsFullSampleGridEntityGenerated.repository == null)
						{
							ElementsFullSampleGridEntityRepository newRepository = new ElementsFullSampleGridEntityRepository(dataBaseName);
							newRepository.Initialize();
							ElementsFullSampleGridEntityGenerated.repository = newRepository;
						}
					}
				}

				return ElementsFullSampleGridEntityGenerated.repository;
			}
			set
			{
				ElementsFullSampleGridEntityGenerated.repository = value;
			}
		}

		#endregion

		#region Other Static Properties

		/// <summary>
		/// Indicates if this entity has an indexable text property.
		/// </summary>
		public static new bool IsIndexable
		{
			get { return false; }
		}

		#endregion

		#region Public Methods

		public override void Persist()
		{
			using (var scope = new TransactionScope(TransactionScopeOption.Required, BaseEntity.DefaultTransactionOptions))
			{
				ElementsFullSampleGridEntityGenerated.Repository.Save((ElementsFullSampleGridEntity) this);
				//OnAfterPersist() has to be called inside transaction to support nested persists.
				this.OnAfterPersist();
				scope.Complete();
			}
		}

		public override void Delete()
		{
			using (var scope = new TransactionScope(TransactionScopeOption.Required, BaseEntity.DefaultTransactionOptions))
			{
				ElementsFullSampleGridEntityGenerated.Repository.Delete((ElementsFullSampleGridEntity) this);
				//OnAfterPersist() has to be called inside transaction to support nested persists.
				this.OnAfterPersist();
				scope.Complete();
			}
		}

		/// <summary>
		/// Does a deep cloning of the entity instance.
		/// </summary>
		/// <returns>Returns the cloned entity.</returns>
		public override object Clone()
		{
			return this.Clone(EntityCloneConfiguration.DefaultConfiguration);
		}

		/// <summary>
		/// Does a deep cloning of the entity instance.
		/// </summary>
		/// <param name="markAsNew">Indicates if the cloned entity should be marked as new.</param>
		/// <returns>Returns the cloned entity.</returns>
		public virtual ElementsFullSampleGridEntity Clone(bool markAsNew)
		{
			return this.Clone(new EntityCloneConfiguration { MarkAsNew = markAsNew });
		}

		/// <summary>
		/// Does a deep cloning of the entity instance.
		/// </summary>
		/// <param name="configuration">The configuration used for the cloning of the entity.</param>
		/// <returns>Returns the cloned entity.</returns>
		public virtual ElementsFullSampleGridEntity Clone(EntityCloneConfiguration configuration)
		{
			ElementsFullSampleGridEntity clone = new ElementsFullSampleGridEntity();

			if (configuration.CleanParents)
			{
				configuration.CleanParents = false;
			}

			clone.CheckBox = this.CheckBox;

			if (this.CheckBoxMatrix != null && !configuration.WithoutChilds && this.CheckBoxMatrix.Count > 0)
			{
				clone.CheckBoxMatrix = new EntityList<ElementsFullSampleCheckBoxMatrixEntity>(new List<ElementsFullSampleCheckBoxMatrixEntity>(), 0, Int32.MaxValue);
				foreach(ElementsFullSampleCheckBoxMatrixEntity item in this.CheckBoxMatrix)
				{
					ElementsFullSampleCheckBoxMatrixEntity cloneItem = item.Clone(configuration);
					clone.CheckBoxMatrix.Add(cloneItem);
				}
			}

			clone.Id = this.Id;
			clone.RadioButton = this.RadioButton;

			if (this.RadioButtonMatrix != null && !configuration.WithoutChilds && this.RadioButtonMatrix.Count > 0)
			{
				clone.RadioButtonMatrix = new EntityList<ElementsFullSampleRadioButtonMatrixEntity>(new List<ElementsFullSampleRadioButtonMatrixEntity>(), 0, Int32.MaxValue);
				foreach(ElementsFullSampleRadioButtonMatrixEntity item in this.RadioButtonMatrix)
				{
					ElementsFullSampleRadioButtonMatrixEntity cloneItem = item.Clone(configuration);
					clone.RadioButtonMatrix.Add(cloneItem);
				}
			}

			clone.Rdbg = this.Rdbg;
			clone.Select = this.Select;

			if (this.SelectMultiple != null)
			{
				clone.SelectMultiple = new CustomList<Int64>(this.SelectMultiple);
			}

			clone.TextBox = this.TextBox;
			clone.VersionNumber = this.VersionNumber;

			if (configuration.MarkAsNew)
			{
				clone.MarkNew();
				clone.Id = BaseEntity.GenerateRandomId();
			}

			return clone;
		}

		/// <summary>
		/// This method returns a code for the entity type. It must be overriden in all Entity Classes.
		/// </summary>
		public override Int32 GetSerializationTypeCode()
		{
			return 15884180;
		}

		/// <summary>
		/// Returns the name of the element that is used as the xml key when serializing the object from/to xml.
		/// </summary>
		public override string GetXmlSerializationElementName()
		{
			return CLASS_NAME;
		}
		#endregion

		#region Serialization and Deserialization

		/// <summary>
		/// Implementaion of the Serialization of the entity data fields.
		/// </summary>
		protected override void SerializeFields(BinaryWriter bw)
		{
			bw.Write((Int16)SerializationField.Field2);
			bw.Write(this.CheckBox);
			if (this.CheckBoxMatrix != null && (this.CheckBoxMatrix.Count > 0 || (this.CheckBoxMatrix.RemovedIds != null && this.CheckBoxMatrix.RemovedIds.Count > 0)))
			{
				bw.Write((Int16)SerializationField.Field3);
				int count = this.CheckBoxMatrix != null ? this.CheckBoxMatrix.Count : 0;
				int removedCount = this.CheckBoxMatrix != null && this.CheckBoxMatrix.RemovedIds != null ? this.CheckBoxMatrix.RemovedIds.Count : 0;
				bw.Write(count);
				bw.Write(removedCount);
				for (int compareToFieldIndex = 0; compareToFieldIndex < count; compareToFieldIndex++)
				{
					this.CheckBoxMatrix[compareToFieldIndex].SerializeToBinary(bw);
				}
				for (int removedIdIndex = 0; removedIdIndex < removedCount; removedIdIndex++)
				{
					bw.Write(this.CheckBoxMatrix.RemovedIds[removedIdIndex]);
				}
			}
			bw.Write((Int16)SerializationField.Field13);
			bw.Write(this.RadioButton);
			if (this.RadioButtonMatrix != null && (this.RadioButtonMatrix.Count > 0 || (this.RadioButtonMatrix.RemovedIds != null && this.RadioButtonMatrix.RemovedIds.Count > 0)))
			{
				bw.Write((Int16)SerializationField.Field14);
				int count = this.RadioButtonMatrix != null ? this.RadioButtonMatrix.Count : 0;
				int removedCount = this.RadioButtonMatrix != null && this.RadioButtonMatrix.RemovedIds != null ? this.RadioButtonMatrix.RemovedIds.Count : 0;
				bw.Write(count);
				bw.Write(removedCount);
				for (int compareToFieldIndex = 0; compareToFieldIndex < count; compareToFieldIndex++)
				{
					this.RadioButtonMatrix[compareToFieldIndex].SerializeToBinary(bw);
				}
				for (int removedIdIndex = 0; removedIdIndex < removedCount; removedIdIndex++)
				{
					bw.Write(this.RadioButtonMatrix.RemovedIds[removedIdIndex]);
				}
			}
			bw.Write((Int16)SerializationField.Field15);
			bw.Write(this.Rdbg);
			bw.Write((Int16)SerializationField.Field16);
			bw.Write(this.Select);
			if (this.SelectMultiple != null)
			{
				bw.Write((Int16)SerializationField.Field17);
				bw.Write(this.SelectMultiple.Count);
				foreach(Int64 item in this.SelectMultiple)
				{
					bw.Write(item);
				}
			}
			if (this.TextBox != null)
			{
				bw.Write((Int16)SerializationField.Field18);
				bw.Write(this.TextBox);
			}
			bw.Write(GO_TO_BASE_SERIALIZATION_TOKEN);
			base.SerializeFields(bw);
		}

		/// <summary>
		/// Deserialization implementation. Gets the data from the serialized binary object and constructs the fields.
		/// </summary>
		protected override void DeserializeFieldsFromBinary(BinaryReader br)
		{
			for (Int16 serializationCode = br.ReadInt16(); serializationCode != BaseEntity.END_OF_OBJECT_SERIALIZATION_TOKEN
							&& serializationCode != BaseEntity.END_OF_SERIALIZATION_STREAM_TOKEN; 
				serializationCode = br.ReadInt16()) 
			{
				if (serializationCode == 0) // has to call the method to deserialize the base class fields
				{
					base.DeserializeFieldsFromBinary(br);
					continue;
				}
				switch (serializationCode)
				{
					case (Int16) SerializationField.Field2: //CheckBox
						this.CheckBox = br.ReadBoolean();
						break;
					case (Int16) SerializationField.Field3: //CheckBoxMatrix
						int checkBoxMatrixCount = br.ReadInt32();
						int checkBoxMatrixInnerRemovedIdsCount = br.ReadInt32();
						this.CheckBoxMatrix = new EntityList<ElementsFullSampleCheckBoxMatrixEntity>(checkBoxMatrixCount);
						for (int i = 0; i < checkBoxMatrixCount; i++)
						{
							this.CheckBoxMatrix.Add(BaseEntityDeserializer.DeserializeFromBinary<ElementsFullSampleCheckBoxMatrixEntity>(br));
						}
						for (int i = 0; i < checkBoxMatrixInnerRemovedIdsCount; i++)
						{
							this.CheckBoxMatrix.RemovedIds.Add(br.ReadInt64());
						}
						break;
					case (Int16) SerializationField.Field13: //RadioButton
						this.RadioButton = br.ReadInt32();
						break;
					case (Int16) SerializationField.Field14: //RadioButtonMatrix
						int radioButtonMatrixCount = br.ReadInt32();
						int radioButtonMatrixInnerRemovedIdsCount = br.ReadInt32();
						this.RadioButtonMatrix = new EntityList<ElementsFullSampleRadioButtonMatrixEntity>(radioButtonMatrixCount);
						for (int i = 0; i < radioButtonMatrixCount; i++)
						{
							this.RadioButtonMatrix.Add(BaseEntityDeserializer.DeserializeFromBinary<ElementsFullSampleRadioButtonMatrixEntity>(br));
						}
						for (int i = 0; i < radioButtonMatrixInnerRemovedIdsCount; i++)
						{
							this.RadioButtonMatrix.RemovedIds.Add(br.ReadInt64());
						}
						break;
					case (Int16) SerializationField.Field15: //Rdbg
						this.Rdbg = br.ReadInt64();
						break;
					case (Int16) SerializationField.Field16: //Select
						this.Select = br.ReadInt64();
						break;
					case (Int16) SerializationField.Field17: //SelectMultiple
						int itemCount = br.ReadInt32();
						this.SelectMultiple = new CustomList<Int64>(itemCount);
						for (int i = 0; i < itemCount; i++)
						{
							this.SelectMultiple.Add(br.ReadInt64());
						}
						break;
					case (Int16) SerializationField.Field18: //TextBox
						this.TextBox = br.ReadString();
						break;
				}
			}
		}
		#endregion

		#region Xml Serialization and Deserialization
        /// <summary>
        /// Serializes the specified attribute of the field.
        /// This method is called when serializing Xml Attributes.
        /// </summary>
        /// <param name="writer">The writer.</param>
        /// <param name="fieldName">Name of the field.</param>
        /// <param name="attributeName">Name of the attribute.</param>
        protected override void SerializeFieldAsXmlAttribute(System.Xml.XmlWriter writer, AttributeXmlSerializationConfig config, string fieldName, string attributeName)
        {
            if (fieldName.Equals("CheckBox"))
            {
                writer.WriteAttributeString(attributeName, this.CheckBox.ToString());
                return;
            }

            if (fieldName.Equals("CheckBoxMatrix") && this.CheckBoxMatrix != null && this.CheckBoxMatrix.Count > 0)
            {
                writer.WriteAttributeString(attributeName, this.CheckBoxMatrix.ToString());
                return;
            }
            if (fieldName.Equals("RadioButton"))
            {
                writer.WriteAttributeString(attributeName, this._RadioButton.ToString());
                return;
            }

            if (fieldName.Equals("RadioButtonMatrix") && this.RadioButtonMatrix != null && this.RadioButtonMatrix.Count > 0)
            {
                writer.WriteAttributeString(attributeName, this.RadioButtonMatrix.ToString());
                return;
            }
            if (fieldName.Equals("Rdbg"))
            {
                writer.WriteAttributeString(attributeName, this._Rdbg.ToString());
                return;
            }
            if (fieldName.Equals("Select"))
            {
                writer.WriteAttributeString(attributeName, this._Select.ToString());
                return;
            }

            if (this.SelectMultiple != null && fieldName.Equals("SelectMultiple"))
            {
                writer.WriteAttributeString(attributeName, this._SelectMultiple.ToString());
                return;
            }
            if (fieldName.Equals("TextBox"))
            {
                if (this.TextBox != null)
                {
                    writer.WriteAttributeString(attributeName, this.TextBox.ToString());
                }
                return;
            }
        }

        /// <summary>
        /// Serializes the specified xml attribute extended.
        /// </summary>
        /// <param name="aggregatedEntities">The aggregated entities.</param>
        /// <param name="currentPath">The current path.</param>
        /// <param name="writer">The writer.</param>
        /// <param name="fieldName">Name of the field.</param>
        /// <param name="attributeName">Name of the attribute.</param>
        protected override void SerializeFieldAsXmlAttributeExtended(Dictionary<string, BaseEntityToSerialize> aggregatedEntities, string currentPath, System.Xml.XmlWriter writer, AttributeXmlSerializationConfig config, string fieldName, string attributeName)
        {
            if (fieldName.Equals("CheckBox"))
            {
                writer.WriteAttributeString(attributeName, this.CheckBox.ToString());
                return;
            }

            if (fieldName.Equals("CheckBoxMatrix") && this.CheckBoxMatrix != null && this.CheckBoxMatrix.Count > 0)
            {
                writer.WriteAttributeString(attributeName, this.CheckBoxMatrix.ToString());
                return;
            }
            if (fieldName.Equals("RadioButton"))
            {
                writer.WriteAttributeString(attributeName, this._RadioButton.ToString());
                return;
            }

            if (fieldName.Equals("RadioButtonMatrix") && this.RadioButtonMatrix != null && this.RadioButtonMatrix.Count > 0)
            {
                writer.WriteAttributeString(attributeName, this.RadioButtonMatrix.ToString());
                return;
            }
            if (fieldName.Equals("Rdbg"))
            {
                writer.WriteAttributeString(attributeName, this._Rdbg.ToString());
                return;
            }
            if (fieldName.Equals("Select"))
            {
                writer.WriteAttributeString(attributeName, this._Select.ToString());
                return;
            }

            if (this.SelectMultiple != null && fieldName.Equals("SelectMultiple"))
            {
                writer.WriteAttributeString(attributeName, this._SelectMultiple.ToString());
                return;
            }
            if (fieldName.Equals("TextBox"))
            {
                if (this.TextBox != null)
                {
                    writer.WriteAttributeString(attributeName, this.TextBox.ToString());
                }
                return;
            }
        }

        /// <summary>
        /// Serializes the specified field as a xml element.
        /// This method is called when serializing Xml Elements.
        /// </summary>
        /// <param name="writer">The writer.</param>
        /// <param name="fieldName">Name of the field.</param>
        /// <param name="elementName">Name of the element.</param>
        protected override void SerializeFieldAsXmlElement(System.Xml.XmlWriter writer, ElementXmlSerializationConfig elemConfig, string fieldName, string elementName)
        {
            if (fieldName.Equals("CheckBox"))
            {
                writer.WriteElementString(elementName, this.CheckBox.ToString());
                return;
            }

            if (fieldName.Equals("CheckBoxMatrix") && this.CheckBoxMatrix != null && this.CheckBoxMatrix.Count > 0)
            {
                writer.WriteStartElement(elementName);
                this.CheckBoxMatrix.ToXml(writer, elemConfig);
                writer.WriteEndElement();
                return;
            }
            if (fieldName.Equals("RadioButton"))
            {
                writer.WriteElementString(elementName, this.RadioButton.ToString());
                return;
            }

            if (fieldName.Equals("RadioButtonMatrix") && this.RadioButtonMatrix != null && this.RadioButtonMatrix.Count > 0)
            {
                writer.WriteStartElement(elementName);
                this.RadioButtonMatrix.ToXml(writer, elemConfig);
                writer.WriteEndElement();
                return;
            }
            if (fieldName.Equals("Rdbg"))
            {
                writer.WriteElementString(elementName, this.Rdbg.ToString());
                return;
            }
            if (fieldName.Equals("Select"))
            {
                writer.WriteElementString(elementName, this.Select.ToString());
                return;
            }

            if (this.SelectMultiple != null && fieldName.Equals("SelectMultiple")) 
            {
                writer.WriteStartElement(elementName);
                foreach (Int64 value in this.SelectMultiple)
                {
                    writer.WriteElementString("Item", value.ToString());
                }
                writer.WriteEndElement();
                return;
            }
            if (fieldName.Equals("TextBox"))
            {
                if (this.TextBox != null)
                {
                    writer.WriteElementString(elementName, this.TextBox.ToString());
                }
                return;
            }
        }

        /// <summary>
        /// Serializes the specified field as xml element extended.
        /// </summary>
        /// <param name="aggregatedEntities">The aggregated entities.</param>
        /// <param name="currentPath">The current path.</param>
        /// <param name="writer">The writer.</param>
        /// <param name="fieldName">Name of the field.</param>
        /// <param name="elementName">Name of the element.</param>
        protected override void SerializeFieldAsXmlElementExtended(Dictionary<string, BaseEntityToSerialize> aggregatedEntities, string currentPath, System.Xml.XmlWriter writer, ElementXmlSerializationConfig elemConfig, string fieldName, string elementName)
        {
            if (fieldName.Equals("CheckBox"))
            {
                writer.WriteElementString(elementName, this.CheckBox.ToString());
                return;
            }

            if (fieldName.Equals("CheckBoxMatrix") && this.CheckBoxMatrix != null && this.CheckBoxMatrix.Count > 0)
            {
                writer.WriteStartElement(elementName);
                this.CheckBoxMatrix.ToXml(writer, elemConfig);
                writer.WriteEndElement();
                return;
            }
            if (fieldName.Equals("RadioButton"))
            {
                writer.WriteElementString(elementName, this.RadioButton.ToString());
                return;
            }

            if (fieldName.Equals("RadioButtonMatrix") && this.RadioButtonMatrix != null && this.RadioButtonMatrix.Count > 0)
            {
                writer.WriteStartElement(elementName);
                this.RadioButtonMatrix.ToXml(writer, elemConfig);
                writer.WriteEndElement();
                return;
            }
            if (fieldName.Equals("Rdbg"))
            {
                writer.WriteElementString(elementName, this.Rdbg.ToString());
                return;
            }
            if (fieldName.Equals("Select"))
            {
                writer.WriteElementString(elementName, this.Select.ToString());
                return;
            }

            if (this.SelectMultiple != null && fieldName.Equals("SelectMultiple")) 
            {
                writer.WriteStartElement(elementName);
                foreach (Int64 value in this.SelectMultiple)
                {
                    writer.WriteElementString("Item", value.ToString());
                }
                writer.WriteEndElement();
                return;
            }
            if (fieldName.Equals("TextBox"))
            {
                if (this.TextBox != null)
                {
                    writer.WriteElementString(elementName, this.TextBox.ToString());
                }
                return;
            }
        }

        /// <summary>
        /// Deserializes a inner element from the main entity xml.
        /// </summary>
        /// <param name="reader">The reader.</param>
        /// <param name="fieldName">Name of the field.</param>
        /// <param name="elemConfig">The elem config.</param>
        protected override void DeserializeFieldFromXmlElement(System.Xml.XmlReader reader, string fieldName, ElementXmlSerializationConfig elemConfig)
        {
            if (fieldName.Equals("CheckBox"))
            {
                reader.Read();
                this.CheckBox = (System.Convert.ToBoolean(reader.Value));
                reader.Read();
                return;
            }
            if (fieldName.Equals("CheckBoxMatrix"))
            {
                this.CheckBoxMatrix = new EntityList<ElementsFullSampleCheckBoxMatrixEntity>(reader, elemConfig);
                return;
            }
            if (fieldName.Equals("RadioButton"))
            {
                reader.Read();
                this.RadioButton = (System.Convert.ToInt32(reader.Value));
                reader.Read();
                return;
            }
            if (fieldName.Equals("RadioButtonMatrix"))
            {
                this.RadioButtonMatrix = new EntityList<ElementsFullSampleRadioButtonMatrixEntity>(reader, elemConfig);
                return;
            }
            if (fieldName.Equals("Rdbg"))
            {
                reader.Read();
                this.Rdbg = (System.Convert.ToInt64(reader.Value));
                reader.Read();
                return;
            }
            if (fieldName.Equals("Select"))
            {
                reader.Read();
                this.Select = (System.Convert.ToInt64(reader.Value));
                reader.Read();
                return;
            }
            if (fieldName.Equals("SelectMultiple"))
            {
                if (reader.IsEmptyElement == false)
                {
                    this.SelectMultiple = new CustomList<Int64>();
                    string rootElementName = reader.Name;                    
                    while (reader.Read())
                    {
                        if (reader.Name == rootElementName)
                        break;
                        reader.Read();                        
                        this.SelectMultiple.Add(System.Convert.ToInt64(reader.Value));
                        reader.Read();
                    }                    
                }
            }
            if (fieldName.Equals("TextBox"))
            {
                reader.Read();
                this.TextBox = (reader.Value);
                reader.Read();
                return;
            }
        }
		#endregion

		#region Field Value Get/Set methods
		/// <sumary>
		/// Sets the field value from String parameter.
		/// </sumary>
		/// <param name="fieldName">Field to set the new value</param>
		/// <param name="fieldValue">Field new value</param>
		public override void SetFieldValue(String fieldName, String fieldValue)
		{
			if (fieldName.Equals("CheckBox"))
			{
				this._CheckBox = System.Convert.ToBoolean(fieldValue);
				return;
			}
			else if (fieldName.Equals("CheckBoxMatrix"))
			{
				throw new System.NotSupportedException("Cannot set the value of the composition field named \"CheckBoxMatrix\" from a String because its not supported!");
			}
			else if (fieldName.Equals("RadioButton"))
			{
				this._RadioButton = System.Convert.ToInt32(fieldValue);
				return;
			}
			else if (fieldName.Equals("RadioButtonMatrix"))
			{
				throw new System.NotSupportedException("Cannot set the value of the composition field named \"RadioButtonMatrix\" from a String because its not supported!");
			}
			else if (fieldName.Equals("Rdbg"))
			{
				this._Rdbg = System.Convert.ToInt64(fieldValue);
				return;
			}
			else if (fieldName.Equals("Select"))
			{
				this._Select = System.Convert.ToInt64(fieldValue);
				return;
			}
			else if (fieldName.Equals("SelectMultiple"))
			{
				throw new System.NotImplementedException("Cannot set the value of the field \"SelectMultiple\" from string because its a List attribute!");
			}
			else if (fieldName.Equals("TextBox"))
			{
				this._TextBox = fieldValue;
				return;
			}
		}

		/// <sumary>
		/// Sets the Aggregation value from a String parameter.
		/// </sumary>
		/// <param name="fieldName">Aggregation field to set the new value</param>
		/// <param name="value">Aggregation field new value</param>
		public override void SetAggregationValue(String fieldName, BaseEntity value)
		{
			throw new System.NotSupportedException(String.Format("Unknown Aggregation field: {0}!", fieldName));
		}

		/// <summary>
		/// Gets the available aggregation information.
		/// </summary>
		/// <returns>Returns 0 or more aggregation properties.</returns>
		public override List<AggregationPropertyInformation> GetAggregationsInfo()
		{
			List<AggregationPropertyInformation> output = new List<AggregationPropertyInformation>();
			return output;
		}

		#endregion

		#region Cascade Mark as new

        public override void MarkCompositionsNew(bool deep)
        {
	        foreach (ElementsFullSampleCheckBoxMatrixEntity entity2 in this.CheckBoxMatrix)
	        {
	            entity2.MarkNew(deep);
            }
	        foreach (ElementsFullSampleRadioButtonMatrixEntity entity2 in this.RadioButtonMatrix)
	        {
	            entity2.MarkNew(deep);
            }
        }
		#endregion

		#region Xml Configurations
		/// <summary>
		/// Gets the default XML serialization configuration defined in a centralized location.
		/// This allows for the use of the same configuration in multi-points inside the entity class.
		/// </summary>
		public override XmlSerializationConfig GetDefaultXmlSerializationConfiguration()
		{
			if (ElementsFullSampleGridEntityGenerated._defaultXmlConfig == null)
			{
				lock (_xmlConfigLockObj)
				{
					if (ElementsFullSampleGridEntityGenerated._defaultXmlConfig == null)
					{
						XmlSerializationConfig config = new XmlSerializationConfig();
						AttributeXmlSerializationConfig attConfig = new AttributeXmlSerializationConfig();
						ElementXmlSerializationConfig elemConfig = new ElementXmlSerializationConfig();
						config.AddFieldSerialization("Id", attConfig);
						config.AddFieldSerialization("VersionNumber", attConfig);
						config.AddFieldSerialization("CheckBox", attConfig);
						config.AddFieldSerialization("CheckBoxMatrix", elemConfig);
						config.AddFieldSerialization("RadioButton", attConfig);
						config.AddFieldSerialization("RadioButtonMatrix", elemConfig);
						config.AddFieldSerialization("Rdbg", attConfig);
						config.AddFieldSerialization("Select", attConfig);
						config.AddFieldSerialization("SelectMultiple", elemConfig);
						config.AddFieldSerialization("TextBox", attConfig);
						ElementsFullSampleGridEntityGenerated._defaultXmlConfig = config;
					}
				}
			}
			return ElementsFullSampleGridEntityGenerated._defaultXmlConfig;
		}
		#endregion

		#region Equals methods
		/// <summary>
		/// Indicates whether the current object is equal to another object of the same type.
		/// </summary>
		public override bool Equals(object other)
		{
			return other is ElementsFullSampleGridEntity && this.Equals((ElementsFullSampleGridEntity) other, null);
		}


		/// <summary>
		/// Returns a hash code for this <see cref="T:System.Object"></see>.
		/// </summary>
		public override int GetHashCode()
		{
			return base.GetHashCode();
		}

		/// <summary>
		/// Indicates whether the current object is equal to another object of the same type.
		/// </summary>
		public bool Equals(ElementsFullSampleGridEntity other, BaseEntityComparisonOptionsCollection compareOptionsList)
		{
			return this.Equals(other, compareOptionsList, null);
		}

		/// <summary>
		/// Indicates whether the current object is equal to another object of the same type.
		/// </summary>
		public bool Equals(ElementsFullSampleGridEntity other, BaseEntityComparisonOptionsCollection compareOptionsList, BaseEntityComparisonOptionsShouldCompareObjectsHandler compareHandler)
		{
			bool output = true;
			if (compareHandler == null || compareHandler(this, other))
			{
				if (other != null)
				{
					BaseEntityComparisonOptions compareOptions = compareOptionsList == null ? null : compareOptionsList.GetOptionsForType(this.GetType());
					bool compareAll = (compareOptions == null) || compareOptions.CompareAllValues;

					if (output)
					{
						if (compareOptions == null || compareOptions.ShouldCompare("CheckBox"))
						{
							output = this.CheckBox.Equals(other.CheckBox);
						}
					}

					if (output)
					{
						if (compareOptions == null || compareOptions.ShouldCompare("CheckBoxMatrix"))
						{
							if(other.CheckBoxMatrix == null && this.CheckBoxMatrix == null)
							{
								output = true;
							}
							else if(this.CheckBoxMatrix != null && other.CheckBoxMatrix != null)
							{
								if(this.CheckBoxMatrix.Count == other.CheckBoxMatrix.Count)
								{
									for(int i = 0; output && i < this.CheckBoxMatrix.Count; i++)
									{
										if(this.CheckBoxMatrix[i] == null && other.CheckBoxMatrix[i] == null)
										{
											output = true;
										}
										else if(this.CheckBoxMatrix[i] != null && other.CheckBoxMatrix[i] != null)
										{
											output = this.CheckBoxMatrix[i].Equals(other.CheckBoxMatrix[i], compareOptionsList, compareHandler);
										}
										else
										{
											output = false;
										}
									}
								}
								else
								{
									output = false;
								}
							}
							else
							{
								output = false;
							}
						}
					}

					if (output)
					{
						if (compareAll)
						{
							if (compareOptions == null || compareOptions.ShouldCompare("Id"))
							{
								output = this.Id.Equals(other.Id);
							}
						}
					}

					if (output)
					{
						if (compareOptions == null || compareOptions.ShouldCompare("RadioButton"))
						{
							output = this.RadioButton.Equals(other.RadioButton);
						}
					}

					if (output)
					{
						if (compareOptions == null || compareOptions.ShouldCompare("RadioButtonMatrix"))
						{
							if(other.RadioButtonMatrix == null && this.RadioButtonMatrix == null)
							{
								output = true;
							}
							else if(this.RadioButtonMatrix != null && other.RadioButtonMatrix != null)
							{
								if(this.RadioButtonMatrix.Count == other.RadioButtonMatrix.Count)
								{
									for(int i = 0; output && i < this.RadioButtonMatrix.Count; i++)
									{
										if(this.RadioButtonMatrix[i] == null && other.RadioButtonMatrix[i] == null)
										{
											output = true;
										}
										else if(this.RadioButtonMatrix[i] != null && other.RadioButtonMatrix[i] != null)
										{
											output = this.RadioButtonMatrix[i].Equals(other.RadioButtonMatrix[i], compareOptionsList, compareHandler);
										}
										else
										{
											output = false;
										}
									}
								}
								else
								{
									output = false;
								}
							}
							else
							{
								output = false;
							}
						}
					}

					if (output)
					{
						if (compareOptions == null || compareOptions.ShouldCompare("Rdbg"))
						{
							output = this.Rdbg.Equals(other.Rdbg);
						}
					}

					if (output)
					{
						if (compareOptions == null || compareOptions.ShouldCompare("Select"))
						{
							output = this.Select.Equals(other.Select);
						}
					}

					if (output)
					{
						if (compareOptions == null || compareOptions.ShouldCompare("SelectMultiple"))
						{
							if (other.SelectMultiple == null && this.SelectMultiple == null)
							{
								output = true;
							}
							else if (this.SelectMultiple != null && other.SelectMultiple != null && this.SelectMultiple.Count == other.SelectMultiple.Count)
							{
								for (int i = 0; output && i < this.SelectMultiple.Count; i++)
								{
									output = this.SelectMultiple[i].Equals(other.SelectMultiple[i]);
								}
							}
							else
							{
								output = false;
							}
						}
					}

					if (output)
					{
						if (compareOptions == null || compareOptions.ShouldCompare("TextBox"))
						{
							{
								if (other.TextBox == null && this.TextBox == null)
								{
									output = true;
								}
								else if (this.TextBox != null && other.TextBox != null)
								{
									output = this.TextBox.Equals(other.TextBox);
								}
								else
								{
									output = false;
								}
							}
						}
					}
				}
				else
				{
					output = false;
				}
			}
			return output;
		}
		#endregion

		#region Repository Methods

		/// <summary>
		/// Gets the repository object to use in calls for this EntityBase. The use of repositories allows for context-isolation in test scenarios and different data-sources from just the database.
		/// </summary>
		public override Repository GetRepository()
		{
			return ElementsFullSampleGridEntityGenerated.Repository;
		}
		#endregion

		#region Merge Methods
		public override bool AutoMergeIsPossible(BaseEntity entity)
		{
			ElementsFullSampleGridEntity serverVersion = (ElementsFullSampleGridEntity) entity;

			if (base.DirtyProperties != null && base.DirtyProperties.Keys.Count > 0)
			{
				foreach (string propertyName in base.DirtyProperties.Keys)
				{
					switch(propertyName)
					{
						case "CheckBox":
							if (!base.GetPersistenceValue("CheckBox").Equals(serverVersion.CheckBox))
							{
								return false;
							}
							break;
						case "RadioButton":
							if (!base.GetPersistenceValue("RadioButton").Equals(serverVersion.RadioButton))
							{
								return false;
							}
							break;
						case "Rdbg":
							if (!base.GetPersistenceValue("Rdbg").Equals(serverVersion.Rdbg))
							{
								return false;
							}
							break;
						case "Select":
							if (!base.GetPersistenceValue("Select").Equals(serverVersion.Select))
							{
								return false;
							}
							break;
						case "SelectMultiple":
							if (!object.Equals(base.GetPersistenceValue("SelectMultiple"), serverVersion.SelectMultiple))
							{
								return false;
							}
							break;
						case "TextBox":
							if (!object.Equals(base.GetPersistenceValue("TextBox"), serverVersion.TextBox))
							{
								return false;
							}
							break;
					}
				}
			}
			return true;
		}

		public override void MergeVersions(BaseEntity entity)
		{
			ElementsFullSampleGridEntity serverVersion = (ElementsFullSampleGridEntity) entity;
			if (DirtyProperties == null || !DirtyProperties.ContainsKey("CheckBox")) this.CheckBox = serverVersion.CheckBox;
			if (DirtyProperties == null || !DirtyProperties.ContainsKey("RadioButton")) this.RadioButton = serverVersion.RadioButton;
			if (DirtyProperties == null || !DirtyProperties.ContainsKey("Rdbg")) this.Rdbg = serverVersion.Rdbg;
			if (DirtyProperties == null || !DirtyProperties.ContainsKey("Select")) this.Select = serverVersion.Select;
			if (DirtyProperties == null || !DirtyProperties.ContainsKey("SelectMultiple")) this.SelectMultiple = serverVersion.SelectMultiple;
			if (DirtyProperties == null || !DirtyProperties.ContainsKey("TextBox")) this.TextBox = serverVersion.TextBox;
			this.VersionNumber = serverVersion.VersionNumber;
		}
		#endregion

		#region Inner Classes Persistence Methods
		protected override void OnAfterPersist()
		{
			base.OnAfterPersist();
			if (this.CheckBoxMatrixFilled)
			{
				foreach (ElementsFullSampleCheckBoxMatrixEntity childEntity in this.CheckBoxMatrix)
				{
					childEntity.IsDirty = false;
					childEntity.AfterPersist();
				}
			}
			if (this.CheckBoxMatrixRemovedIdsFilled && this.CheckBoxMatrix.RemovedIds != null)
			{
				this.CheckBoxMatrix.RemovedIds.Clear();
			}	
			if (this.RadioButtonMatrixFilled)
			{
				foreach (ElementsFullSampleRadioButtonMatrixEntity childEntity in this.RadioButtonMatrix)
				{
					childEntity.IsDirty = false;
					childEntity.AfterPersist();
				}
			}
			if (this.RadioButtonMatrixRemovedIdsFilled && this.RadioButtonMatrix.RemovedIds != null)
			{
				this.RadioButtonMatrix.RemovedIds.Clear();
			}	
		}
		#endregion
        #region Validate methods


        /// <summary>
        ///	Validate Entity instance.
        /// </summary>
        /// <remarks>
        /// Throws EntityValidationException if invalid values are assigned to the fields.
        /// </remarks>
        public virtual void Validate()
        {
        
        }
        #endregion
	}
}
