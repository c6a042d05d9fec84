using System;
using System.Data;
using System.Text;
using System.Data.SqlClient;
using System.Xml.Serialization;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;
using Fenlalio.CommonLibrary.Serialization;
using System.Transactions;
using System.CodeDom.Compiler;
using AlraBex.Entities.ModelTests;
namespace AlraBex.Entities.ModelTests
{


	[Serializable]
	[GeneratedCode("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
	[BaseEntityMetaData(TypeCode = -703140298, XmlElementName = CLASS_NAME)]
	public abstract class IndexEntityGenerated : BaseEntity { 

        #region CONSTANTS

		/// <summary>AlraBex.Entities.ModelTests.IndexEntity, the full name of this class</summary>		
		public new const string CLASS_NAME = "AlraBex.Entities.ModelTests.IndexEntity";		
		
		/// <summary>IndexEntity, the name of this class</summary>		
		public new const string ENTITY_NAME = "IndexEntity";	
	
        #endregion


		#region CONSTRUCTORS
		private static object _xmlConfigLockObj = new object(); 
		private static XmlSerializationConfig _defaultXmlConfig = null; 
		private static string dataBaseName = "MDATests";
        #endregion

			
		#region INTERNAL VARIABLES	
		private string _TextAtt;
		private int _IntegerAtt;
		private decimal _DecimalAtt;
		private bool _BooleanAtt;
		private SimpleEnumEnum _EnumAtt;
		private DateTime _DateAtt;
		private MultiLanguageAttribute<string> _MultiLangAtt;
		private EntityList<SimpleEntity> _SimpleCompositionOne2Many;
		private string _DefaultLanguage;
		private static IndexEntityRepository repository;
		
		#endregion

		#region PROPERTIES
	
		/// <summary>AlraBex.Entities.ModelTests.IndexEntity, the full name of this class</summary>		
	    public override string ClassName
	    {
			get
			{ 
				return CLASS_NAME;
	    	}
        }
		
		/// <summary>IndexEntity, the name of this class</summary>		
		public override string EntityName
	    {
			get
			{ 
				return ENTITY_NAME;
	    	}
        }


		
		///<Summary>
		/// The TextAtt
		///</Summary>		
		public virtual  string  TextAtt
		{
			get 
			{ 
				return _TextAtt;				
		    }
			
			
			set
			{
				if (! this.CompareProperty(this._TextAtt, value))
				{
					// Add the old value to the list of persistence values for serialization							
					base.AddPersistenceValue("TextAtt", _TextAtt);					
					this._TextAtt = value;
					
				}
			}
			
		}
		
		///<Summary>
		/// The IntegerAtt
		///</Summary>		
		public virtual  int  IntegerAtt
		{
			get 
			{ 
				return _IntegerAtt;				
		    }
			
			
			set
			{
				if (! this.CompareProperty(this._IntegerAtt, value))
				{
					// Add the old value to the list of persistence values for serialization							
					base.AddPersistenceValue("IntegerAtt", _IntegerAtt);					
					this._IntegerAtt = value;
					
				}
			}
			
		}
		
		///<Summary>
		/// The DecimalAtt
		///</Summary>		
		public virtual  decimal  DecimalAtt
		{
			get 
			{ 
				return _DecimalAtt;				
		    }
			
			
			set
			{
				if (! this.CompareProperty(this._DecimalAtt, value))
				{
					// Add the old value to the list of persistence values for serialization							
					base.AddPersistenceValue("DecimalAtt", _DecimalAtt);					
					this._DecimalAtt = value;
					
				}
			}
			
		}
		
		///<Summary>
		/// The BooleanAtt
		///</Summary>		
		public virtual  bool  BooleanAtt
		{
			get 
			{ 
				return _BooleanAtt;				
		    }
			
			
			set
			{
				if (! this.CompareProperty(this._BooleanAtt, value))
				{
					// Add the old value to the list of persistence values for serialization							
					base.AddPersistenceValue("BooleanAtt", _BooleanAtt);					
					this._BooleanAtt = value;
					
				}
			}
			
		}
		
		///<Summary>
		/// The EnumAtt
		///</Summary>		
		public virtual  SimpleEnumEnum  EnumAtt
		{
			get 
			{ 
				return _EnumAtt;				
		    }
			
			
			set
			{
				if (! this.CompareProperty(this._EnumAtt, value))
				{
					// Add the old value to the list of persistence values for serialization							
					base.AddPersistenceValue("EnumAtt", _EnumAtt);					
					this._EnumAtt = value;
					
				}
			}
			
		}
		
		///<Summary>
		/// The DateAtt
		///</Summary>		
		public virtual  DateTime  DateAtt
		{
			get 
			{ 
				return _DateAtt;				
		    }
			
			
			set
			{
				if (! this.CompareProperty(this._DateAtt, value))
				{
					// Add the old value to the list of persistence values for serialization							
					base.AddPersistenceValue("DateAtt", _DateAtt);					
					this._DateAtt = value;
					
				}
			}
			
		}
		
		///<Summary>
		/// The MultiLangAtt
		///</Summary>		
		public virtual  MultiLanguageAttribute<string>  MultiLangAtt
		{
			get 
			{ 
				if ((! this.IsNew) && _MultiLangAtt != null && (!_MultiLangAtt.HasValues))
				{
					_MultiLangAtt.Values = ((IndexEntityRepository) Repository).LoadResources(((IndexEntity)this), "MultiLangAtt");
					_MultiLangAtt.BecameDirty += delegate(Object o, EventArgs e)
					{
						this.AddPersistenceValue("MultiLangAtt", _MultiLangAtt);						
					};
				}
				return _MultiLangAtt;				
		    }
			
			
			set
			{
				if (! this.CompareProperty(this._MultiLangAtt, value))
				{
					// Add the old value to the list of persistence values for serialization							
					if (value == null || (_MultiLangAtt == null && value != null))
					{	
					    base.AddPersistenceValue("MultiLangAtt", _MultiLangAtt);
					}		
					else 
					{
						base.AddPersistenceValue("MultiLangAtt", _MultiLangAtt);
						value.BecameDirty += delegate(Object o, EventArgs e)
						{
							this.AddPersistenceValue("MultiLangAtt", _MultiLangAtt);							
						};
					}
					
					this._MultiLangAtt = value;
					
				}
			}
			
		}
							
		/// <summary>
		/// Gets a list of SimpleEntity objects related to this object.
		/// Intially empty returned if the Id is negative. Retrieves from database and initializes the list if Id is positive.
        /// Backing store of the SimpleCompositionOne2Many property. Use instead of the property to avoid dynamic lazy loading.
        /// </summary> 
		[XmlIgnore]	
		public virtual EntityList<SimpleEntity> SimpleCompositionOne2Many
		{
			get
			{
				if (this._SimpleCompositionOne2Many == null)
				{					
					if (this.IsNew || this.Id <= 0 || this.RuntimeState == BaseEntityStateEnum.Delete)
					{
						this._SimpleCompositionOne2Many = new EntityList<SimpleEntity>(new List<SimpleEntity>(),0, int.MaxValue);
					}
                    else if (this.Id > 0)
                    {
                        this._SimpleCompositionOne2Many = SimpleEntity.Repository.ByIndexEntitySimpleCompositionOne2Many(this.Id);                        
						foreach (SimpleEntity item  in  this._SimpleCompositionOne2Many)
                        {
                            item.IndexEntitySimpleCompositionOne2Many = ((IndexEntity)(this));
                        }
                    }


					this._SimpleCompositionOne2Many.AddedItem += OnSimpleEntityAddedToSimpleCompositionOne2Many;
					this._SimpleCompositionOne2Many.RemovedItem += OnSimpleEntityRemovedFromSimpleCompositionOne2Many;
								
				}
				return this._SimpleCompositionOne2Many;							
			}
			
			set
			{
				if (this._SimpleCompositionOne2Many != value)
				{
					if (this._SimpleCompositionOne2Many != null)
					{
						this._SimpleCompositionOne2Many.AddedItem -= OnSimpleEntityAddedToSimpleCompositionOne2Many;
						this._SimpleCompositionOne2Many.RemovedItem -= OnSimpleEntityRemovedFromSimpleCompositionOne2Many;
						foreach (SimpleEntity item in this._SimpleCompositionOne2Many)
						{
                            item.IndexEntitySimpleCompositionOne2Many = null;
						}
					}
					
					this._SimpleCompositionOne2Many = value;
					
					if (this._SimpleCompositionOne2Many != null)
					{
						this._SimpleCompositionOne2Many.AddedItem += OnSimpleEntityAddedToSimpleCompositionOne2Many;
						this._SimpleCompositionOne2Many.RemovedItem += OnSimpleEntityRemovedFromSimpleCompositionOne2Many;
						foreach (SimpleEntity item in this._SimpleCompositionOne2Many)
						{
                            item.IndexEntitySimpleCompositionOne2Many = ((IndexEntity)(this));
						}
					}
					
				}
			}			
		}
		
		protected virtual void OnSimpleEntityAddedToSimpleCompositionOne2Many(CustomListEventArgs<SimpleEntity> args)
        {		    
				args.Item.IndexEntitySimpleCompositionOne2Many = ((IndexEntity)(this));
		}

		protected virtual void OnSimpleEntityRemovedFromSimpleCompositionOne2Many(CustomListEventArgs<SimpleEntity> args)
        {		    
				args.Item.IndexEntitySimpleCompositionOne2Many = null;
		}

		/// <summary>
		/// Indicates wheter the SimpleCompositionOne2Many list is empty, should avoid db querying if isNew property is true
		/// </summary>		
       	public virtual bool SimpleCompositionOne2ManyFilled
		{	
			get 
			{	 
				return this._SimpleCompositionOne2Many != null && this._SimpleCompositionOne2Many.Count > 0;
			}
		}
		
		/// <summary>
		/// Indicates wheter the SimpleCompositionOne2ManyRemovedIds list is empty
		/// </summary>
		public virtual bool SimpleCompositionOne2ManyRemovedIdsFilled
		{
			get
			{
				return (this._SimpleCompositionOne2Many != null) && (this._SimpleCompositionOne2Many.RemovedIds.Count > 0);
			}
		}
		
		
		///<Summary>
		/// The DefaultLanguage
		///</Summary>		
		public virtual  string DefaultLanguage
		{
			get 
			{ 
				return _DefaultLanguage;				
		    }
			
			
			set
			{
				if (! this.CompareProperty(this._DefaultLanguage, value))
				{
					// Add the old value to the list of persistence values for serialization							
					base.AddPersistenceValue("DefaultLanguage", _DefaultLanguage);					
					this._DefaultLanguage = value;
					
				}
			}
			
		}
		
		
		/// <summary>
		/// True if multi language attributes are present
		/// </summary>
		public override bool HasMultiLanguageAttributes
		{
			get
			{
				return true;
			}
		}

		/// <summary>
		/// Code uniquely identifying the entity
		/// </summary>
		public override string GetEntityUniqueCode
		{
			get
			{
				return Id.ToString();
			}
		}
		#endregion

		#region BASE ENTITY IMPLEMENTATION
		/// <summary>
        /// Returns the IndexEntityRepository
        /// </summary>   		
		public new static IndexEntityRepository Repository
		{
            get
            {
                if (repository == null)
                {
                    lock(typeof(IndexEntity))
                    { 
                        if (repository== null)
                        {  
                            IndexEntityRepository newRepository = new IndexEntityRepository(dataBaseName);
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

		/// <summary>
		/// Persists (either saves or updates) the IndexEntity
		/// </summary>
		public override void Persist()
		{		
			using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required, BaseEntity.DefaultTransactionOptions))
			{
				IndexEntity.Repository.Save(((IndexEntity)(this)));				
				OnAfterPersist();							
				ts.Complete();
			}
		}

		/// <summary>
		/// Deletes the IndexEntity from the database, maintaining all dependencies
		/// </summary>
		public override void Delete()
	    {
			using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required, BaseEntity.DefaultTransactionOptions))
			{		                  
			    IndexEntity.Repository.Delete(((IndexEntity)(this)));
				OnAfterPersist();				
				ts.Complete();
			}	    
	    }

		/// <summary>
		/// Creates a deep (by value) copy of the IndexEntity
		/// </summary>
		public override object Clone()
		{		    
		    return this.Clone(EntityCloneConfiguration.DefaultConfiguration);	    
        }

		/// <summary>
		/// Creates a deep (by value) copy of the IndexEntity
		/// </summary>
		/// <param name="markAsNew">If true, the returned object is marked (through MarkNew method) as new</param>
		public virtual IndexEntity Clone(bool markAsNew)
        {
            return this.Clone(new EntityCloneConfiguration()
            {
                MarkAsNew = markAsNew
            });
		}

		/// <summary>
		/// Creates a deep (by value) copy of the IndexEntity
		/// </summary>				
		public virtual IndexEntity Clone(EntityCloneConfiguration configuration)
		{		   
		    
		    //Create the clone
			IndexEntity clone = new IndexEntity();
			
			if (configuration.CleanParents)
			    configuration.CleanParents = false;
			clone.BooleanAtt = this.BooleanAtt;
			clone.DateAtt = this.DateAtt;
			clone.DecimalAtt = this.DecimalAtt;
			clone.DefaultLanguage = this. DefaultLanguage;
			clone.EnumAtt = this.EnumAtt;
			clone.Id = this.Id;
			clone.IntegerAtt = this.IntegerAtt;
			clone.MultiLangAtt = this.MultiLangAtt;
			if ((this.SimpleCompositionOne2Many != null) && (!configuration.WithoutChilds) && (this.SimpleCompositionOne2Many.Count > 0))
            {
    		    clone.SimpleCompositionOne2Many = new EntityList<SimpleEntity>(new List<SimpleEntity>(),0, int.MaxValue);
                SimpleEntity newElementSimpleCompositionOne2Many;

                foreach (SimpleEntity element in this.SimpleCompositionOne2Many)
                {
                    newElementSimpleCompositionOne2Many = element.Clone(configuration);
                    newElementSimpleCompositionOne2Many.IndexEntitySimpleCompositionOne2Many = clone;
                    clone.SimpleCompositionOne2Many.Add(newElementSimpleCompositionOne2Many);
                }				
            }
			clone.TextAtt = this.TextAtt;
			clone.VersionNumber = this.VersionNumber;					
			
			if (configuration.MarkAsNew)
			{
				clone.MarkNew();
				clone.Id = BaseEntity.GenerateRandomId();
			}
		    return clone;
		}


		/// <summary>
		/// Returns the serialization typecode for the IndexEntity
		/// </summary> 
        public override int GetSerializationTypeCode()
        {
            return -703140298;
        }

		/// <summary>
		/// Returns the XML serialization element name for type IndexEntity
		/// </summary>     
        public override string GetXmlSerializationElementName()
        {
            return CLASS_NAME;
        }



		/// <summary>
		/// Writes the entity's own fields to the underlying binary stream
		/// </summary>
		/// <param name="bw">
		/// The binary stream writer over which to serialize
		/// </param>
        protected override void SerializeFields(System.IO.BinaryWriter bw)
	    {
			//Write BooleanAtt
			bw.Write((short)2);  
			bw.Write(BooleanAtt);				                
			
			//Write DateAtt
			bw.Write((short)10);  
			bw.Write(DateAtt.Ticks);				                
			
			//Write DecimalAtt
			bw.Write((short)11);  
			bw.Write(DecimalAtt);				                
			
			//Write DefaultLanguage		 
				if (DefaultLanguage != null)
				{
				    bw.Write((short)12);  
					bw.Write(DefaultLanguage);
				}
				
			//Write EnumAtt
			bw.Write((short)13);  
			bw.Write(EnumAtt.GetHashCode());				                
			
			//Write IntegerAtt
			bw.Write((short)15);  
			bw.Write(IntegerAtt);				                
			
			//Write MultiLangAtt		 
				if (MultiLangAtt != null)
				{
				    bw.Write((short)16);  
					bw.Write((string)MultiLangAtt);
				}
				
            if (SimpleCompositionOne2Many != null && (SimpleCompositionOne2Many.Count > 0 || (SimpleCompositionOne2Many.RemovedIds != null && SimpleCompositionOne2Many.RemovedIds.Count > 0)))
            {
                bw.Write((short)18);
                int itemsCount = SimpleCompositionOne2Many != null ? SimpleCompositionOne2Many.Count : 0;
                int removedCount = (SimpleCompositionOne2Many != null && SimpleCompositionOne2Many.RemovedIds != null) ? SimpleCompositionOne2Many.RemovedIds.Count : 0;

                bw.Write(itemsCount);
                bw.Write(removedCount);
                for (int i = 0; i < itemsCount; i++)
                    SimpleCompositionOne2Many[i].SerializeToBinary(bw);

                for (int i = 0; i < removedCount; i++)
                    bw.Write(SimpleCompositionOne2Many.RemovedIds[i]);
            }
			//Write TextAtt		 
				if (TextAtt != null)
				{
				    bw.Write((short)19);  
					bw.Write(TextAtt);
				}
				
			//Write the ending token for field serialization			
			bw.Write(GO_TO_BASE_SERIALIZATION_TOKEN);
            base.SerializeFields(bw);
   		}

		/// <summary>
		/// Reads the entity's fields from a binary stream
		/// </summary>
		/// <param name="br">
		/// The binary reading stream
		/// </param>
        protected override void DeserializeFieldsFromBinary(System.IO.BinaryReader br)
		{
		    Int16 tokenForSerialization = br.ReadInt16();
            while (tokenForSerialization != END_OF_OBJECT_SERIALIZATION_TOKEN && tokenForSerialization != END_OF_SERIALIZATION_STREAM_TOKEN)
            {
                if (tokenForSerialization == 0)
                    base.DeserializeFieldsFromBinary(br);      
				else if (tokenForSerialization == 2)
				    BooleanAtt = br.ReadBoolean();
					        
				else if (tokenForSerialization == 10)
				    DateAtt = new DateTime(br.ReadInt64());
					        
				else if (tokenForSerialization == 11)
				    DecimalAtt = br.ReadDecimal();
					        
				else if (tokenForSerialization == 12)
				    DefaultLanguage = br.ReadString();
					        
				else if (tokenForSerialization == 13)
				    EnumAtt = (SimpleEnumEnum)br.ReadInt32();
					        
				else if (tokenForSerialization == 15)
				    IntegerAtt = br.ReadInt32();
					        
				else if (tokenForSerialization == 16)
				    MultiLangAtt = (MultiLanguageAttribute<string>)br.ReadString();
					        
                else if (tokenForSerialization == 18)
                {
                    int itemsCount = br.ReadInt32();
                    int removedCount = br.ReadInt32();                    
                    SimpleCompositionOne2Many = new EntityList<SimpleEntity>(itemsCount);
                    for (int i = 0; i < itemsCount; i++)
                        SimpleCompositionOne2Many.Add(BaseEntityDeserializer.DeserializeFromBinary<SimpleEntity>(br));

                    for (int i = 0; i < removedCount; i++)
                        SimpleCompositionOne2Many.RemovedIds.Add(br.ReadInt64());
                }
				else if (tokenForSerialization == 19)
				    TextAtt = br.ReadString();

                tokenForSerialization = br.ReadInt16();
            }
		}

		/// <summary>
		/// Writes an XML element
		/// </summary>
		/// <param name="writer">The underlying XML writer</param>
		/// <param name="config">The parent configuration for the xml serialization</param>
		/// <param name="fieldName">Actual name of the field to serialize</param>
		/// <param name="attributeName">Name of the attribute to serialize</param>
		protected override void SerializeFieldAsXmlAttribute(System.Xml.XmlWriter writer, AttributeXmlSerializationConfig config, string fieldName, string attributeName)
        {
            if (String.Equals(fieldName, "BooleanAtt"))
            {
                writer.WriteAttributeString(attributeName, BooleanAtt.ToString());
                return;
            }
            if (String.Equals(fieldName, "DateAtt"))
            {
                writer.WriteAttributeString(attributeName, DateAtt.ToString());
                return;
            }
            if (String.Equals(fieldName, "DecimalAtt"))
            {
                writer.WriteAttributeString(attributeName, this._DecimalAtt.ToString("N", CultureHelper.DecimalPlacesConfig));
                return;
            }
            if (String.Equals(fieldName, "DefaultLanguage") && DefaultLanguage != null)
            {
                writer.WriteAttributeString(attributeName, DefaultLanguage.ToString());
                return;
            }
            if (String.Equals(fieldName, "EnumAtt"))
            {
                writer.WriteAttributeString(attributeName, EnumAtt.ToString());
                return;
            }
            if (String.Equals(fieldName, "IntegerAtt"))
            {
                writer.WriteAttributeString(attributeName, this._IntegerAtt.ToString());
                return;
            }
            if (String.Equals(fieldName, "MultiLangAtt") && MultiLangAtt != null)
            {
                writer.WriteAttributeString(attributeName, MultiLangAtt.ToString());
                return;
            }
            if (String.Equals(fieldName, "SimpleCompositionOne2Many") && SimpleCompositionOne2Many != null && SimpleCompositionOne2Many.Count > 0)
            {
                writer.WriteAttributeString(attributeName, SimpleCompositionOne2Many.ToString());
                return;
            }
            if (String.Equals(fieldName, "TextAtt") && TextAtt != null)
            {
                writer.WriteAttributeString(attributeName, TextAtt.ToString());
                return;
            }
        }

		/// <summary>
		/// Writes an XML element in the context of a complex graph xml serialization (composite graph structure or aggregated/referenced meta-data)
		/// </summary>
		/// <param name="aggregatedEntities">The list of aggregated entities that are also being serialized</param>
		/// <param name="currentPath">The current path in the graph, which can be seen as a unique ID for a certain entity</param>
		/// <param name="writer">The underlying XML writer</param>
		/// <param name="config">The parent configuration for the xml serialization</param>
		/// <param name="fieldName">Actual name of the field to serialize</param>
		/// <param name="attributeName">Name of the attribute to serialize</param>
		protected override void SerializeFieldAsXmlAttributeExtended(System.Collections.Generic.Dictionary<String, BaseEntityToSerialize> aggregatedEntities, string currentPath, System.Xml.XmlWriter writer, AttributeXmlSerializationConfig config, string fieldName, string attributeName)
        {
            if (String.Equals(fieldName, "BooleanAtt"))
            {
                writer.WriteAttributeString(attributeName, BooleanAtt.ToString());
                return;
            }
            if (String.Equals(fieldName, "DateAtt"))
            {
                writer.WriteAttributeString(attributeName, DateAtt.ToString());
                return;
            }
            if (String.Equals(fieldName, "DecimalAtt"))
            {
                writer.WriteAttributeString(attributeName, this._DecimalAtt.ToString("N", CultureHelper.DecimalPlacesConfig));
                return;
            }
            if (String.Equals(fieldName, "DefaultLanguage") && DefaultLanguage != null)
            {
                writer.WriteAttributeString(attributeName, DefaultLanguage.ToString());
                return;
            }
            if (String.Equals(fieldName, "EnumAtt"))
            {
                writer.WriteAttributeString(attributeName, EnumAtt.ToString());
                return;
            }
            if (String.Equals(fieldName, "IntegerAtt"))
            {
                writer.WriteAttributeString(attributeName, this._IntegerAtt.ToString());
                return;
            }
            if (String.Equals(fieldName, "MultiLangAtt") && MultiLangAtt != null)
            {
                writer.WriteAttributeString(attributeName, MultiLangAtt.ToString());
                return;
            }
            if (String.Equals(fieldName, "SimpleCompositionOne2Many") && SimpleCompositionOne2Many != null && SimpleCompositionOne2Many.Count > 0)
            {
                writer.WriteAttributeString(attributeName, SimpleCompositionOne2Many.ToString());
                return;
            }
            if (String.Equals(fieldName, "TextAtt") && TextAtt != null)
            {
                writer.WriteAttributeString(attributeName, TextAtt.ToString());
                return;
            }
        }

		/// <summary>
		/// Writes an XML element
		/// </summary>
		/// <param name="writer">The underlying XML writer</param>
		/// <param name="config">The parent configuration for the xml serialization</param>
		/// <param name="fieldName">Actual name of the field to serialize</param>
		/// <param name="elementName">Name of the element to serialize</param>
		protected override void SerializeFieldAsXmlElement(System.Xml.XmlWriter writer, ElementXmlSerializationConfig elemConfig, string fieldName, string elementName)
        {
            if (String.Equals(fieldName, "BooleanAtt"))
            {
                writer.WriteElementString(elementName, BooleanAtt.ToString());
                return;
            }
            if (String.Equals(fieldName, "DateAtt"))
            {
                writer.WriteElementString(elementName, DateAtt.ToString());
                return;
            }
            if (String.Equals(fieldName, "DecimalAtt"))
            {
                writer.WriteElementString(elementName, this._DecimalAtt.ToString("N", CultureHelper.DecimalPlacesConfig));
                return;
            }
            if (String.Equals(fieldName, "DefaultLanguage") && DefaultLanguage != null)
            {
                writer.WriteElementString(elementName, DefaultLanguage.ToString());
                return;
            }
            if (String.Equals(fieldName, "EnumAtt"))
            {
                writer.WriteElementString(elementName, EnumAtt.ToString());
                return;
            }
            if (String.Equals(fieldName, "IntegerAtt"))
            {
                writer.WriteElementString(elementName, IntegerAtt.ToString());
                return;
            }
            if (String.Equals(fieldName, "MultiLangAtt") && MultiLangAtt != null)
            {
                writer.WriteElementString(elementName, MultiLangAtt.ToString());
                return;
            }
            if (String.Equals(fieldName, "SimpleCompositionOne2Many") && SimpleCompositionOne2Many != null && SimpleCompositionOne2Many.Count > 0)
            {
                writer.WriteStartElement(elementName);
                this.SimpleCompositionOne2Many.ToXml(writer, elemConfig);
                writer.WriteEndElement();
                return;
            }
            if (String.Equals(fieldName, "TextAtt") && TextAtt != null)
            {
                writer.WriteElementString(elementName, TextAtt.ToString());
                return;
            }
        }

		/// <summary>
		/// Writes an XML element in the context of a complex graph xml serialization (composite graph structure or aggregated/referenced meta-data)
		/// </summary>
		/// <param name="aggregatedEntities">The list of aggregated entities that are also being serialized</param>
		/// <param name="currentPath">The current path in the graph, which can be seen as a unique ID for a certain entity</param>
		/// <param name="writer">The underlying XML writer</param>
		/// <param name="config">The parent configuration for the xml serialization</param>
		/// <param name="fieldName">Actual name of the field to serialize</param>
		/// <param name="elementName">Name of the element to serialize</param>
		protected override void SerializeFieldAsXmlElementExtended(System.Collections.Generic.Dictionary<String, BaseEntityToSerialize> aggregatedEntities, string currentPath, System.Xml.XmlWriter writer, ElementXmlSerializationConfig elemConfig, string fieldName, string elementName)
        {
            if (String.Equals(fieldName, "BooleanAtt"))
            {
                writer.WriteElementString(elementName, BooleanAtt.ToString());
                return;
            }
            if (String.Equals(fieldName, "DateAtt"))
            {
                writer.WriteElementString(elementName, DateAtt.ToString());
                return;
            }
            if (String.Equals(fieldName, "DecimalAtt"))
            {
                writer.WriteElementString(elementName, this._DecimalAtt.ToString("N", CultureHelper.DecimalPlacesConfig));
                return;
            }
            if (String.Equals(fieldName, "DefaultLanguage") && DefaultLanguage != null)
            {
                writer.WriteElementString(elementName, DefaultLanguage.ToString());
                return;
            }
            if (String.Equals(fieldName, "EnumAtt"))
            {
                writer.WriteElementString(elementName, EnumAtt.ToString());
                return;
            }
            if (String.Equals(fieldName, "IntegerAtt"))
            {
                writer.WriteElementString(elementName, IntegerAtt.ToString());
                return;
            }
            if (String.Equals(fieldName, "MultiLangAtt") && MultiLangAtt != null)
            {
                writer.WriteElementString(elementName, MultiLangAtt.ToString());
                return;
            }
            if (String.Equals(fieldName, "SimpleCompositionOne2Many") && SimpleCompositionOne2Many != null && SimpleCompositionOne2Many.Count > 0)
            {
                writer.WriteStartElement(elementName);
                this.SimpleCompositionOne2Many.ToXml(writer, elemConfig);
                writer.WriteEndElement();
                return;
            }
            if (String.Equals(fieldName, "TextAtt") && TextAtt != null)
            {
                writer.WriteElementString(elementName, TextAtt.ToString());
                return;
            }
        }

		/// <summary>
		/// Reads an xml element (in the default expected format) from a reader
		/// </summary>
		/// <param name="reader">The XML reader, positioned over the element</param>
		/// <param name="fieldName">Name of the field to be read</param>
        protected override void DeserializeFieldFromXmlElement(System.Xml.XmlReader reader, string fieldName, ElementXmlSerializationConfig elemConfig)
        {
            if (String.Equals(fieldName, "BooleanAtt"))
            {
                reader.Read();
                BooleanAtt = Convert.ToBoolean(reader.Value);
                reader.Read();
                return;
            }
			if (String.Equals(fieldName, "DateAtt"))
            {
                reader.Read();
                DateAtt = Convert.ToDateTime(reader.Value);
                reader.Read();
                return;
            }
			if (String.Equals(fieldName, "DecimalAtt"))
            {
                reader.Read();
                DecimalAtt = Convert.ToDecimal(reader.Value, System.Globalization.CultureInfo.InvariantCulture.NumberFormat);
                reader.Read();
                return;
            }
			if (String.Equals(fieldName, "DefaultLanguage"))
            {
                reader.Read();
                DefaultLanguage = reader.Value;
                reader.Read();
                return;
            }
			if (String.Equals(fieldName, "EnumAtt"))
            {
                reader.Read();
                EnumAtt = (SimpleEnumEnum)Enum.Parse(typeof(SimpleEnumEnum), reader.Value);
                reader.Read();
                return;
            }
			if (String.Equals(fieldName, "IntegerAtt"))
            {
                reader.Read();
                IntegerAtt = Convert.ToInt32(reader.Value);
                reader.Read();
                return;
            }
			if (String.Equals(fieldName, "MultiLangAtt"))
            {
                reader.Read();
                MultiLangAtt = (MultiLanguageAttribute<string>)reader.Value;
                reader.Read();
                return;
            }
			if (String.Equals(fieldName, "SimpleCompositionOne2Many"))
            {
                SimpleCompositionOne2Many = new EntityList<SimpleEntity>(reader, elemConfig);                
                return;
            }
			if (String.Equals(fieldName, "TextAtt"))
            {
                reader.Read();
                TextAtt = reader.Value;
                reader.Read();
                return;
            }
            
        }

		/// <summary>
		/// Method used to dinamically set the value of a field
		/// </summary>
		/// <param name="fieldName">The field name</param>
		/// <param name="fieldValue">The field value</param>
        public override void SetFieldValue(string fieldName, string fieldValue)
        {
			if (String.Equals(fieldName, "BooleanAtt"))
            {
                this._BooleanAtt = Convert.ToBoolean(fieldValue);
                return;
            }
            if (String.Equals(fieldName, "DateAtt"))
            {
                this._DateAtt = Convert.ToDateTime(fieldValue);
                return;
            }
            if (String.Equals(fieldName, "DecimalAtt"))
            {
                this._DecimalAtt = Convert.ToDecimal(fieldValue, System.Globalization.CultureInfo.InvariantCulture.NumberFormat);
                return;
            }
            if (String.Equals(fieldName, "DefaultLanguage"))
            {
                this._DefaultLanguage = fieldValue;
                return;
            }
            if (String.Equals(fieldName, "EnumAtt"))
            {
                this._EnumAtt = (SimpleEnumEnum)Enum.Parse(typeof(SimpleEnumEnum), fieldValue);
                return;
            }
            if (String.Equals(fieldName, "IntegerAtt"))
            {
                this._IntegerAtt = Convert.ToInt32(fieldValue);
                return;
            }
            if (String.Equals(fieldName, "MultiLangAtt"))
            {
                this._MultiLangAtt = (MultiLanguageAttribute<string>)fieldValue;
                return;
            }
            if (String.Equals(fieldName, "SimpleCompositionOne2Many"))
            {
                throw new NotSupportedException("Cannot set the value of the composition field named \"SimpleCompositionOne2Many\" from a String because its not supported!");            
            }
            if (String.Equals(fieldName, "TextAtt"))
            {
                this._TextAtt = fieldValue;
                return;
            }
        }

		/// <summary>
		/// Method used to dinamically set the value of the aggregated entity field in the entity
		/// </summary>
		/// <param name="fieldName">The aggregation field name</param>
		/// <param name="value">The aggregated entity</param>
        public override void SetAggregationValue(string fieldName, BaseEntity value)
        {
            throw new NotSupportedException(String.Format("Unknown Aggregation field: {0}!", fieldName));
        }

		/// <summary>
		/// Returns information about the aggregated entities referenced by the current instance
		/// </summary>
		/// <returns>
		/// A list containing the property name, type and related foreign key property 
		/// for each one of the aggragated references this instance maintains
		/// </returns>
        public override List<AggregationPropertyInformation> GetAggregationsInfo()
        {
			List<AggregationPropertyInformation> info = new List<AggregationPropertyInformation>();
			
			return info;
        }

		/// <summary>
		/// Used by the dependancy engine, when marking graph structures of composite objects as new (or not new)
		/// </summary>
		/// <param name="deep">
		/// True to mark the composites as new, false to unmark them as new
		/// </param>
        public override void MarkCompositionsNew(bool deep)
        {
			
			foreach (SimpleEntity item in this.SimpleCompositionOne2Many)
            {
                item.MarkNew(deep);
			}
        }

		/// <summary>
		/// Returns an XmlSerializationConfig for the given entity type
		/// </summary>
		/// <returns>Default XML configuration containing the element and attribute xml serialization</returns>
		public override XmlSerializationConfig GetDefaultXmlSerializationConfiguration()
		{		
			if (_defaultXmlConfig == null)
			{
				
				lock (_xmlConfigLockObj)
				{

					if (_defaultXmlConfig == null)
					{
						//Create the defualt config structure
						XmlSerializationConfig config = new XmlSerializationConfig();
						AttributeXmlSerializationConfig attrKv = new AttributeXmlSerializationConfig();
						ElementXmlSerializationConfig elKV = new ElementXmlSerializationConfig();
					
						config.AddFieldSerialization("Id", attrKv);
						config.AddFieldSerialization("VersionNumber", attrKv);
						config.AddFieldSerialization("BooleanAtt", attrKv);
						config.AddFieldSerialization("DateAtt", attrKv);
						config.AddFieldSerialization("DecimalAtt", attrKv);
						config.AddFieldSerialization("DefaultLanguage", attrKv);
						config.AddFieldSerialization("EnumAtt", attrKv);
						config.AddFieldSerialization("IntegerAtt", attrKv);
						config.AddFieldSerialization("MultiLangAtt", attrKv);
						config.AddFieldSerialization("SimpleCompositionOne2Many", elKV);
						config.AddFieldSerialization("TextAtt", attrKv);
						
						_defaultXmlConfig = config;
					}
				}
			}
			return _defaultXmlConfig;
		}

		/// <summary>
		/// Checks if the IndexEntity is the same as the one passed as a argument
		/// </summary>
		/// <param name="other">
		/// The object to which to compare to
		/// </param>
        public override bool Equals(object other)
        {
			
			return (other is IndexEntity && (this.Equals((IndexEntity)other, null)));
        }

		/// <summary>
		/// Request a hash code for the current entity
		/// </summary>
        public override int GetHashCode()
        {
			
			return base.GetHashCode();
        }



		/// <summary>
		/// Checks if the IndexEntity is the same as the one passed as a argument
		/// </summary>
		/// <param name="other">
		/// The object to which to compare to
		/// </param>
		/// <param name="compareOptionsList">
		/// The comparison object for this instance, containing comparison information
		/// </param>
        public bool Equals(IndexEntity other, BaseEntityComparisonOptionsCollection compareOptionsList)
        {
			return this.Equals(other, compareOptionsList, null);
        }

		/// <summary>
		/// Checks if the IndexEntity is the same as the one passed as a argument
		/// </summary>
		/// <param name="other">
		/// The object to which to compare to
		/// </param>
		/// <param name="compareOptionsList">
		/// The comparison object for this instance, containing comparison information
		/// </param>
		/// <param name="compareHandler">An handler that determines what instances should be compared</param>
        public bool Equals(IndexEntity other, BaseEntityComparisonOptionsCollection compareOptionsList, BaseEntityComparisonOptionsShouldCompareObjectsHandler compareHandler)
        {
			bool equalsResult = true;
			
			if (compareHandler == null || compareHandler(this, other))
			{
	            if (other != null)
	            {
					BaseEntityComparisonOptions compareOptions = compareOptionsList != null ? compareOptionsList.GetOptionsForType(this.GetType()) : null;
					bool shouldCompareId = (compareOptions == null || compareOptions.CompareAllValues);
	
		            if (equalsResult)
		            {
		                if (compareOptions == null || compareOptions.ShouldCompare("BooleanAtt"))
						    equalsResult = this.BooleanAtt.Equals(other.BooleanAtt);
		            }
		            if (equalsResult)
		            {
		                if (compareOptions == null || compareOptions.ShouldCompare("DateAtt"))
						    equalsResult = this.DateAtt.Equals(other.DateAtt);
		            }
		            if (equalsResult)
		            {
		                if (compareOptions == null || compareOptions.ShouldCompare("DecimalAtt"))
						    equalsResult = this.DecimalAtt.Equals(other.DecimalAtt);
		            }
		            if (equalsResult)
					{
		                if (compareOptions == null || compareOptions.ShouldCompare("DefaultLanguage"))
                        {
							if (other.DefaultLanguage == null && this.DefaultLanguage == null)
							    equalsResult = true;
							else if (this.DefaultLanguage != null && other.DefaultLanguage != null)
							    equalsResult = this.DefaultLanguage.Equals(other.DefaultLanguage);
							else
							    equalsResult = false;
						}
					}
		            if (equalsResult)
		            {
		                if (compareOptions == null || compareOptions.ShouldCompare("EnumAtt"))
						    equalsResult = this.EnumAtt.Equals(other.EnumAtt);
		            }
		            if (equalsResult && shouldCompareId)
		            {
		                if (compareOptions == null || compareOptions.ShouldCompare("Id"))
						    equalsResult = this.Id.Equals(other.Id);
		            }
		            if (equalsResult)
		            {
		                if (compareOptions == null || compareOptions.ShouldCompare("IntegerAtt"))
						    equalsResult = this.IntegerAtt.Equals(other.IntegerAtt);
		            }
		            if (equalsResult)
					{
		                if (compareOptions == null || compareOptions.ShouldCompare("MultiLangAtt"))
                        {
							if (other.MultiLangAtt == null && this.MultiLangAtt == null)
							    equalsResult = true;
							else if (this.MultiLangAtt != null && other.MultiLangAtt != null)
							    equalsResult = this.MultiLangAtt.Equals(other.MultiLangAtt);
							else
							    equalsResult = false;
						}
					}
		            if (equalsResult)
					{
		                if (compareOptions == null || compareOptions.ShouldCompare("SimpleCompositionOne2Many"))
                        {
							if (other.SimpleCompositionOne2Many == null && this.SimpleCompositionOne2Many == null)
							    equalsResult = true;//both objects are null
							else if (this.SimpleCompositionOne2Many != null && other.SimpleCompositionOne2Many != null)
							{
							    if (this.SimpleCompositionOne2Many.Count == other.SimpleCompositionOne2Many.Count)
							    {
							        for (int i = 0; equalsResult && i < this.SimpleCompositionOne2Many.Count; i++)
							        {
							            if (this.SimpleCompositionOne2Many[i] == null && other.SimpleCompositionOne2Many[i] == null)
							                equalsResult = true; //both items are null
							            else if (this.SimpleCompositionOne2Many[i] != null && other.SimpleCompositionOne2Many[i] != null)
							                equalsResult = this.SimpleCompositionOne2Many[i].Equals(other.SimpleCompositionOne2Many[i], compareOptionsList, compareHandler);
							            else
							                equalsResult = false; //one of the them is null but the other is not
							        }
							    }
							    else
							        equalsResult = false; //different counts
							}
							else
							    equalsResult = false; //one of the values is null but the other is not
						}
					}
		            if (equalsResult)
					{
		                if (compareOptions == null || compareOptions.ShouldCompare("TextAtt"))
                        {
							if (other.TextAtt == null && this.TextAtt == null)
							    equalsResult = true;
							else if (this.TextAtt != null && other.TextAtt != null)
							    equalsResult = this.TextAtt.Equals(other.TextAtt);
							else
							    equalsResult = false;
						}
					}
				}
	            else
	                equalsResult = false;
			} 
            return equalsResult;
        }

		/// <summary>
		/// Returns the default repository implementation for this entity
		/// </summary>
		/// <returns>
		/// The default repository implementation for this entity
		/// </returns>
        public override Repository GetRepository()
        {
            return IndexEntity.Repository;
        }

		/// <summary>
		/// Returns true if the current entity is possible to be merged to the one passed as an argument
		/// Merge occurs as a fallback mechanism when its not possible to save an entity because it was deleted in the database,
		/// which can occur if a webpage was oppened and the user save the entity after a time of inactivity
		/// </summary>
		/// <param name="entity">The entity into which to merge to</param>
		public override bool AutoMergeIsPossible(BaseEntity entity)
		{
		    IndexEntity other = (IndexEntity)entity;
			
			if (DirtyProperties != null && DirtyProperties.Count > 0)
			{
				foreach (string dirty in DirtyProperties)
				{
					switch(dirty)
					{
						case "BooleanAtt":
						    if (! GetPersistenceValue("BooleanAtt").Equals(other.BooleanAtt))
						        return false;
                            break;
						case "DateAtt":
						    if (! GetPersistenceValue("DateAtt").Equals(other.DateAtt))
						        return false;
                            break;
						case "DecimalAtt":
						    if (! GetPersistenceValue("DecimalAtt").Equals(other.DecimalAtt))
						        return false;
                            break;
						case "DefaultLanguage":
						    if (! object.Equals(GetPersistenceValue("DefaultLanguage"), other.DefaultLanguage))
						        return false;
                            break;
						case "EnumAtt":
						    if (! GetPersistenceValue("EnumAtt").Equals(other.EnumAtt))
						        return false;
                            break;
						case "IntegerAtt":
						    if (! GetPersistenceValue("IntegerAtt").Equals(other.IntegerAtt))
						        return false;
                            break;
						case "MultiLangAtt":
						    if (! object.Equals(GetPersistenceValue("MultiLangAtt"), other.MultiLangAtt))
						        return false;
                            break;
						case "TextAtt":
						    if (! object.Equals(GetPersistenceValue("TextAtt"), other.TextAtt))
						        return false;
                            break;
					}
				}
			}
			return true;
		}

		/// <summary>
		/// Merges the versions from the current object with the one passed as an argument
		/// Merge occurs as a fallback mechanism when its not possible to save an entity because it was deleted in the database,
		/// which can occur if a webpage was oppened and the user save the entity after a time of inactivity
		/// </summary>
		/// <param name="entity">The entity with which to be merged</param>
		public override void MergeVersions(BaseEntity entity)
		{
		    IndexEntity other = (IndexEntity)entity;
			if (DirtyProperties == null || !DirtyProperties.ContainsKey("BooleanAtt")) this.BooleanAtt = other.BooleanAtt;
			if (DirtyProperties == null || !DirtyProperties.ContainsKey("DateAtt")) this.DateAtt = other.DateAtt;
			if (DirtyProperties == null || !DirtyProperties.ContainsKey("DecimalAtt")) this.DecimalAtt = other.DecimalAtt;
			if (DirtyProperties == null || !DirtyProperties.ContainsKey("DefaultLanguage")) this.DefaultLanguage = other.DefaultLanguage;
			if (DirtyProperties == null || !DirtyProperties.ContainsKey("EnumAtt")) this.EnumAtt = other.EnumAtt;
			if (DirtyProperties == null || !DirtyProperties.ContainsKey("IntegerAtt")) this.IntegerAtt = other.IntegerAtt;
			if (DirtyProperties == null || !DirtyProperties.ContainsKey("MultiLangAtt")) this.MultiLangAtt = other.MultiLangAtt;
			if (DirtyProperties == null || !DirtyProperties.ContainsKey("TextAtt")) this.TextAtt = other.TextAtt;
			
			this.VersionNumber = other.VersionNumber;
		}
		
		/// <summary>
		/// Event triggered by the method <see cref="BaseEntity.AfterPersist"/>. Use this method instead of the AfterPersist() 
		/// in order to maintain the aftersave/postsave logic in one place
		/// </summary>
		protected override void OnAfterPersist()
		{
		    base.OnAfterPersist();
			
			if (this.SimpleCompositionOne2ManyFilled)
			{
			    foreach (SimpleEntity item in this.SimpleCompositionOne2Many)
			    {
			        item.IsDirty = false;
			        item.AfterPersist();
			    }
			}
			
			if (this.SimpleCompositionOne2ManyRemovedIdsFilled && this.SimpleCompositionOne2Many.RemovedIds != null)
			    this.SimpleCompositionOne2Many.RemovedIds.Clear();
		}
		
		/// <summary>
		/// Fills the current instance with the values from the data reader
		/// </summary>
		/// <param name="dr">
		/// The data access layer data reader - it could be an select recordset
		/// </param>
		protected override void FillInternal(IDataReader dr)
		{

            base.FillInternal(dr);

			if (!dr.IsDBNull(dr.GetOrdinal("BooleanAtt")))
                _BooleanAtt = BaseEntity.GetBoolean(dr, "BooleanAtt");
            
			if (!dr.IsDBNull(dr.GetOrdinal("DateAtt")))
                _DateAtt = BaseEntity.GetDateTime(dr, "DateAtt");
            
			if (!dr.IsDBNull(dr.GetOrdinal("DecimalAtt")))
                _DecimalAtt = BaseEntity.GetDecimal(dr, "DecimalAtt");
            
			if (!dr.IsDBNull(dr.GetOrdinal("DefaultLanguage")))
                _DefaultLanguage = BaseEntity.GetString(dr, "DefaultLanguage");
            
			if (!dr.IsDBNull(dr.GetOrdinal("EnumAtt")))
                _EnumAtt = (SimpleEnumEnum)BaseEntity.GetInt32(dr, "EnumAtt");
            
			if (!dr.IsDBNull(dr.GetOrdinal("IntegerAtt")))
                _IntegerAtt = BaseEntity.GetInt32(dr, "IntegerAtt");
            
			if (!dr.IsDBNull(dr.GetOrdinal("MultiLangAtt")))
                _MultiLangAtt = new MultiLanguageAttribute<string>(System.Globalization.CultureInfo.GetCultureInfo(BaseEntity.GetString(dr, "DefaultLanguage")));
            
			if (!dr.IsDBNull(dr.GetOrdinal("TextAtt")))
                _TextAtt = BaseEntity.GetString(dr, "TextAtt");
            
		}

		
		
		public static bool IsIndexable { get { return true; } }
		
		
        public override string GetIndexRawData()
		{
            StringBuilder index = new StringBuilder();
		    index.Append(TextAtt);			
            return index.ToString().Trim();
		}

        /// <summary>
        /// Gets a list of the multilanguage entries for the current entity
        /// </summary>
        public override List<MultiLanguageEntry> GetMultiLanguageEntries()
        {
            List<MultiLanguageEntry> entries = new List<MultiLanguageEntry>();
            if (MultiLangAtt != null)
            {
                MultiLanguageEntry entry;

                                
		        //MultiLanguage Fields
		        foreach (KeyValuePair<System.Globalization.CultureInfo, string> item in MultiLangAtt.Values)
		        {
		            entry = new MultiLanguageEntry();
		            entry.InstanceId = Id;
		            entry.ColumnName = "MultiLangAtt";
		            entry.ColumnLanguage = item.Key.Name;
		            entry.ColumnValue = item.Value;
		            entries.Add(entry);
		        }
		            
            }
            return entries;
        }


		/// <summary>
		/// Virtual method used to validate a IndexEntity before Save or Update.
		/// </summary>
        public virtual void Validate()
        {
        }

		#endregion
        protected IndexEntityGenerated() : base()
		{
		}
				
    } //IndexEntityGenerated
} //AlraBex.Entities.ModelTests
