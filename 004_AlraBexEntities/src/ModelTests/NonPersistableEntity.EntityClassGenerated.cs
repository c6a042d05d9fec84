namespace AlraBex.Entities.ModelTests {
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.IO;
    using System.Transactions;
    using System.Xml;
    using System;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Entities;
    using Fenlalio.CommonLibrary.EntitiesBase.Helpers;
    using Fenlalio.CommonLibrary.Serialization;
    
    
    /// <summary>
    /// <para>Class generated automatically.</para>
    /// 
    /// <para>The class that represents the NonPersistableEntity entity.</para>
    /// 
    /// <para>To customize this class and add functionality to it, please go to the MdaStudio.EntityCodeGenerator.Customizable.cs file and extend this class just like is done with the NonPersistableEntity class.</para>
    /// <para>Please do not make changes to this file because its constantly regenerated and all of your changes might be lost.</para>
    /// </summary>
    [System.Serializable()]
    [BaseEntityMetaData(TypeCode=1651717539, XmlElementName="AlraBex.Entities.ModelTests.NonPersistableEntity")]
    [GeneratedCodeAttribute("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
    public abstract class NonPersistableEntityGenerated : BaseEntity {

        public const string CLASS_NAME = @"AlraBex.Entities.ModelTests.NonPersistableEntity";
        public const string ENTITY_NAME = @"NonPersistableEntity";


        #region Constructors
        protected NonPersistableEntityGenerated() {
        }
        #endregion

        #region class and entity name
        public override string ClassName {
            get {
                return NonPersistableEntityGenerated.CLASS_NAME;
            }
        }

        public override string EntityName {
            get {
                return NonPersistableEntityGenerated.ENTITY_NAME;
            }
        }
        #endregion

        private string _TextAtt;
        /// <summary>
        /// <para>The TextAtt property.</para>
        /// <para>Page | Section: Default | Default</para>
        /// </summary>
        public virtual string TextAtt {
            get {return _TextAtt;}
            set {
            	if (!CompareProperty(_TextAtt, value)) {
            	    AddPersistenceValue("TextAtt", _TextAtt);
                    _TextAtt = value;
				}
			}
        }

        private string _TextAtt2;
        /// <summary>
        /// <para>The TextAtt2 property.</para>
        /// <para>Page | Section: Default | Default</para>
        /// </summary>
        public virtual string TextAtt2 {
            get {return _TextAtt2;}
            set {
            	if (!CompareProperty(_TextAtt2, value)) {
            	    AddPersistenceValue("TextAtt2", _TextAtt2);
                    _TextAtt2 = value;
				}
			}
        }

        private int _IntegerAtt;
        /// <summary>
        /// <para>The IntegerAtt property.</para>
        /// <para>Page | Section: Default | Default</para>
        /// </summary>
        public virtual int IntegerAtt {
            get {return _IntegerAtt;}
            set {
            	if (!CompareProperty(_IntegerAtt, value)) {
            	    AddPersistenceValue("IntegerAtt", _IntegerAtt);
                    _IntegerAtt = value;
				}
			}
        }

        private decimal _DecimalAtt;
        /// <summary>
        /// <para>The DecimalAtt property.</para>
        /// <para>Page | Section: Default | Default</para>
        /// </summary>
        public virtual decimal DecimalAtt {
            get {return _DecimalAtt;}
            set {
            	if (!CompareProperty(_DecimalAtt, value)) {
            	    AddPersistenceValue("DecimalAtt", _DecimalAtt);
                    _DecimalAtt = value;
				}
			}
        }

        private bool _BooleanAtt;
        /// <summary>
        /// <para>The BooleanAtt property.</para>
        /// <para>Page | Section: Default | Default</para>
        /// </summary>
        public virtual bool BooleanAtt {
            get {return _BooleanAtt;}
            set {
            	if (!CompareProperty(_BooleanAtt, value)) {
            	    AddPersistenceValue("BooleanAtt", _BooleanAtt);
                    _BooleanAtt = value;
				}
			}
        }

        private DateTime _DateAtt;
        /// <summary>
        /// <para>The DateAtt property.</para>
        /// <para>Page | Section: Default | Default</para>
        /// </summary>
        public virtual DateTime DateAtt {
            get {return _DateAtt;}
            set {
            	if (!CompareProperty(_DateAtt, value)) {
            	    AddPersistenceValue("DateAtt", _DateAtt);
                    _DateAtt = value;
				}
			}
        }

        private EntityList<SimpleEntity> _CompositionZero2Many;
        /// <summary>
        /// <para>The CompositionZero2Many property, that returns a list of "CompositionZero2Many" objects.</para>
        /// <para>Page | Section: Default | Default</para>
        /// <para>The aggregation or composition list's singular object name: "SimpleEntity".</para>
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public virtual EntityList<SimpleEntity> CompositionZero2Many {
            get {
                if (_CompositionZero2Many == null) {
                    _CompositionZero2Many = new EntityList<SimpleEntity>();
                }
                return _CompositionZero2Many;
            }
            set {
                _CompositionZero2Many = value;
            }
        }

		/// <summary>
        /// <para>Returns if the CompositionZero2Many property is filled.</para>
		/// </summary>
		public virtual bool CompositionZero2ManyFilled { 
			get {
                return _CompositionZero2Many != null && _CompositionZero2Many.Count > 0;
			}
		}
		    
		/// <summary>
        /// <para>Returns if the CompositionZero2Many property has removed ids.</para>
		/// </summary>
		public virtual bool CompositionZero2ManyRemovedIdsFilled { 
			get {
                return _CompositionZero2Many != null && _CompositionZero2Many.RemovedIds.Count > 0;
			}
		}
		    


        /// <summary>
        /// <para>The getter method of the "GetEntityUniqueCode" property. Returns the value that uniquely identifies the entity.</para>
        /// </summary>
        public override string GetEntityUniqueCode {
            get {
                return this.Id.ToString();
            }
        }

        #region Persistence Methods
		private static string dataBaseName = "MDATests";
		private static NonPersistableEntityRepository repository = null;
        public static NonPersistableEntityRepository Repository {
            get {
                if ((object)repository == null) {
                    lock (typeof(NonPersistableEntity)) {
                        if ((object)repository == null) {
                            NonPersistableEntityRepository newRepository = new NonPersistableEntityRepository(dataBaseName);
                            newRepository.Initialize();
                            repository = newRepository;
                        }
                    }
                }
                return repository;
            }
            set { repository = value; }
        }
        
		public override void Persist() {
			using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required, BaseEntity.DefaultTransactionOptions)) {
				Repository.Save((NonPersistableEntity) this);
				OnAfterPersist();
	
				ts.Complete();
			}
		}

		public override void Delete() {
			using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required, BaseEntity.DefaultTransactionOptions)) {
				Repository.Delete((NonPersistableEntity)this);

				OnAfterPersist();
				
				ts.Complete();
			}
		}
        #endregion

        #region Clone Methods
		
        public override object Clone() {
            return Clone(EntityCloneConfiguration.DefaultConfiguration);
        }

        public virtual NonPersistableEntity Clone(bool markAsNew) {
            EntityCloneConfiguration cloneConfig = new EntityCloneConfiguration();
            cloneConfig.MarkAsNew = markAsNew;
            return Clone(cloneConfig);
        }

        public virtual NonPersistableEntity Clone(EntityCloneConfiguration configuration) {
            NonPersistableEntity clone = new NonPersistableEntity();

            if (configuration.CleanParents) {
                configuration.CleanParents = false;
            }
			
            clone.BooleanAtt = this.BooleanAtt;
            if (this.CompositionZero2Many != null && !configuration.WithoutChilds && this.CompositionZero2Many.Count > 0) {
                clone.CompositionZero2Many = new EntityList<SimpleEntity>(new List<SimpleEntity>(), 0, int.MaxValue);
                SimpleEntity compositionZero2ManyTemp;
                foreach (SimpleEntity compositionZero2ManyItem in CompositionZero2Many) {
                    compositionZero2ManyTemp = (SimpleEntity) compositionZero2ManyItem.Clone(configuration);
                    clone.CompositionZero2Many.Add(compositionZero2ManyTemp);
                }
            }
            clone.DateAtt = this.DateAtt;
            clone.DecimalAtt = this.DecimalAtt;
            clone.Id = this.Id;
            clone.IntegerAtt = this.IntegerAtt;
            clone.TextAtt = this.TextAtt;
            clone.TextAtt2 = this.TextAtt2;
            clone.VersionNumber = this.VersionNumber;
            if (configuration.MarkAsNew) {
                clone.MarkNew();
                clone.Id = GenerateRandomId();
            }
    
            return clone;
        }
        #endregion

        #region Serialization Overrides

        public override int GetSerializationTypeCode() {
            return 1651717539;
        }

        public override string GetXmlSerializationElementName() {
            return NonPersistableEntityGenerated.CLASS_NAME;
        }

        /// <summary>
        /// Serializes the attributes of the current entity into the given BinaryWriter.
        /// </summary>
        protected override void SerializeFields(System.IO.BinaryWriter bw) {
			
			bw.Write((short) 2);
            bw.Write(this.BooleanAtt);

			if (this.CompositionZero2Many != null && (this.CompositionZero2Many.Count > 0 || (this.CompositionZero2Many.RemovedIds != null && this.CompositionZero2Many.RemovedIds.Count > 0))) {
				bw.Write((short)3);
				int CompositionZero2ManyCount = (this.CompositionZero2Many != null ? this.CompositionZero2Many.Count : 0);
				int CompositionZero2ManyRemovedIdsCount = (this.CompositionZero2Many != null && this.CompositionZero2Many.RemovedIds != null ? this.CompositionZero2Many.RemovedIds.Count : 0);
				bw.Write(CompositionZero2ManyCount);
				bw.Write(CompositionZero2ManyRemovedIdsCount);
				for (int i = 0; i < CompositionZero2ManyCount; i++) {
					this.CompositionZero2Many[i].SerializeToBinary(bw);
				}
				for (int i = 0; i < CompositionZero2ManyRemovedIdsCount; i++) {
					bw.Write(this.CompositionZero2Many.RemovedIds[i]);
				}
			}
			bw.Write((short) 11);
            bw.Write(this.DateAtt.Ticks);
			bw.Write((short) 12);
            bw.Write(this.DecimalAtt);
			bw.Write((short) 14);
            bw.Write(this.IntegerAtt);
			if (this.TextAtt != null) {
			    bw.Write((short) 16);
				bw.Write(this.TextAtt);
			}
			if (this.TextAtt2 != null) {
			    bw.Write((short) 17);
				bw.Write(this.TextAtt2);
			}
            bw.Write(BaseEntity.GO_TO_BASE_SERIALIZATION_TOKEN);
            base.SerializeFields(bw);
        }

        protected override void DeserializeFieldsFromBinary(System.IO.BinaryReader br) {
            for (short propToken = br.ReadInt16(); propToken != BaseEntity.END_OF_OBJECT_SERIALIZATION_TOKEN && propToken != BaseEntity.END_OF_SERIALIZATION_STREAM_TOKEN; propToken = br.ReadInt16()) {
                switch (propToken) {
					case ((short) 0): {
						base.DeserializeFieldsFromBinary(br);
						break;
					}
					case ((short) 2): {
					    this.BooleanAtt = br.ReadBoolean();
						break;
					}
					case ((short) 3): {
						int CompositionZero2ManyCount = br.ReadInt32();
						int CompositionZero2ManyRemovedIdsCount = br.ReadInt32();
						this.CompositionZero2Many = new EntityList<SimpleEntity>(CompositionZero2ManyCount);
						for (int i = 0; i < CompositionZero2ManyCount; i++) {
						    CompositionZero2Many.Add(BaseEntityDeserializer.DeserializeFromBinary<SimpleEntity>(br));
						}
						for (int i = 0; i < CompositionZero2ManyRemovedIdsCount; i++) {
						    this.CompositionZero2Many.RemovedIds.Add(br.ReadInt64());
						}
						break;
					}
					case ((short) 11): {
					    this.DateAtt = new DateTime(br.ReadInt64());
						break;
					}
					case ((short) 12): {
					    this.DecimalAtt = br.ReadDecimal();
						break;
					}
					case ((short) 14): {
					    this.IntegerAtt = br.ReadInt32();
						break;
					}
					case ((short) 16): {
					    this.TextAtt = br.ReadString();
						break;
					}
					case ((short) 17): {
					    this.TextAtt2 = br.ReadString();
						break;
					}
               }
            }
        }
        #endregion

        #region Xml Serialization Overrides

        /// <summary>
        /// <para>This function is called when an entity is serializing in the attribute style.</para> 
        /// <para>It is used with descendant entity fields, that are marked as attribute entity serialization only.</para>
        /// </summary>
        protected override void SerializeFieldAsXmlAttribute(System.Xml.XmlWriter writer, AttributeXmlSerializationConfig config, string fieldName, string attributeName) {
			if (string.Equals(fieldName, @"BooleanAtt")) {
			    writer.WriteAttributeString(attributeName, this.BooleanAtt.ToString());
			} else if (string.Equals(fieldName, @"CompositionZero2Many")) {
			    if (this.CompositionZero2Many != null && this.CompositionZero2Many.Count > 0) {
					writer.WriteAttributeString(attributeName, CompositionZero2Many.ToString());
				}
			} else if (string.Equals(fieldName, @"DateAtt")) {
			    writer.WriteAttributeString(attributeName, this.DateAtt.ToString());
			} else if (string.Equals(fieldName, @"DecimalAtt")) {
			    writer.WriteAttributeString(attributeName, this._DecimalAtt.ToString("N", CultureHelper.DecimalPlacesConfig));
			} else if (string.Equals(fieldName, @"IntegerAtt")) {
			    writer.WriteAttributeString(attributeName, this._IntegerAtt.ToString());
			} else if (string.Equals(fieldName, @"TextAtt")) {
			    if (this.TextAtt != null) {
					writer.WriteAttributeString(attributeName, this.TextAtt.ToString());
				}
			} else if (string.Equals(fieldName, @"TextAtt2")) {
			    if (this.TextAtt2 != null) {
					writer.WriteAttributeString(attributeName, this.TextAtt2.ToString());
				}
			}
        }
        
        /// <summary>
        /// <para>This function is called when an entity is serializing in the extended 'per entity' attribute style.</para>
        /// <para>It is used with descendant entity fields, that are marked as attribute entity serialization only.</para>
        /// </summary>
        protected override void SerializeFieldAsXmlAttributeExtended(Dictionary<string, BaseEntityToSerialize> aggregatedEntities, string currentPath, System.Xml.XmlWriter writer, AttributeXmlSerializationConfig config, string fieldName, string attributeName) {
			if (string.Equals(fieldName, @"BooleanAtt")) {
			    writer.WriteAttributeString(attributeName, this.BooleanAtt.ToString());
			} else if (string.Equals(fieldName, @"CompositionZero2Many")) {
			    if (this.CompositionZero2Many != null && this.CompositionZero2Many.Count > 0) {
					writer.WriteAttributeString(attributeName, CompositionZero2Many.ToString());
				}
			} else if (string.Equals(fieldName, @"DateAtt")) {
			    writer.WriteAttributeString(attributeName, this.DateAtt.ToString());
			} else if (string.Equals(fieldName, @"DecimalAtt")) {
			    writer.WriteAttributeString(attributeName, this._DecimalAtt.ToString("N", CultureHelper.DecimalPlacesConfig));
			} else if (string.Equals(fieldName, @"IntegerAtt")) {
			    writer.WriteAttributeString(attributeName, this._IntegerAtt.ToString());
			} else if (string.Equals(fieldName, @"TextAtt")) {
			    if (this.TextAtt != null) {
					writer.WriteAttributeString(attributeName, this.TextAtt.ToString());
				}
			} else if (string.Equals(fieldName, @"TextAtt2")) {
			    if (this.TextAtt2 != null) {
					writer.WriteAttributeString(attributeName, this.TextAtt2.ToString());
				}
			}
        }
                   
        /// <summary>
        /// <para>This function is called when an entity is serializing in the child element style.</para>
        /// <para>It is used with descendant entity fields, that are marked as child element details only.</para>
        /// </summary>
        protected override void SerializeFieldAsXmlElement(System.Xml.XmlWriter writer, ElementXmlSerializationConfig elemConfig, string fieldName, string elementName) {
			if (string.Equals(fieldName, @"BooleanAtt")) {
			    writer.WriteElementString(elementName, this.BooleanAtt.ToString());
			} else if (string.Equals(fieldName, @"CompositionZero2Many")) {
			    if (this.CompositionZero2Many != null && this.CompositionZero2Many.Count > 0) {
					writer.WriteStartElement(elementName);
					CompositionZero2Many.ToXml(writer, elemConfig);
					writer.WriteEndElement();
				}
			} else if (string.Equals(fieldName, @"DateAtt")) {
			    writer.WriteElementString(elementName, this.DateAtt.ToString());
			} else if (string.Equals(fieldName, @"DecimalAtt")) {
			    writer.WriteElementString(elementName, this.DecimalAtt.ToString("N", CultureHelper.DecimalPlacesConfig));
			} else if (string.Equals(fieldName, @"IntegerAtt")) {
			    writer.WriteElementString(elementName, this.IntegerAtt.ToString());
			} else if (string.Equals(fieldName, @"TextAtt")) {
			    if (this.TextAtt != null) {
					writer.WriteElementString(elementName, this.TextAtt.ToString());
				}
			} else if (string.Equals(fieldName, @"TextAtt2")) {
			    if (this.TextAtt2 != null) {
					writer.WriteElementString(elementName, this.TextAtt2.ToString());
				}
			}
        }
        
        /// <summary>
        /// <para>This function is called when an entity is serializing in the extended 'per entity' child element style.</para>
        /// <para>It is used with descendant entity fields, that are marked as child element details only.</para>
        /// </summary>
        protected override void SerializeFieldAsXmlElementExtended(Dictionary<string, BaseEntityToSerialize> aggregatedEntities, string currentPath, System.Xml.XmlWriter writer, ElementXmlSerializationConfig elemConfig, string fieldName, string elementName) {
			if (string.Equals(fieldName, @"BooleanAtt")) {
			    writer.WriteElementString(elementName, this.BooleanAtt.ToString());
			} else if (string.Equals(fieldName, @"CompositionZero2Many")) {
			    if (this.CompositionZero2Many != null && this.CompositionZero2Many.Count > 0) {
					writer.WriteStartElement(elementName);
					CompositionZero2Many.ToXml(writer, elemConfig);
					writer.WriteEndElement();
				}
			} else if (string.Equals(fieldName, @"DateAtt")) {
			    writer.WriteElementString(elementName, this.DateAtt.ToString());
			} else if (string.Equals(fieldName, @"DecimalAtt")) {
			    writer.WriteElementString(elementName, this.DecimalAtt.ToString("N", CultureHelper.DecimalPlacesConfig));
			} else if (string.Equals(fieldName, @"IntegerAtt")) {
			    writer.WriteElementString(elementName, this.IntegerAtt.ToString());
			} else if (string.Equals(fieldName, @"TextAtt")) {
			    if (this.TextAtt != null) {
					writer.WriteElementString(elementName, this.TextAtt.ToString());
				}
			} else if (string.Equals(fieldName, @"TextAtt2")) {
			    if (this.TextAtt2 != null) {
					writer.WriteElementString(elementName, this.TextAtt2.ToString());
				}
			}
        }
        
        /// <summary>
        /// <para>This function is called when an entity is deserializing from child element details.</para>
        /// </summary>
        protected override void DeserializeFieldFromXmlElement(System.Xml.XmlReader reader, string fieldName, ElementXmlSerializationConfig elemConfig) {
            if (string.Equals(fieldName, @"BooleanAtt")) {
			    reader.Read();
                this.BooleanAtt = Convert.ToBoolean(reader.Value);
				reader.Read();
			} else if (string.Equals(fieldName, @"CompositionZero2Many")) {
                this.CompositionZero2Many = new EntityList<SimpleEntity>(reader, elemConfig);
			} else if (string.Equals(fieldName, @"DateAtt")) {
			    reader.Read();
                this.DateAtt = Convert.ToDateTime(reader.Value);
				reader.Read();
			} else if (string.Equals(fieldName, @"DecimalAtt")) {
			    reader.Read();
                this.DecimalAtt = Convert.ToDecimal(reader.Value, System.Globalization.CultureInfo.InvariantCulture.NumberFormat);
				reader.Read();
			} else if (string.Equals(fieldName, @"IntegerAtt")) {
			    reader.Read();
                this.IntegerAtt = Convert.ToInt32(reader.Value);
				reader.Read();
			} else if (string.Equals(fieldName, @"TextAtt")) {
			    reader.Read();
                this.TextAtt = reader.Value;
				reader.Read();
			} else if (string.Equals(fieldName, @"TextAtt2")) {
			    reader.Read();
                this.TextAtt2 = reader.Value;
				reader.Read();
			}
        }
        
        public override void SetFieldValue(string fieldName, string fieldValue) {
            if (string.Equals(fieldName, @"BooleanAtt")) {
                this._BooleanAtt = Convert.ToBoolean(fieldValue);
			} else if (string.Equals(fieldName, @"CompositionZero2Many")) {
				throw new System.NotSupportedException("Cannot set the value of the composition field named \"CompositionZero2Many\" from a String because its not supported!");
			} else if (string.Equals(fieldName, @"DateAtt")) {
                this._DateAtt = Convert.ToDateTime(fieldValue);
			} else if (string.Equals(fieldName, @"DecimalAtt")) {
                this._DecimalAtt = Convert.ToDecimal(fieldValue, System.Globalization.CultureInfo.InvariantCulture.NumberFormat);
			} else if (string.Equals(fieldName, @"IntegerAtt")) {
                this._IntegerAtt = Convert.ToInt32(fieldValue);
			} else if (string.Equals(fieldName, @"TextAtt")) {
                this._TextAtt = fieldValue;
			} else if (string.Equals(fieldName, @"TextAtt2")) {
                this._TextAtt2 = fieldValue;
            }
        }

        /// <summary>
        /// <para>Sets an aggregation's field value.</para>
        /// </summary>
        public override void SetAggregationValue(string fieldName, BaseEntity value) {
            throw new System.NotSupportedException($"Unknown Aggregation field: {fieldName}!");
        }

        /// <summary>
        /// <para>Gets size informations of all aggregations.</para>
        /// </summary>
        public override List<AggregationPropertyInformation> GetAggregationsInfo(){
            List<AggregationPropertyInformation> informationList = new List<AggregationPropertyInformation>();
			return informationList;
        }
        #endregion

        /// <summary>
        /// <para>This methods allows all compositions to get their "isNew" state of persistence to true.</para>
        /// </summary>
        public override void MarkCompositionsNew(bool deep) {
		    foreach (BaseEntity compositionZero2Many in CompositionZero2Many) {
		        compositionZero2Many.MarkNew(deep);
            }
        }

		#region Xml Hydration
		// these details will be loaded at lazy loading time, just before we try to return the config to the outside.
        private static object _xmlConfigLockObj = new object();
		private static XmlSerializationConfig _defaultXmlConfig = null;

        public override XmlSerializationConfig GetDefaultXmlSerializationConfiguration() {
            if ((object)_defaultXmlConfig == null) {
                lock(_xmlConfigLockObj) {
                    if ((object)_defaultXmlConfig == null) {
						XmlSerializationConfig defaultXmlConfigTemp = new XmlSerializationConfig();
	            		AttributeXmlSerializationConfig attCfg = new AttributeXmlSerializationConfig();
	            		ElementXmlSerializationConfig elemCfg = new ElementXmlSerializationConfig();
						
						defaultXmlConfigTemp.AddFieldSerialization("Id", attCfg);
						defaultXmlConfigTemp.AddFieldSerialization("VersionNumber", attCfg);
						defaultXmlConfigTemp.AddFieldSerialization("BooleanAtt", attCfg);
						defaultXmlConfigTemp.AddFieldSerialization("CompositionZero2Many", elemCfg);
						defaultXmlConfigTemp.AddFieldSerialization("DateAtt", attCfg);
						defaultXmlConfigTemp.AddFieldSerialization("DecimalAtt", attCfg);
						defaultXmlConfigTemp.AddFieldSerialization("IntegerAtt", attCfg);
						defaultXmlConfigTemp.AddFieldSerialization("TextAtt", attCfg);
						defaultXmlConfigTemp.AddFieldSerialization("TextAtt2", attCfg);
					    _defaultXmlConfig = defaultXmlConfigTemp; 
                    }
                }
            }
            return _defaultXmlConfig;
		}
		#endregion

        #region equals, GetHashCode and ValueCompare method implementations
        public override bool Equals(object other) {
            if (other is NonPersistableEntity) {
                return Equals((NonPersistableEntity) other, null);
            }
            return false;
        }
        
		public override int GetHashCode() {
			return base.GetHashCode();
		}

        /// <summary>
        /// <para>Returns true if this and the given object contain the same information (although they may be different instances).</para>
        /// </summary>
        public bool Equals(NonPersistableEntity other, BaseEntityComparisonOptionsCollection compareOptionsList) {
            return Equals(other, compareOptionsList, null);
        }

        /// <summary>
        /// <para>Returns true if this and the given object contain the same information (although they may be different instances).</para>
        /// </summary>
        public bool Equals(NonPersistableEntity other, BaseEntityComparisonOptionsCollection compareOptionsList, BaseEntityComparisonOptionsShouldCompareObjectsHandler compareHandler) {
            bool returnValue = true;
            if (compareHandler == null || compareHandler(this, other)) {
                if (other != null) {
					BaseEntityComparisonOptions thisTypeOptions = compareOptionsList == null ? null :
						compareOptionsList.GetOptionsForType(this.GetType());
					bool compareAllFields = thisTypeOptions == null || thisTypeOptions.CompareAllValues;
                    
					if (returnValue) {
					    if (thisTypeOptions == null || thisTypeOptions.ShouldCompare("BooleanAtt")) {
					        returnValue =  this.BooleanAtt.Equals(other.BooleanAtt);
						}
					}
					if (returnValue) {
					    if (thisTypeOptions == null || thisTypeOptions.ShouldCompare("CompositionZero2Many")) {
                            if (other.CompositionZero2Many == null && this.CompositionZero2Many == null) {
                                returnValue =  true;
                            } else if (this.CompositionZero2Many != null && other.CompositionZero2Many != null) {
                                if (this.CompositionZero2Many.Count == other.CompositionZero2Many.Count) {
                                    for (int i = 0; returnValue && (i < this.CompositionZero2Many.Count); i++) { 
                                        if (this.CompositionZero2Many[i] == null && other.CompositionZero2Many[i] == null) {
                                            returnValue =  true;
                                        } else if (this.CompositionZero2Many[i] != null && other.CompositionZero2Many[i] != null) {
                                            returnValue =  this.CompositionZero2Many[i].Equals(other.CompositionZero2Many[i], compareOptionsList, compareHandler);
                                        } else {
                                            returnValue =  false;
                                        }
                                    }
                                } else {
                                    returnValue = false;
                                }
                            } else {
                                returnValue = false;
                            }
						}
					}
					if (returnValue) {
					    if (thisTypeOptions == null || thisTypeOptions.ShouldCompare("DateAtt")) {
					        returnValue =  this.DateAtt.Equals(other.DateAtt);
						}
					}
					if (returnValue) {
					    if (thisTypeOptions == null || thisTypeOptions.ShouldCompare("DecimalAtt")) {
					        returnValue =  this.DecimalAtt.Equals(other.DecimalAtt);
						}
					}
					if (returnValue) {
					    if (compareAllFields) { 
					        if (thisTypeOptions == null || thisTypeOptions.ShouldCompare("Id")) {
					            returnValue =  this.Id.Equals(other.Id);
							}
						}
					}
					if (returnValue) {
					    if (thisTypeOptions == null || thisTypeOptions.ShouldCompare("IntegerAtt")) {
					        returnValue =  this.IntegerAtt.Equals(other.IntegerAtt);
						}
					}
					if (returnValue) {
					    if (thisTypeOptions == null || thisTypeOptions.ShouldCompare("TextAtt")) {
                            if (other.TextAtt == null && this.TextAtt == null) {
                                returnValue =  true;
                            } else if (this.TextAtt != null && other.TextAtt != null) {
                                returnValue =  this.TextAtt.Equals(other.TextAtt);
                            } else {
                                returnValue =  false;
                            }
						}
					}
					if (returnValue) {
					    if (thisTypeOptions == null || thisTypeOptions.ShouldCompare("TextAtt2")) {
                            if (other.TextAtt2 == null && this.TextAtt2 == null) {
                                returnValue =  true;
                            } else if (this.TextAtt2 != null && other.TextAtt2 != null) {
                                returnValue =  this.TextAtt2.Equals(other.TextAtt2);
                            } else {
                                returnValue =  false;
                            }
						}
					}
                } else {
                    returnValue = false;
                }
            }
            return returnValue;
        }
        #endregion
        
		#region Get repository methods
		
		public override Repository GetRepository () {
			return NonPersistableEntity.Repository;
		}
		#endregion
		
		#region AutoMerge methods
        public override bool AutoMergeIsPossible(BaseEntity entity) {
            NonPersistableEntity obj = (NonPersistableEntity) entity;

			if (DirtyProperties != null && DirtyProperties.Count > 0) {
				foreach (string propertyName in DirtyProperties) {
                    string propName;
					if ((propName = propertyName) != null) {
						switch(propName) { 
							case "BooleanAtt":
								if (!((bool)GetPersistenceValue("BooleanAtt")).Equals(obj.BooleanAtt)) { return false; }
								break;
							case "DateAtt":
								if (!((DateTime)GetPersistenceValue("DateAtt")).Equals(obj.DateAtt)) { return false; }
								break;
							case "DecimalAtt":
								if (!((decimal)GetPersistenceValue("DecimalAtt")).Equals(obj.DecimalAtt)) { return false; }
								break;
							case "IntegerAtt":
								if (!((int)GetPersistenceValue("IntegerAtt")).Equals(obj.IntegerAtt)) { return false; }
								break;
							case "TextAtt":
								if (!string.Equals((string)GetPersistenceValue("TextAtt"), obj.TextAtt)) { return false; }
								break;
							case "TextAtt2":
								if (!string.Equals((string)GetPersistenceValue("TextAtt2"), obj.TextAtt2)) { return false; }
								break;
						}
					}
				}
			}
            return true;
        }

        public override void MergeVersions(BaseEntity entity) {
            NonPersistableEntity obj = (NonPersistableEntity) entity;
            if (DirtyProperties == null || !DirtyProperties.ContainsKey("BooleanAtt")) BooleanAtt = obj.BooleanAtt;
            if (DirtyProperties == null || !DirtyProperties.ContainsKey("DateAtt")) DateAtt = obj.DateAtt;
            if (DirtyProperties == null || !DirtyProperties.ContainsKey("DecimalAtt")) DecimalAtt = obj.DecimalAtt;
            if (DirtyProperties == null || !DirtyProperties.ContainsKey("IntegerAtt")) IntegerAtt = obj.IntegerAtt;
            if (DirtyProperties == null || !DirtyProperties.ContainsKey("TextAtt")) TextAtt = obj.TextAtt;
            if (DirtyProperties == null || !DirtyProperties.ContainsKey("TextAtt2")) TextAtt2 = obj.TextAtt2;
            VersionNumber = obj.VersionNumber;
        }
        #endregion

		#region AfterPersist method

		protected override void OnAfterPersist() {
			base.OnAfterPersist();
			if (CompositionZero2ManyFilled) {
                foreach (SimpleEntity compositionZero2Many in CompositionZero2Many) {
                    compositionZero2Many.IsDirty = false;
                    compositionZero2Many.AfterPersist();
                }
			}
			if (CompositionZero2ManyRemovedIdsFilled && CompositionZero2Many.RemovedIds != null) {
                CompositionZero2Many.RemovedIds.Clear();
			}
		}

		#endregion


        public static bool IsIndexable {
            get {
                return false;
            }
        }

        #region Stored Procedure executions

		#region Simple methods
		
		public virtual void Validate() { }
		#endregion
        #endregion
    }
} // end of root namespace
