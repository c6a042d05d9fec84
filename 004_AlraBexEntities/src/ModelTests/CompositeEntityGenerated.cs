namespace AlraBex.Entities.ModelTests {
	using System;
	using System.Collections.Generic;
	using System.Linq;
	using System.ServiceModel;
	using System.Data;
	using System.Transactions;
	using System.Xml.Serialization;
	using System.Xml;
	using System.IO;
	
	using Fenlalio.CommonLibrary.Entities;
	using Fenlalio.CommonLibrary.Collections;
	using Fenlalio.CommonLibrary.Serialization;
	
	using Microsoft.Practices.EnterpriseLibrary.Data;
	
	#region CompositeEntity
	
	[Serializable]
		[BaseEntityMetaData(TypeCode = 360711083, XmlElementName = CLASS_NAME)]
			[System.CodeDom.Compiler.GeneratedCodeAttribute ( "MdaStudio.EntityCodeGenerator" , "1.0.0.0" )]
	public abstract class CompositeEntityGenerated: BaseEntity {
		#region Constants
			public const string CLASS_NAME = "AlraBex.Entities.ModelTests.CompositeEntity";
		  public const string ENTITY_NAME = "CompositeEntity";
		#endregion
	
		#region Type Information
		
		#region ClassName
		/// <summary>
		/// Gets the entity implementation class name
		/// </summary>
		public override string ClassName {
			get {
				return CLASS_NAME;
			}
		}
		#endregion
		
		#region EntityName
		/// <summary>
		/// Gets the entity name
		/// </summary>
		public override string EntityName {
			get {
				return ENTITY_NAME;
			}
		}
		#endregion
		#endregion
		
		#region Fields
					private  SimpleEntity _CompositionZero2One;
				private  EntityList<SimpleEntity> _CompositionZero2Many;
				private  SimpleEntity _CompositionOne2One;
				private  EntityList<SimpleEntity> _CompositionOne2Many;
				private  Nullable<Int64> _ComplexEntityCompositionsId;
		    private  ComplexEntity _ComplexEntityCompositions;
		#endregion
		
		#region Public Properties

		#region CompositionZero2One Property
		[XmlIgnore]
	    public virtual SimpleEntity CompositionZero2One {
		    get {
				    // Zero or One
				    if (_CompositionZero2One == null && Id > 0 && RuntimeState != BaseEntityStateEnum.IsDeleted) {
					    _CompositionZero2One = SimpleEntity.Repository.ByCompositeEntityCompositionZero2One(Id);
					    if (_CompositionZero2One != null) {
						    _CompositionZero2One.CompositeEntityCompositionZero2One = (CompositeEntity)this;
					    }
				    }

				    return _CompositionZero2One;
			    }
		    set {
				    if (this._CompositionZero2One != value) {
					    if (_CompositionZero2One != null) {
						    _CompositionZero2One.CompositeEntityCompositionZero2One = null;
					    }

					    _CompositionZero2One = value;

					    if (_CompositionZero2One != null) {
						    _CompositionZero2One.CompositeEntityCompositionZero2One = (CompositeEntity)this;
					    }
				    }
			    }
	    }
	
	    public virtual bool CompositionZero2OneFilled
	    {
		    get { return (_CompositionZero2One != null); }
	    }
		#endregion
		#region CompositionZero2Many Property
		[XmlIgnore]
	    public virtual EntityList<SimpleEntity> CompositionZero2Many {
		    get {
				    // Zero or Many
				    if (_CompositionZero2Many == null) {
					    if (this.IsNew || Id <= 0 || RuntimeState == BaseEntityStateEnum.IsDeleted) {
						    _CompositionZero2Many = new EntityList<SimpleEntity>(new List<SimpleEntity>(), 0, int.MaxValue);
					    }
					    else if (this.Id > 0) {
						    _CompositionZero2Many = SimpleEntity.Repository.ByCompositeEntityCompositionZero2Many(this.Id);
						    foreach (var entity in _CompositionZero2Many) {
							    entity.CompositeEntityCompositionZero2Many = (CompositeEntity)this;
						    }
					    }

					    _CompositionZero2Many.AddedItem += OnSimpleEntityAddedToCompositionZero2Many;
					    _CompositionZero2Many.RemovedItem += OnSimpleEntityRemovedFromCompositionZero2Many;
				    }
				    return _CompositionZero2Many;
			    }
		    set {
				    if (this._CompositionZero2Many != value) {
					    if (_CompositionZero2Many != null) {
						    _CompositionZero2Many.AddedItem -= OnSimpleEntityAddedToCompositionZero2Many;
						    _CompositionZero2Many.RemovedItem -= OnSimpleEntityRemovedFromCompositionZero2Many;

						    foreach (var entity in _CompositionZero2Many) {
							    entity.CompositeEntityCompositionZero2Many = null;
						    }
					    }

					    _CompositionZero2Many = value;

					    if (_CompositionZero2Many != null) {
						    _CompositionZero2Many.AddedItem += OnSimpleEntityAddedToCompositionZero2Many;
						    _CompositionZero2Many.RemovedItem += OnSimpleEntityRemovedFromCompositionZero2Many;

						    foreach (var entity in _CompositionZero2Many) {
							    entity.CompositeEntityCompositionZero2Many = (CompositeEntity)this;
						    }
					    }
				    }
			    }
	    }
	
		protected virtual void OnSimpleEntityAddedToCompositionZero2Many(Fenlalio.CommonLibrary.Collections.CustomListEventArgs<SimpleEntity> args)
		{
		   args.Item.CompositeEntityCompositionZero2Many = (CompositeEntity)this;
		}


		protected virtual void OnSimpleEntityRemovedFromCompositionZero2Many(Fenlalio.CommonLibrary.Collections.CustomListEventArgs<SimpleEntity> args)
		{
		   args.Item.CompositeEntityCompositionZero2Many = null;
		}

	    public virtual bool CompositionZero2ManyFilled
	    {
		    get { return (_CompositionZero2Many != null) && (_CompositionZero2Many.Count > 0); }
	    }
	    public virtual bool CompositionZero2ManyRemovedIdsFilled
	    {
	      get { return (this._CompositionZero2Many != null) && (this._CompositionZero2Many.RemovedIds.Count > 0); }
		}
		#endregion
		#region CompositionOne2One Property
		[XmlIgnore]
	    public virtual SimpleEntity CompositionOne2One {
		    get {
				    // One to One
				    if (_CompositionOne2One == null && Id > 0 && RuntimeState != BaseEntityStateEnum.IsDeleted) {
					    _CompositionOne2One = SimpleEntity.Repository.ByCompositeEntityCompositionOne2One(Id);
					    if (_CompositionOne2One != null) {
						    _CompositionOne2One.CompositeEntityCompositionOne2One = (CompositeEntity)this;
					    }
				    }

				    return _CompositionOne2One;
			    }
		    set {
				    if (this._CompositionOne2One != value) {
					    if (_CompositionOne2One != null) {
						    _CompositionOne2One.CompositeEntityCompositionOne2One = null;
					    }

					    _CompositionOne2One = value;

					    if (_CompositionOne2One != null) {
						    _CompositionOne2One.CompositeEntityCompositionOne2One = (CompositeEntity)this;
					    }
				    }
			    }
	    }
	
	    public virtual bool CompositionOne2OneFilled
	    {
		    get { return (_CompositionOne2One != null); }
	    }
		#endregion
		#region CompositionOne2Many Property
		[XmlIgnore]
	    public virtual EntityList<SimpleEntity> CompositionOne2Many {
		    get {
				    // One to Many
				    if (_CompositionOne2Many == null) {
					    if (this.IsNew || Id <= 0 || RuntimeState == BaseEntityStateEnum.IsDeleted) {
						    _CompositionOne2Many = new EntityList<SimpleEntity>(new List<SimpleEntity>(), 0, int.MaxValue);
					    }
					    else if (this.Id > 0) {
						    _CompositionOne2Many = SimpleEntity.Repository.ByCompositeEntityCompositionOne2Many(this.Id);
						    foreach (var entity in _CompositionOne2Many) {
							    entity.CompositeEntityCompositionOne2Many = (CompositeEntity)this;
						    }
					    }

					    _CompositionOne2Many.AddedItem += OnSimpleEntityAddedToCompositionOne2Many;
					    _CompositionOne2Many.RemovedItem += OnSimpleEntityRemovedFromCompositionOne2Many;
				    }
				    return _CompositionOne2Many;
			    }
		    set {
				    if (this._CompositionOne2Many != value) {
					    if (_CompositionOne2Many != null) {
						    _CompositionOne2Many.AddedItem -= OnSimpleEntityAddedToCompositionOne2Many;
						    _CompositionOne2Many.RemovedItem -= OnSimpleEntityRemovedFromCompositionOne2Many;

						    foreach (var entity in _CompositionOne2Many) {
							    entity.CompositeEntityCompositionOne2Many = null;
						    }
					    }

					    _CompositionOne2Many = value;

					    if (_CompositionOne2Many != null) {
						    _CompositionOne2Many.AddedItem += OnSimpleEntityAddedToCompositionOne2Many;
						    _CompositionOne2Many.RemovedItem += OnSimpleEntityRemovedFromCompositionOne2Many;

						    foreach (var entity in _CompositionOne2Many) {
							    entity.CompositeEntityCompositionOne2Many = (CompositeEntity)this;
						    }
					    }
				    }
			    }
	    }
	
		protected virtual void OnSimpleEntityAddedToCompositionOne2Many(Fenlalio.CommonLibrary.Collections.CustomListEventArgs<SimpleEntity> args)
		{
		   args.Item.CompositeEntityCompositionOne2Many = (CompositeEntity)this;
		}


		protected virtual void OnSimpleEntityRemovedFromCompositionOne2Many(Fenlalio.CommonLibrary.Collections.CustomListEventArgs<SimpleEntity> args)
		{
		   args.Item.CompositeEntityCompositionOne2Many = null;
		}

	    public virtual bool CompositionOne2ManyFilled
	    {
		    get { return (_CompositionOne2Many != null) && (_CompositionOne2Many.Count > 0); }
	    }
	    public virtual bool CompositionOne2ManyRemovedIdsFilled
	    {
	      get { return (this._CompositionOne2Many != null) && (this._CompositionOne2Many.RemovedIds.Count > 0); }
		}
		#endregion
		#region ComplexEntityCompositions Property
		[XmlIgnore]
	    public virtual ComplexEntity ComplexEntityCompositions{
		    get {
				    // Getter
				    if (RuntimeState != BaseEntityStateEnum.IsDeleted && _ComplexEntityCompositions == null) {
					    if (_ComplexEntityCompositionsId > 0  && _ComplexEntityCompositionsId != null) {
						    _ComplexEntityCompositions = ComplexEntity.Repository.GetById((Int64)_ComplexEntityCompositionsId);						    
					    }
				    }
				    return _ComplexEntityCompositions;
			    }
				set {
					// setter
						if (_ComplexEntityCompositions != value) {
						    _ComplexEntityCompositions = value;
						}
					
					    if (value == null) {
						    ComplexEntityCompositionsId = null;
					    }
					    else {
						    ComplexEntityCompositionsId = value.Id;
					    }
				    }
	    }
	    public virtual Nullable<Int64> ComplexEntityCompositionsId {
		    get {
				    // Getter
				    if (_ComplexEntityCompositions != null) {
					    if (_ComplexEntityCompositions.Id != _ComplexEntityCompositionsId || _ComplexEntityCompositionsId == null) {
						    _ComplexEntityCompositionsId = _ComplexEntityCompositions.Id;
					    }
				    }				    
				    return _ComplexEntityCompositionsId;
			    }
			    set {
				    if (!CompareProperty(_ComplexEntityCompositionsId, value)) {
					    if((_ComplexEntityCompositions != null) && (_ComplexEntityCompositions.Id != value || value == null)) {
						    _ComplexEntityCompositions = null;
					    }
					    AddPersistenceValue("ComplexEntityCompositionsId", _ComplexEntityCompositionsId);
					    _ComplexEntityCompositionsId = value;
				    }
			    }
	    }
	    public virtual bool ComplexEntityCompositionsFilled {
		    get { return (_ComplexEntityCompositionsId.HasValue); }
	    }
		#endregion

		#region Entity configuration
		/// <summary>
		/// Gets a unique string that identifies the current instance of the entity.
		/// </summary>
		public override string GetEntityUniqueCode {
		  get { return Id.ToString(); }
		}
		#endregion	 

		#region Repository
		/// <summary>
		/// Static repository object for the entity type CompositeEntity
		/// </summary>
		private static CompositeEntityRepository repository;
	
		/// <summary>
		/// Gets or sets the repository object for the CompositeEntity
		/// </summary>
		public static CompositeEntityRepository Repository {
			get {
				if (repository == null) {
					lock (typeof(CompositeEntity)) {
						if (repository == null) {
							CompositeEntityRepository newRepository = new CompositeEntityRepository(dataBaseName);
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
		#endregion

		#region Persist
		/// <summary>
		/// Saves the entity through its repository within a transaction
		/// </summary>
		public override void Persist() {
				using (TransactionScope scope = new TransactionScope(TransactionScopeOption.Required, DefaultTransactionOptions))
				{
					Repository.Save((CompositeEntity)this);
					OnAfterPersist();
					scope.Complete();
				}
		}
	
		/// <summary>
		/// Overriden Delete persistence method
		/// </summary>
		public override void Delete() {
			using (TransactionScope scope = new TransactionScope(TransactionScopeOption.Required, DefaultTransactionOptions))
			{
				Repository.Delete((CompositeEntity)this);
				OnAfterPersist();

				scope.Complete();
			}
		}
		#endregion
		

		#region Clone methods
	
		public override object Clone()
		{
			return Clone(EntityCloneConfiguration.DefaultConfiguration);
		}
	
		public virtual CompositeEntity Clone(bool markAsNew) {
					return Clone(new EntityCloneConfiguration() {
						MarkAsNew = markAsNew,
					});
				}
	
		public virtual CompositeEntity Clone(EntityCloneConfiguration configuration) {
            CompositeEntity clone = new CompositeEntity();
                        if (configuration.CleanParents) {
                            configuration.CleanParents = false;
                        }
                        else {
                            clone.ComplexEntityCompositionsId = this.ComplexEntityCompositionsId;
                        }
						if ((this.CompositionOne2Many != null) && !configuration.WithoutChilds && this.CompositionOne2Many.Count > 0) {
					        clone.CompositionOne2Many = new EntityList<SimpleEntity>(new List<SimpleEntity>(), 0, int.MaxValue);
					        foreach (SimpleEntity entity1N in this.CompositionOne2Many) {
						        SimpleEntity newEntity = entity1N.Clone(configuration);
						        newEntity.CompositeEntityCompositionOne2Many = clone;
						        clone.CompositionOne2Many.Add(newEntity);
					        }
				        }
						if ((this.CompositionOne2One != null) && !configuration.WithoutChilds) {
					        clone.CompositionOne2One = this.CompositionOne2One.Clone(configuration);
					        clone.CompositionOne2One.CompositeEntityCompositionOne2One = clone;
				        }
						if ((this.CompositionZero2Many != null) && !configuration.WithoutChilds && this.CompositionZero2Many.Count > 0) {
					        clone.CompositionZero2Many = new EntityList<SimpleEntity>(new List<SimpleEntity>(), 0, int.MaxValue);
					        foreach (SimpleEntity entity1N in this.CompositionZero2Many) {
						        SimpleEntity newEntity = entity1N.Clone(configuration);
						        newEntity.CompositeEntityCompositionZero2Many = clone;
						        clone.CompositionZero2Many.Add(newEntity);
					        }
				        }
						if ((this.CompositionZero2One != null) && !configuration.WithoutChilds) {
					        clone.CompositionZero2One = this.CompositionZero2One.Clone(configuration);
					        clone.CompositionZero2One.CompositeEntityCompositionZero2One = clone;
				        }
            clone.Id = Id;
            clone.VersionNumber = VersionNumber;
            if (configuration.MarkAsNew) {
                clone.MarkNew();
                clone.Id = BaseEntity.GenerateRandomId();
            }
            return clone;
		}
		#endregion
		
		#region Serialization

		#region Binary

		#region GetTypeCode
		/// <summary>
		/// Gets the Type Code that represents that entity
		/// </summary>
		/// <returns></returns>
			public override Int32 GetSerializationTypeCode()
			{
				return 360711083;
			}
		#endregion
		
		#region GetXmlSerializationElementName
		/// <summary>
		/// Gets the XmlElementName that represents that entity
		/// </summary>
		/// <returns></returns>
		public override string  GetXmlSerializationElementName()
		{
			return CLASS_NAME;
		}
		#endregion
		
		#region Serialize
		protected override void SerializeFields(BinaryWriter bw) {
						if ((CompositionOne2Many != null) && (CompositionOne2Many.Count > 0 || (CompositionOne2Many.RemovedIds != null && CompositionOne2Many.RemovedIds.Count > 0))) {
							bw.Write((Int16)3);
							int countProp = CompositionOne2Many != null ? CompositionOne2Many.Count : 0;
							int countRemovedIds = CompositionOne2Many != null && CompositionOne2Many.RemovedIds != null ? CompositionOne2Many.RemovedIds.Count : 0;
							bw.Write(countProp);
							bw.Write(countRemovedIds);
							for (int i = 0; i < countProp; i++) {
								CompositionOne2Many[i].SerializeToBinary(bw);
							}
							for (int i = 0; i < countRemovedIds; i++) {
								bw.Write(CompositionOne2Many.RemovedIds[i]);
							}
						}
						if ((CompositionOne2One != null)) {
							bw.Write((Int16)4);
							CompositionOne2One.SerializeToBinary(bw);
						}
						if ((CompositionZero2Many != null) && (CompositionZero2Many.Count > 0 || (CompositionZero2Many.RemovedIds != null && CompositionZero2Many.RemovedIds.Count > 0))) {
							bw.Write((Int16)5);
							int countProp = CompositionZero2Many != null ? CompositionZero2Many.Count : 0;
							int countRemovedIds = CompositionZero2Many != null && CompositionZero2Many.RemovedIds != null ? CompositionZero2Many.RemovedIds.Count : 0;
							bw.Write(countProp);
							bw.Write(countRemovedIds);
							for (int i = 0; i < countProp; i++) {
								CompositionZero2Many[i].SerializeToBinary(bw);
							}
							for (int i = 0; i < countRemovedIds; i++) {
								bw.Write(CompositionZero2Many.RemovedIds[i]);
							}
						}
						if ((CompositionZero2One != null)) {
							bw.Write((Int16)6);
							CompositionZero2One.SerializeToBinary(bw);
						}
						bw.Write(BaseEntity.GO_TO_BASE_SERIALIZATION_TOKEN);
						base.SerializeFields(bw);
		}
		#endregion
		
		#region Deserialize
		protected override void DeserializeFieldsFromBinary(BinaryReader br) {
				Int16 currToken;
				currToken = br.ReadInt16();
				while ((currToken != BaseEntity.END_OF_OBJECT_SERIALIZATION_TOKEN) && (currToken != BaseEntity.END_OF_SERIALIZATION_STREAM_TOKEN)) {
				    if (currToken == 3) {
						Int32 countProp = br.ReadInt32();
						Int32 countRemovedIds = br.ReadInt32();
						this.CompositionOne2Many = new EntityList<SimpleEntity>(countProp);
						for (int i = 0; i < countProp; i++) {
							this.CompositionOne2Many.Add(BaseEntityDeserializer.DeserializeFromBinary<SimpleEntity>(br));
						}
						for (int i = 0; i < countRemovedIds; i++) {
							this.CompositionOne2Many.RemovedIds.Add(br.ReadInt64());
						}
				    }
				    else if (currToken == 4) {
						this.CompositionOne2One = BaseEntityDeserializer.DeserializeFromBinary<SimpleEntity>(br);
				    }
				    else if (currToken == 5) {
						Int32 countProp = br.ReadInt32();
						Int32 countRemovedIds = br.ReadInt32();
						this.CompositionZero2Many = new EntityList<SimpleEntity>(countProp);
						for (int i = 0; i < countProp; i++) {
							this.CompositionZero2Many.Add(BaseEntityDeserializer.DeserializeFromBinary<SimpleEntity>(br));
						}
						for (int i = 0; i < countRemovedIds; i++) {
							this.CompositionZero2Many.RemovedIds.Add(br.ReadInt64());
						}
				    }
				    else if (currToken == 6) {
						this.CompositionZero2One = BaseEntityDeserializer.DeserializeFromBinary<SimpleEntity>(br);
				    }
				    else if (currToken == 0) {
				        base.DeserializeFieldsFromBinary(br);
				    }
				    currToken = br.ReadInt16();
				}

		}
		#endregion

		#endregion

		#region Xml

		#region Serialize
		#region SerializeFieldAsXmlAttribute
		protected override void SerializeFieldAsXmlAttribute(XmlWriter writer, AttributeXmlSerializationConfig config, string fieldName, string attributeName) {
					    
		    if (string.Equals(fieldName, "CompositionOne2Many")) {
			    if (CompositionOne2Many != null && CompositionOne2Many.Count > 0) {
					writer.WriteAttributeString(attributeName, CompositionOne2Many.ToString());
					return;
			    }
			}
		    if (string.Equals(fieldName, "CompositionOne2One")) {
			    if ((CompositionOne2One != null)) {
					writer.WriteAttributeString(attributeName, CompositionOne2One.ToString());
					return;
			    }
		    }
		    if (string.Equals(fieldName, "CompositionZero2Many")) {
			    if (CompositionZero2Many != null && CompositionZero2Many.Count > 0) {
					writer.WriteAttributeString(attributeName, CompositionZero2Many.ToString());
					return;
			    }
			}
		    if (string.Equals(fieldName, "CompositionZero2One")) {
			    if ((CompositionZero2One != null)) {
					writer.WriteAttributeString(attributeName, CompositionZero2One.ToString());
					return;
			    }
		    }
					    }
		#endregion

		#region Aggregated Fields and entities
		protected override void SerializeFieldAsXmlAttributeExtended(Dictionary<string, BaseEntityToSerialize> aggregatedEntities, string currentPath, XmlWriter writer, AttributeXmlSerializationConfig config, string fieldName, string attributeName) {
					    
		    if (string.Equals(fieldName, "CompositionOne2Many")) {
			    if (CompositionOne2Many != null && CompositionOne2Many.Count > 0) {
					writer.WriteAttributeString(attributeName, CompositionOne2Many.ToString());
					return;
			    }
			}
		    if (string.Equals(fieldName, "CompositionOne2One")) {
			    if ((CompositionOne2One != null)) {
					writer.WriteAttributeString(attributeName, CompositionOne2One.ToString());
					return;
			    }
		    }
		    if (string.Equals(fieldName, "CompositionZero2Many")) {
			    if (CompositionZero2Many != null && CompositionZero2Many.Count > 0) {
					writer.WriteAttributeString(attributeName, CompositionZero2Many.ToString());
					return;
			    }
			}
		    if (string.Equals(fieldName, "CompositionZero2One")) {
			    if ((CompositionZero2One != null)) {
					writer.WriteAttributeString(attributeName, CompositionZero2One.ToString());
					return;
			    }
		    }
					    }
		#endregion
		protected override void SerializeFieldAsXmlElement(XmlWriter writer, ElementXmlSerializationConfig elemConfig, string fieldName, string elementName) {
					    
		    if (string.Equals(fieldName, "CompositionOne2Many")) {
			    if (CompositionOne2Many != null && CompositionOne2Many.Count > 0) {
		            writer.WriteStartElement(elementName);
		            CompositionOne2Many.ToXml(writer, elemConfig );
					
					writer.WriteEndElement();
					return;
			    }
			}
		    if (string.Equals(fieldName, "CompositionOne2One")) {
			    if ((CompositionOne2One != null)) {
		            writer.WriteStartElement(elementName);
					XmlSerializationConfig currentConfig = null;
					elemConfig.GetConfig(CompositionOne2One.GetSerializationTypeCode(), out currentConfig);
		            CompositionOne2One.SerializeToXml(writer, currentConfig );
					
					writer.WriteEndElement();
					return;
			    }
		    }
		    if (string.Equals(fieldName, "CompositionZero2Many")) {
			    if (CompositionZero2Many != null && CompositionZero2Many.Count > 0) {
		            writer.WriteStartElement(elementName);
		            CompositionZero2Many.ToXml(writer, elemConfig );
					
					writer.WriteEndElement();
					return;
			    }
			}
		    if (string.Equals(fieldName, "CompositionZero2One")) {
			    if ((CompositionZero2One != null)) {
		            writer.WriteStartElement(elementName);
					XmlSerializationConfig currentConfig = null;
					elemConfig.GetConfig(CompositionZero2One.GetSerializationTypeCode(), out currentConfig);
		            CompositionZero2One.SerializeToXml(writer, currentConfig );
					
					writer.WriteEndElement();
					return;
			    }
		    }
		    }

		#region Aggregated Fields and entities
		protected override void SerializeFieldAsXmlElementExtended(Dictionary<string, BaseEntityToSerialize> aggregatedEntities, string currentPath, XmlWriter writer, ElementXmlSerializationConfig elemConfig, string fieldName, string elementName) {
					
		    if (string.Equals(fieldName, "CompositionOne2Many")) {
			    if (CompositionOne2Many != null && CompositionOne2Many.Count > 0) {
					    writer.WriteStartElement(elementName);
						CompositionOne2Many.ToXml(writer, elemConfig);
						writer.WriteEndElement();
						return;
			    }
			}
		    if (string.Equals(fieldName, "CompositionOne2One")) {
			    if ((CompositionOne2One != null)) {
					    writer.WriteStartElement(elementName);
						XmlSerializationConfig currentConfig = null;
						elemConfig.GetConfig(CompositionOne2One.GetSerializationTypeCode(), out currentConfig);
						CompositionOne2One.SerializeToXml(writer, currentConfig);
						writer.WriteEndElement();
						return;
			    }
		    }
		    if (string.Equals(fieldName, "CompositionZero2Many")) {
			    if (CompositionZero2Many != null && CompositionZero2Many.Count > 0) {
					    writer.WriteStartElement(elementName);
						CompositionZero2Many.ToXml(writer, elemConfig);
						writer.WriteEndElement();
						return;
			    }
			}
		    if (string.Equals(fieldName, "CompositionZero2One")) {
			    if ((CompositionZero2One != null)) {
					    writer.WriteStartElement(elementName);
						XmlSerializationConfig currentConfig = null;
						elemConfig.GetConfig(CompositionZero2One.GetSerializationTypeCode(), out currentConfig);
						CompositionZero2One.SerializeToXml(writer, currentConfig);
						writer.WriteEndElement();
						return;
			    }
		    }
			}
		#endregion
		#endregion
	
		#region Deserialize
		protected override void DeserializeFieldFromXmlElement(XmlReader reader, string fieldName, ElementXmlSerializationConfig elemConfig) {
					    
		    if (string.Equals(fieldName, "CompositionOne2Many")) {
					this.CompositionOne2Many = new EntityList<SimpleEntity>(reader, elemConfig);
					return;
		    }
		    if (string.Equals(fieldName, "CompositionOne2One")) {
					reader.Read();
					XmlSerializationConfig currentConfig = null;
					elemConfig.GetConfig(reader.Name, out currentConfig);
					this.CompositionOne2One = BaseEntityDeserializer.DeserializeFromXml<SimpleEntity>(reader, currentConfig);
					reader.Read();
					return;
		    }
		    if (string.Equals(fieldName, "CompositionZero2Many")) {
					this.CompositionZero2Many = new EntityList<SimpleEntity>(reader, elemConfig);
					return;
		    }
		    if (string.Equals(fieldName, "CompositionZero2One")) {
					reader.Read();
					XmlSerializationConfig currentConfig = null;
					elemConfig.GetConfig(reader.Name, out currentConfig);
					this.CompositionZero2One = BaseEntityDeserializer.DeserializeFromXml<SimpleEntity>(reader, currentConfig);
					reader.Read();
					return;
		    }
		}
		#endregion
		#endregion
		#endregion
		
		#region Set Methods
		#region SetFieldValue
		public override void SetFieldValue(string fieldName, string fieldValue) { 
					    if (string.Equals(fieldName, "CompositionOne2Many")) {
								throw new NotSupportedException(@"Cannot set the value of the composition field named ""CompositionOne2Many"" from a String because its not supported!");
					    }
					    if (string.Equals(fieldName, "CompositionOne2One")) {
								throw new NotSupportedException(@"Cannot set the value of the composition field named ""CompositionOne2One"" from a String because its not supported!");
					    }
					    if (string.Equals(fieldName, "CompositionZero2Many")) {
								throw new NotSupportedException(@"Cannot set the value of the composition field named ""CompositionZero2Many"" from a String because its not supported!");
					    }
					    if (string.Equals(fieldName, "CompositionZero2One")) {
								throw new NotSupportedException(@"Cannot set the value of the composition field named ""CompositionZero2One"" from a String because its not supported!");
					    }
		}
		#endregion
	
		#region SetAggregationValue
		public override void SetAggregationValue(string fieldName, BaseEntity value) { 
					    throw new NotSupportedException("Unknown Aggregation field: " + fieldName + "!");
		}
		#endregion
	
		#region GetAggregationsInfo
		public override List<AggregationPropertyInformation> GetAggregationsInfo() { 
					List<AggregationPropertyInformation> returnList = new List<AggregationPropertyInformation>();
					return returnList;
		}
		#endregion

		#endregion
	
		#region MarkCompositionsNew
	    public override void MarkCompositionsNew(bool deep) {
					foreach (var entity1N in CompositionOne2Many) {
						entity1N.MarkNew(deep);
					}
					if (CompositionOne2One != null) {
						CompositionOne2One.MarkNew(deep);
					}
					foreach (var entity0N in CompositionZero2Many) {
						entity0N.MarkNew(deep);
					}
					if (CompositionZero2One != null) {
						CompositionZero2One.MarkNew(deep);
					}
		}

		#endregion

		#region GetDefaultXmlSerializationConfiguration method

		private static object _xmlConfigLockObj = new object();
		private static XmlSerializationConfig _defaultXmlConfig = null;
		
		public override XmlSerializationConfig GetDefaultXmlSerializationConfiguration() {
				    if (null == _defaultXmlConfig) {
						lock (_xmlConfigLockObj) {
							if (null == _defaultXmlConfig) {
								XmlSerializationConfig def = new XmlSerializationConfig();
								AttributeXmlSerializationConfig attrConfig = new AttributeXmlSerializationConfig();
								ElementXmlSerializationConfig elemConfig = new ElementXmlSerializationConfig();

								def.AddFieldSerialization("Id", attrConfig);
								def.AddFieldSerialization("VersionNumber", attrConfig);
								def.AddFieldSerialization("CompositionOne2Many", elemConfig);
								def.AddFieldSerialization("CompositionOne2One", elemConfig);
								def.AddFieldSerialization("CompositionZero2Many", elemConfig);
								def.AddFieldSerialization("CompositionZero2One", elemConfig);
								_defaultXmlConfig = def;
							}
						} // end lock
					}
					return _defaultXmlConfig;
		}
		#endregion
		
		#region database management
		/// <summary>
		/// Defines the name of the database that has all the tables for this entity
		/// </summary>
		private static string dataBaseName = "MDATests";
		#endregion
		
		#region Equals method
		/// <summary>
		/// Compares the current instance with another object of the same type and returns a 
		/// Boolean value that indicates whether this instance is equal to the specified object.
		/// </summary>
		/// <param name="other">An object to compare with this instance.</param>
		/// <returns>true if the current instance is equal to obj; false if it is not</returns>
		public override bool Equals(object other) {
				    if (other is CompositeEntity) {
						return this.Equals((CompositeEntity)other, null);
					}
				    else {
						return false;
				    }
		}

		/// <summary>
		/// Returns the hash code for the current object
		/// </summary>
		/// <returns>A 32-bit signed integer hash code.</returns>
		public override int GetHashCode() {
			return base.GetHashCode();
		}


		/// <summary>
		/// Compares the current instance with another object of the same type and returns a 
		/// Boolean value that indicates whether this instance is equal to the specified object.
		/// </summary>
		/// <param name="other">An object to compare with this instance.</param>
		/// <param name="compareOptionsList">A list of comparison options that will be used for each type of object to compare</param>
		/// <returns>true if the current instance is equal to obj; false if it is not</returns>
		public bool Equals(CompositeEntity other, BaseEntityComparisonOptionsCollection compareOptionsList) {
				    return this.Equals(other, compareOptionsList, null);
		}
		/// <summary>
		/// Compares the current instance with another object of the same type and returns a 
		/// Boolean value that indicates whether this instance is equal to the specified object.
		/// </summary>
		/// <param name="other">An object to compare with this instance.</param>
		/// <param name="compareOptionsList">A list of comparison options that will be used for each type of object to compare</param>
		/// <param name="compareHandler">A handler method to determine if the objects should be compared or not, based on the two object values</param>
		/// <returns>true if the current instance is equal to obj; false if it is not</returns>
		public bool Equals(CompositeEntity other, BaseEntityComparisonOptionsCollection compareOptionsList, BaseEntityComparisonOptionsShouldCompareObjectsHandler compareHandler) {
			    bool equals = true;
			if (compareHandler == null || compareHandler(this, other)) {
				
						    if (other != null) {
								BaseEntityComparisonOptions currentCompOptions = compareOptionsList != null ? compareOptionsList.GetOptionsForType(this.GetType()) : null;
								bool compareAllValues;
								if (currentCompOptions == null || currentCompOptions.CompareAllValues) {
					                compareAllValues = true;
								}
								else {
					                compareAllValues = false;
								}
						    	if ( equals ) {
						    	if (currentCompOptions == null || currentCompOptions.ShouldCompare("ComplexEntityCompositions")) {
						    		if (other.ComplexEntityCompositionsId != null && ComplexEntityCompositionsId == null) {
						    			equals = false; /*A not null == null*/
						    		} else if (other.ComplexEntityCompositionsId == null && ComplexEntityCompositionsId != null) {
						    			equals = false; /*A null == not null*/
						    		} else if (other.ComplexEntityCompositionsId != null && ComplexEntityCompositionsId != null) {
						    			equals = (ComplexEntityCompositionsId.Equals(other.ComplexEntityCompositionsId));
						    		}
						    	}
						    	else {
						    		equals = true;
						    	}
						    }
						    if (equals) {
								if (currentCompOptions == null || currentCompOptions.ShouldCompare("CompositionOne2Many")) {
									if (other.CompositionOne2Many == null && CompositionOne2Many == null) {
										equals = true;
									}
									else if (CompositionOne2Many != null && other.CompositionOne2Many != null) {
										if (CompositionOne2Many.Count == other.CompositionOne2Many.Count) {
											for (int i = 0; equals && i < CompositionOne2Many.Count; i++) {
												if (CompositionOne2Many[i] == null && other.CompositionOne2Many[i] == null) {
													equals = true;
												}
												else if (CompositionOne2Many[i] != null && other.CompositionOne2Many[i] != null) {
													equals = CompositionOne2Many[i].Equals(other.CompositionOne2Many[i], compareOptionsList, compareHandler);
												}
												else {
													equals = false;
												}
											}
										}
										else {
											equals = false;
										}
									}
									else {
										equals = false;
									}
								}
						    }
						    if (equals) {
								if (currentCompOptions == null || currentCompOptions.ShouldCompare("CompositionOne2One")) {
									if (other.CompositionOne2One == null && CompositionOne2One == null) {
										equals = true;
									}
									else if (CompositionOne2One != null && other.CompositionOne2One != null) {
										equals = CompositionOne2One.Equals(other.CompositionOne2One, compareOptionsList, compareHandler);
									}
									else {
										equals = false;
									}
								}
						    }
						    if (equals) {
								if (currentCompOptions == null || currentCompOptions.ShouldCompare("CompositionZero2Many")) {
									if (other.CompositionZero2Many == null && CompositionZero2Many == null) {
										equals = true;
									}
									else if (CompositionZero2Many != null && other.CompositionZero2Many != null) {
										if (CompositionZero2Many.Count == other.CompositionZero2Many.Count) {
											for (int i = 0; equals && i < CompositionZero2Many.Count; i++) {
												if (CompositionZero2Many[i] == null && other.CompositionZero2Many[i] == null) {
													equals = true;
												}
												else if (CompositionZero2Many[i] != null && other.CompositionZero2Many[i] != null) {
													equals = CompositionZero2Many[i].Equals(other.CompositionZero2Many[i], compareOptionsList, compareHandler);
												}
												else {
													equals = false;
												}
											}
										}
										else {
											equals = false;
										}
									}
									else {
										equals = false;
									}
								}
						    }
						    if (equals) {
								if (currentCompOptions == null || currentCompOptions.ShouldCompare("CompositionZero2One")) {
									if (other.CompositionZero2One == null && CompositionZero2One == null) {
										equals = true;
									}
									else if (CompositionZero2One != null && other.CompositionZero2One != null) {
										equals = CompositionZero2One.Equals(other.CompositionZero2One, compareOptionsList, compareHandler);
									}
									else {
										equals = false;
									}
								}
						    }
							if (compareAllValues){
						    	if (equals && (currentCompOptions == null || currentCompOptions.ShouldCompare("Id"))) {
									equals = this.Id.Equals(other.Id);
						    	}
							}
						    }
						    else {
						        equals = false;
						    }
			}
				    return equals;
		}

		#endregion

		#region GetRepository method
		/// <summary>
		/// Gets the repository for the current object
		/// </summary>
		/// <returns></returns>
		public override Repository GetRepository() {
			return Repository;
		}
		#endregion

		#region Auto-Merge Methods
		public override bool AutoMergeIsPossible(BaseEntity entity) {
			return true;
		}

		public override void MergeVersions(BaseEntity entity) {
			CompositeEntity tmp = (CompositeEntity) entity;
			VersionNumber = tmp.VersionNumber;
		}
		#endregion
		#region AfterPersist method
		protected override void OnAfterPersist() {
			base.OnAfterPersist();
			if (CompositionOne2ManyFilled) {
				foreach(SimpleEntity entity in CompositionOne2Many) {
					entity.IsDirty = false;
					entity.AfterPersist();
				}
			}
			if (CompositionOne2ManyRemovedIdsFilled && CompositionOne2Many.RemovedIds != null) {
				CompositionOne2Many.RemovedIds.Clear();
			}
			if (CompositionZero2ManyFilled) {
				foreach(SimpleEntity entity in CompositionZero2Many) {
					entity.IsDirty = false;
					entity.AfterPersist();
				}
			}
			if (CompositionZero2ManyRemovedIdsFilled && CompositionZero2Many.RemovedIds != null) {
				CompositionZero2Many.RemovedIds.Clear();
			}
		}
		#endregion
		#region FillInternal method
		protected override void FillInternal(IDataReader dr) {
			base.FillInternal(dr);
			if (!(dr.IsDBNull(dr.GetOrdinal("ComplexEntityCompositions")))) {
				_ComplexEntityCompositionsId = GetInt64(dr, "ComplexEntityCompositions");
			}
		}
		#endregion
	    #region IsIndexable
	    public static bool IsIndexable {
	      get {
	        return false;
	      }
	    }
	    #endregion

		#region Validate Method
		/// <summary>
		/// Used when doing a client-side validation of the object
		/// </summary>
		public virtual void Validate() { 
			//No Validations to do for this entity
		}

		#endregion	  
	}
	#endregion
}
