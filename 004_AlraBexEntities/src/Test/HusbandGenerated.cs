using Microsoft.Practices.EnterpriseLibrary.Data;
using AlraBex.Entities.Test;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Serialization;
using System.IO;
using System.Xml;
using System.CodeDom.Compiler;
using System.Xml.Serialization;
using System.Transactions;

namespace AlraBex.Entities.Test
{
	[BaseEntityMetaData(TypeCode = -1722471904, XmlElementName = "AlraBex.Entities.Test.Husband")]
	[Serializable]
	[GeneratedCode("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
	public abstract class HusbandGenerated : BaseEntity
	
	{

		public const string CLASS_NAME = "AlraBex.Entities.Test.Husband";
        public const string ENTITY_NAME = "Husband";

        private Marriage _SimpleMarriage;
        private Marriage _SimpleNullableMarriage;
        private EntityList<MarriageList> _ListMarriage;
        private EntityList<MarriageList> _ListNullableMarriage;
        private EntityList<House> _Houses;

		public override string ClassName 
		{
			get { return Husband.CLASS_NAME; }
		}

        public override string EntityName
        {
            get { return Husband.ENTITY_NAME; }
        }

        [XmlIgnore()]
        public virtual Marriage SimpleMarriage
        {
            get
            {
                if (_SimpleMarriage == null)
                {
	                	if (Id > 0 && RuntimeState != BaseEntityStateEnum.OnlyBasicFieldsFilled)
	                	{
		                	_SimpleMarriage = Marriage.Repository.ByHusbandSimpleMarriage(this.Id);
							if (_SimpleMarriage != null)
							{
								_SimpleMarriage.HusbandSimpleMarriage = (Husband)this;
							}
						}
                }

                return _SimpleMarriage;
            }
            set
            {
                if (_SimpleMarriage != value)
                {
                    if (_SimpleMarriage != null)
                    {
                    	_SimpleMarriage.HusbandSimpleMarriage = null;
                    }
                    
                    _SimpleMarriage = value;

                    if (_SimpleMarriage != null)
                    {
                    	_SimpleMarriage.HusbandSimpleMarriage = (Husband)this;
                    }
                }
            }
        }

        public virtual bool SimpleMarriageFilled
        {
            get { return _SimpleMarriage != null; }
        }

        [XmlIgnore()]
        public virtual Marriage SimpleNullableMarriage
        {
            get
            {
                if (_SimpleNullableMarriage == null)
                {
	                	if (Id > 0 && RuntimeState != BaseEntityStateEnum.OnlyBasicFieldsFilled)
	                	{
		                	_SimpleNullableMarriage = Marriage.Repository.ByHusbandSimpleNullableMarriage(this.Id);
							if (_SimpleNullableMarriage != null)
							{
								_SimpleNullableMarriage.HusbandSimpleNullableMarriage = (Husband)this;
							}
						}
                }

                return _SimpleNullableMarriage;
            }
            set
            {
                if (_SimpleNullableMarriage != value)
                {
                    if (_SimpleNullableMarriage != null)
                    {
                    	_SimpleNullableMarriage.HusbandSimpleNullableMarriage = null;
                    }
                    
                    _SimpleNullableMarriage = value;

                    if (_SimpleNullableMarriage != null)
                    {
                    	_SimpleNullableMarriage.HusbandSimpleNullableMarriage = (Husband)this;
                    }
                }
            }
        }

        public virtual bool SimpleNullableMarriageFilled
        {
            get { return _SimpleNullableMarriage != null; }
        }

        [XmlIgnore()]
        public virtual EntityList<MarriageList> ListMarriage 
        {
            get
            {
                if (_ListMarriage == null)
                {
                	if (IsNew || Id <= 0 || RuntimeState == BaseEntityStateEnum.OnlyBasicFieldsFilled)
                	{
                		_ListMarriage = new EntityList<MarriageList>(new List<MarriageList>(), 0, int.MaxValue);
                	}
                	else if (Id > 0)
                	{
	                    _ListMarriage = MarriageList.Repository.ByHusbandListMarriage(this.Id);
						foreach(MarriageList entity in _ListMarriage)
							entity.HusbandListMarriage = (Husband)this;
					}
					
					_ListMarriage.AddedItem += OnMarriageListAddedToListMarriage;
					_ListMarriage.RemovedItem += OnMarriageListRemovedFromListMarriage;
                }
                
                return _ListMarriage;
            }
            set
            {
                if (_ListMarriage != value)
                {
                	if (_ListMarriage != null)
                	{
                		_ListMarriage.AddedItem -= OnMarriageListAddedToListMarriage;
						_ListMarriage.RemovedItem -= OnMarriageListRemovedFromListMarriage;
                		foreach(MarriageList entity in _ListMarriage)
							entity.HusbandListMarriage = null;
                	}
                	
                    _ListMarriage = value;

                	if (_ListMarriage != null)
                	{
                		_ListMarriage.AddedItem += OnMarriageListAddedToListMarriage;
						_ListMarriage.RemovedItem += OnMarriageListRemovedFromListMarriage;
                		foreach(MarriageList entity in _ListMarriage)
							entity.HusbandListMarriage = (Husband)this;
					}

                }
            }
        }

        protected virtual void OnMarriageListAddedToListMarriage(CustomListEventArgs<MarriageList> args)
        {
            args.Item.HusbandListMarriage = (Husband)this;
        }

        protected virtual void OnMarriageListRemovedFromListMarriage(CustomListEventArgs<MarriageList> args)
        {
            args.Item.HusbandListMarriage = null;
        }

        public virtual bool ListMarriageFilled
        {
            get { return _ListMarriage != null && _ListMarriage.Count > 0; }
        }

		public virtual bool ListMarriageRemovedIdsFilled
        {
            get { return _ListMarriage != null && _ListMarriage.RemovedIds.Count > 0; }
        }

        [XmlIgnore()]
        public virtual EntityList<MarriageList> ListNullableMarriage 
        {
            get
            {
                if (_ListNullableMarriage == null)
                {
                	if (IsNew || Id <= 0 || RuntimeState == BaseEntityStateEnum.OnlyBasicFieldsFilled)
                	{
                		_ListNullableMarriage = new EntityList<MarriageList>(new List<MarriageList>(), 0, int.MaxValue);
                	}
                	else if (Id > 0)
                	{
	                    _ListNullableMarriage = MarriageList.Repository.ByHusbandListNullableMarriage(this.Id);
						foreach(MarriageList entity in _ListNullableMarriage)
							entity.HusbandListNullableMarriage = (Husband)this;
					}
					
					_ListNullableMarriage.AddedItem += OnMarriageListAddedToListNullableMarriage;
					_ListNullableMarriage.RemovedItem += OnMarriageListRemovedFromListNullableMarriage;
                }
                
                return _ListNullableMarriage;
            }
            set
            {
                if (_ListNullableMarriage != value)
                {
                	if (_ListNullableMarriage != null)
                	{
                		_ListNullableMarriage.AddedItem -= OnMarriageListAddedToListNullableMarriage;
						_ListNullableMarriage.RemovedItem -= OnMarriageListRemovedFromListNullableMarriage;
                		foreach(MarriageList entity in _ListNullableMarriage)
							entity.HusbandListNullableMarriage = null;
                	}
                	
                    _ListNullableMarriage = value;

                	if (_ListNullableMarriage != null)
                	{
                		_ListNullableMarriage.AddedItem += OnMarriageListAddedToListNullableMarriage;
						_ListNullableMarriage.RemovedItem += OnMarriageListRemovedFromListNullableMarriage;
                		foreach(MarriageList entity in _ListNullableMarriage)
							entity.HusbandListNullableMarriage = (Husband)this;
					}

                }
            }
        }

        protected virtual void OnMarriageListAddedToListNullableMarriage(CustomListEventArgs<MarriageList> args)
        {
            args.Item.HusbandListNullableMarriage = (Husband)this;
        }

        protected virtual void OnMarriageListRemovedFromListNullableMarriage(CustomListEventArgs<MarriageList> args)
        {
            args.Item.HusbandListNullableMarriage = null;
        }

        public virtual bool ListNullableMarriageFilled
        {
            get { return _ListNullableMarriage != null && _ListNullableMarriage.Count > 0; }
        }

		public virtual bool ListNullableMarriageRemovedIdsFilled
        {
            get { return _ListNullableMarriage != null && _ListNullableMarriage.RemovedIds.Count > 0; }
        }

        [XmlIgnore()]
        public virtual EntityList<House> Houses 
        {
            get
            {
                if (_Houses == null)
                {
                	if (IsNew || Id <= 0 || RuntimeState == BaseEntityStateEnum.OnlyBasicFieldsFilled)
                	{
                		_Houses = new EntityList<House>(new List<House>(), 0, int.MaxValue);
                	}
                	else if (Id > 0)
                	{
	                    _Houses = House.Repository.ByHusbandHouses(this.Id);
						foreach(House entity in _Houses)
							entity.HusbandHouses = (Husband)this;
					}
					
					_Houses.AddedItem += OnHouseAddedToHouses;
					_Houses.RemovedItem += OnHouseRemovedFromHouses;
                }
                
                return _Houses;
            }
            set
            {
                if (_Houses != value)
                {
                	if (_Houses != null)
                	{
                		_Houses.AddedItem -= OnHouseAddedToHouses;
						_Houses.RemovedItem -= OnHouseRemovedFromHouses;
                		foreach(House entity in _Houses)
							entity.HusbandHouses = null;
                	}
                	
                    _Houses = value;

                	if (_Houses != null)
                	{
                		_Houses.AddedItem += OnHouseAddedToHouses;
						_Houses.RemovedItem += OnHouseRemovedFromHouses;
                		foreach(House entity in _Houses)
							entity.HusbandHouses = (Husband)this;
					}

                }
            }
        }

        protected virtual void OnHouseAddedToHouses(CustomListEventArgs<House> args)
        {
            args.Item.HusbandHouses = (Husband)this;
        }

        protected virtual void OnHouseRemovedFromHouses(CustomListEventArgs<House> args)
        {
            args.Item.HusbandHouses = null;
        }

        public virtual bool HousesFilled
        {
            get { return _Houses != null && _Houses.Count > 0; }
        }

		public virtual bool HousesRemovedIdsFilled
        {
            get { return _Houses != null && _Houses.RemovedIds.Count > 0; }
        }

        private static volatile HusbandRepository repository = null;

		private static string dataBaseName = @"MDATests";
        public override string GetEntityUniqueCode
        {
            get
            {
                return Id.ToString();
            }
        }

        #region DataAccess
        public static HusbandRepository Repository
        {
            get
            {
			    if (repository == null)
			    {
			      lock(typeof(Husband))
			      {
			        if (repository == null)
			        {
						HusbandRepository newRepository = new HusbandRepository(dataBaseName);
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


        public override void Persist()
        {
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required, DefaultTransactionOptions))
            {
                Repository.Save((Husband)this);

                OnAfterPersist();

                ts.Complete();
            }

        }

        public override void Delete()
        {
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required, DefaultTransactionOptions))
            {
                Repository.Delete((Husband)this);

                OnAfterPersist();

                ts.Complete();
            }
        }

        #endregion

        #region Cloneable

        public override object Clone()
        {
            return this.Clone(EntityCloneConfiguration.DefaultConfiguration);
        }

        public virtual Husband Clone(bool markAsNew)
        {
             EntityCloneConfiguration config = new EntityCloneConfiguration();
             config.MarkAsNew = markAsNew;

             return this.Clone(config);
        }

        public virtual Husband Clone(EntityCloneConfiguration configuration)
		{
        	Husband clone = new Husband();
			
			if (configuration.CleanParents)
			    configuration.CleanParents = false;
			
            if (Houses != null && !configuration.WithoutChilds && Houses.Count > 0)
            {
                clone.Houses = new EntityList<House>(new List<House>(), 0, int.MaxValue);
                foreach (House enField in Houses)
                {
                    House newcloneEnField = enField.Clone(configuration);
                    newcloneEnField.HusbandHouses = clone;
					clone.Houses.Add(newcloneEnField);
                }
            }

            clone.Id = this.Id;
            if (ListMarriage != null && !configuration.WithoutChilds && ListMarriage.Count > 0)
            {
                clone.ListMarriage = new EntityList<MarriageList>(new List<MarriageList>(), 0, int.MaxValue);
                foreach (MarriageList enField in ListMarriage)
                {
                    MarriageList newcloneEnField = enField.Clone(configuration);
                    newcloneEnField.HusbandListMarriage = clone;
					clone.ListMarriage.Add(newcloneEnField);
                }
            }

            if (ListNullableMarriage != null && !configuration.WithoutChilds && ListNullableMarriage.Count > 0)
            {
                clone.ListNullableMarriage = new EntityList<MarriageList>(new List<MarriageList>(), 0, int.MaxValue);
                foreach (MarriageList enField in ListNullableMarriage)
                {
                    MarriageList newcloneEnField = enField.Clone(configuration);
                    newcloneEnField.HusbandListNullableMarriage = clone;
					clone.ListNullableMarriage.Add(newcloneEnField);
                }
            }

            if (SimpleMarriage != null && !configuration.WithoutChilds)
            {
                clone.SimpleMarriage = SimpleMarriage.Clone(configuration);
                clone.SimpleMarriage.HusbandSimpleMarriage = clone;
            }

            if (SimpleNullableMarriage != null && !configuration.WithoutChilds)
            {
                clone.SimpleNullableMarriage = SimpleNullableMarriage.Clone(configuration);
                clone.SimpleNullableMarriage.HusbandSimpleNullableMarriage = clone;
            }
            clone.VersionNumber = this.VersionNumber;

	        if (configuration.MarkAsNew)
	        {
	        	clone.MarkNew();
	        	clone.Id = GenerateRandomId();
			}


            return clone;
        }
        #endregion

        #region Serialization

		public override int GetSerializationTypeCode()
		{
			return -1722471904;
		}

        public override string GetXmlSerializationElementName()
        {
            return Husband.CLASS_NAME;
        }

        protected override void SerializeFields(BinaryWriter bw)
        {
            if (Houses != null && (Houses.Count > 0 || (Houses.RemovedIds != null && Houses.RemovedIds.Count > 0)))
            {
                bw.Write((short)9);
                int count = Houses != null ? Houses.Count : 0;
                int removedIdsCount = (Houses != null && Houses.RemovedIds != null) ? Houses.RemovedIds.Count : 0;
                bw.Write(count);
                bw.Write(removedIdsCount);
                for (int index = 0; index < count; index++)
                {
                    Houses[index].SerializeToBinary(bw);
                }
                for (int index = 0; index < removedIdsCount; index++)
                {
                    bw.Write(Houses.RemovedIds[index]);
                }
            }
            if (ListMarriage != null && (ListMarriage.Count > 0 || (ListMarriage.RemovedIds != null && ListMarriage.RemovedIds.Count > 0)))
            {
                bw.Write((short)11);
                int count = ListMarriage != null ? ListMarriage.Count : 0;
                int removedIdsCount = (ListMarriage != null && ListMarriage.RemovedIds != null) ? ListMarriage.RemovedIds.Count : 0;
                bw.Write(count);
                bw.Write(removedIdsCount);
                for (int index = 0; index < count; index++)
                {
                    ListMarriage[index].SerializeToBinary(bw);
                }
                for (int index = 0; index < removedIdsCount; index++)
                {
                    bw.Write(ListMarriage.RemovedIds[index]);
                }
            }
            if (ListNullableMarriage != null && (ListNullableMarriage.Count > 0 || (ListNullableMarriage.RemovedIds != null && ListNullableMarriage.RemovedIds.Count > 0)))
            {
                bw.Write((short)12);
                int count = ListNullableMarriage != null ? ListNullableMarriage.Count : 0;
                int removedIdsCount = (ListNullableMarriage != null && ListNullableMarriage.RemovedIds != null) ? ListNullableMarriage.RemovedIds.Count : 0;
                bw.Write(count);
                bw.Write(removedIdsCount);
                for (int index = 0; index < count; index++)
                {
                    ListNullableMarriage[index].SerializeToBinary(bw);
                }
                for (int index = 0; index < removedIdsCount; index++)
                {
                    bw.Write(ListNullableMarriage.RemovedIds[index]);
                }
            }
            if (SimpleMarriage != null)
            {
                bw.Write((short)14);
                SimpleMarriage.SerializeToBinary(bw);
            }
            if (SimpleNullableMarriage != null)
            {
                bw.Write((short)15);
                SimpleNullableMarriage.SerializeToBinary(bw);
            }
            bw.Write(BaseEntity.GO_TO_BASE_SERIALIZATION_TOKEN);
            base.SerializeFields(bw);
        }

        protected override void DeserializeFieldsFromBinary(BinaryReader br)
        {
            for (short token = br.ReadInt16();token != BaseEntity.END_OF_OBJECT_SERIALIZATION_TOKEN &&token != BaseEntity.END_OF_SERIALIZATION_STREAM_TOKEN;token = br.ReadInt16())
            {
                if (token == 0)
                	base.DeserializeFieldsFromBinary(br);
                else if (token == 9)
                {
                    int count = br.ReadInt32();
                    int removedIdsCount = br.ReadInt32();
                	this.Houses = new EntityList<House>(count);
                    for (int i = 0; i < count; i++)
                    {
                        Houses.Add(BaseEntityDeserializer.DeserializeFromBinary<House>(br));
                    }
                    for (int i = 0; i < removedIdsCount; i++)
                    {
                        Houses.RemovedIds.Add(br.ReadInt64());
                    }
                }
                else if (token == 11)
                {
                    int count = br.ReadInt32();
                    int removedIdsCount = br.ReadInt32();
                	this.ListMarriage = new EntityList<MarriageList>(count);
                    for (int i = 0; i < count; i++)
                    {
                        ListMarriage.Add(BaseEntityDeserializer.DeserializeFromBinary<MarriageList>(br));
                    }
                    for (int i = 0; i < removedIdsCount; i++)
                    {
                        ListMarriage.RemovedIds.Add(br.ReadInt64());
                    }
                }
                else if (token == 12)
                {
                    int count = br.ReadInt32();
                    int removedIdsCount = br.ReadInt32();
                	this.ListNullableMarriage = new EntityList<MarriageList>(count);
                    for (int i = 0; i < count; i++)
                    {
                        ListNullableMarriage.Add(BaseEntityDeserializer.DeserializeFromBinary<MarriageList>(br));
                    }
                    for (int i = 0; i < removedIdsCount; i++)
                    {
                        ListNullableMarriage.RemovedIds.Add(br.ReadInt64());
                    }
                }
                else if (token == 14)
                    SimpleMarriage = BaseEntityDeserializer.DeserializeFromBinary<Marriage>(br);
                else if (token == 15)
                    SimpleNullableMarriage = BaseEntityDeserializer.DeserializeFromBinary<Marriage>(br);
            }
        }

		#region Serialization as child element

		protected override void SerializeFieldAsXmlAttribute(XmlWriter writer, AttributeXmlSerializationConfig config, string fieldName, string attributeName)
		{
			if (string.Equals(fieldName, "Houses") && Houses != null && Houses.Count > 0)
				writer.WriteAttributeString(attributeName, Houses.ToString());
			else if (string.Equals(fieldName, "ListMarriage") && ListMarriage != null && ListMarriage.Count > 0)
				writer.WriteAttributeString(attributeName, ListMarriage.ToString());
			else if (string.Equals(fieldName, "ListNullableMarriage") && ListNullableMarriage != null && ListNullableMarriage.Count > 0)
				writer.WriteAttributeString(attributeName, ListNullableMarriage.ToString());
			else if (string.Equals(fieldName, "SimpleMarriage") && SimpleMarriage != null)
				writer.WriteAttributeString(attributeName, SimpleMarriage.ToString());
			else if (string.Equals(fieldName, "SimpleNullableMarriage") && SimpleNullableMarriage != null)
				writer.WriteAttributeString(attributeName, SimpleNullableMarriage.ToString());
		}

		protected override void SerializeFieldAsXmlAttributeExtended(Dictionary<string, BaseEntityToSerialize> aggregatedEntities, string currentPath, XmlWriter writer, AttributeXmlSerializationConfig config, string fieldName, string attributeName)
		{
			if (string.Equals(fieldName, "Houses") && Houses != null && Houses.Count > 0)
				writer.WriteAttributeString(attributeName, Houses.ToString());
			else if (string.Equals(fieldName, "ListMarriage") && ListMarriage != null && ListMarriage.Count > 0)
				writer.WriteAttributeString(attributeName, ListMarriage.ToString());
			else if (string.Equals(fieldName, "ListNullableMarriage") && ListNullableMarriage != null && ListNullableMarriage.Count > 0)
				writer.WriteAttributeString(attributeName, ListNullableMarriage.ToString());
			else if (string.Equals(fieldName, "SimpleMarriage") && SimpleMarriage != null)
				writer.WriteAttributeString(attributeName, SimpleMarriage.ToString());
			else if (string.Equals(fieldName, "SimpleNullableMarriage") && SimpleNullableMarriage != null)
				writer.WriteAttributeString(attributeName, SimpleNullableMarriage.ToString());
		}

		protected override void SerializeFieldAsXmlElement(XmlWriter writer, ElementXmlSerializationConfig elemConfig, string fieldName, string elementName)
		{
			if (string.Equals(fieldName, "Houses") && Houses != null && Houses.Count > 0)
			{
				writer.WriteStartElement(elementName);
				this.Houses.ToXml(writer, elemConfig);
				writer.WriteEndElement();
			}
			else if (string.Equals(fieldName, "ListMarriage") && ListMarriage != null && ListMarriage.Count > 0)
			{
				writer.WriteStartElement(elementName);
				this.ListMarriage.ToXml(writer, elemConfig);
				writer.WriteEndElement();
			}
			else if (string.Equals(fieldName, "ListNullableMarriage") && ListNullableMarriage != null && ListNullableMarriage.Count > 0)
			{
				writer.WriteStartElement(elementName);
				this.ListNullableMarriage.ToXml(writer, elemConfig);
				writer.WriteEndElement();
			}
			else if (string.Equals(fieldName, "SimpleMarriage") && SimpleMarriage != null)
			{
				writer.WriteStartElement(elementName);
				XmlSerializationConfig config = null;
				elemConfig.GetConfig(SimpleMarriage.GetSerializationTypeCode(), out config);
				this.SimpleMarriage.SerializeToXml(writer, config);
				writer.WriteEndElement();
			}
			else if (string.Equals(fieldName, "SimpleNullableMarriage") && SimpleNullableMarriage != null)
			{
				writer.WriteStartElement(elementName);
				XmlSerializationConfig config = null;
				elemConfig.GetConfig(SimpleNullableMarriage.GetSerializationTypeCode(), out config);
				this.SimpleNullableMarriage.SerializeToXml(writer, config);
				writer.WriteEndElement();
			}
		}

		protected override void SerializeFieldAsXmlElementExtended(Dictionary<string, BaseEntityToSerialize> aggregatedEntities, string currentPath, XmlWriter writer, ElementXmlSerializationConfig elemConfig, string fieldName, string elementName)
		{
			if (string.Equals(fieldName, "Houses") && Houses != null && Houses.Count > 0)
			{
				writer.WriteStartElement(elementName);
				this.Houses.ToXml(writer, elemConfig);
				writer.WriteEndElement();
			}
			else if (string.Equals(fieldName, "ListMarriage") && ListMarriage != null && ListMarriage.Count > 0)
			{
				writer.WriteStartElement(elementName);
				this.ListMarriage.ToXml(writer, elemConfig);
				writer.WriteEndElement();
			}
			else if (string.Equals(fieldName, "ListNullableMarriage") && ListNullableMarriage != null && ListNullableMarriage.Count > 0)
			{
				writer.WriteStartElement(elementName);
				this.ListNullableMarriage.ToXml(writer, elemConfig);
				writer.WriteEndElement();
			}
			else if (string.Equals(fieldName, "SimpleMarriage") && SimpleMarriage != null)
			{
				writer.WriteStartElement(elementName);
				XmlSerializationConfig config = null;
				elemConfig.GetConfig(SimpleMarriage.GetSerializationTypeCode(), out config);
				this.SimpleMarriage.SerializeToXml(writer, config);
				writer.WriteEndElement();
			}
			else if (string.Equals(fieldName, "SimpleNullableMarriage") && SimpleNullableMarriage != null)
			{
				writer.WriteStartElement(elementName);
				XmlSerializationConfig config = null;
				elemConfig.GetConfig(SimpleNullableMarriage.GetSerializationTypeCode(), out config);
				this.SimpleNullableMarriage.SerializeToXml(writer, config);
				writer.WriteEndElement();
			}
		}


		protected override void DeserializeFieldFromXmlElement(XmlReader reader, string fieldName, ElementXmlSerializationConfig elemConfig)
		{
			if (string.Equals(fieldName, "Houses"))
				this.Houses = new EntityList<AlraBex.Entities.Test.House>(reader, elemConfig);
			else if (string.Equals(fieldName, "ListMarriage"))
				this.ListMarriage = new EntityList<AlraBex.Entities.Test.MarriageList>(reader, elemConfig);
			else if (string.Equals(fieldName, "ListNullableMarriage"))
				this.ListNullableMarriage = new EntityList<AlraBex.Entities.Test.MarriageList>(reader, elemConfig);
			else if (string.Equals(fieldName, "SimpleMarriage"))
			{
				reader.Read();
				XmlSerializationConfig config = null;
				elemConfig.GetConfig(reader.Name, out config);
				this.SimpleMarriage = BaseEntityDeserializer.DeserializeFromXml<AlraBex.Entities.Test.Marriage>(reader, config);
				reader.Read();
			}
			else if (string.Equals(fieldName, "SimpleNullableMarriage"))
			{
				reader.Read();
				XmlSerializationConfig config = null;
				elemConfig.GetConfig(reader.Name, out config);
				this.SimpleNullableMarriage = BaseEntityDeserializer.DeserializeFromXml<AlraBex.Entities.Test.Marriage>(reader, config);
				reader.Read();
			}
		}

		#endregion

		#endregion

		#region Helper methods

		public override void SetFieldValue(string fieldName, string fieldValue)
		{
			if (string.Equals(fieldName, "Houses"))
				throw new NotSupportedException("Cannot set the value of the composition field named \"Houses\" from a String because its not supported!");
			else if (string.Equals(fieldName, "ListMarriage"))
				throw new NotSupportedException("Cannot set the value of the composition field named \"ListMarriage\" from a String because its not supported!");
			else if (string.Equals(fieldName, "ListNullableMarriage"))
				throw new NotSupportedException("Cannot set the value of the composition field named \"ListNullableMarriage\" from a String because its not supported!");
			else if (string.Equals(fieldName, "SimpleMarriage"))
				throw new NotSupportedException("Cannot set the value of the composition field named \"SimpleMarriage\" from a String because its not supported!");
			else if (string.Equals(fieldName, "SimpleNullableMarriage"))
				throw new NotSupportedException("Cannot set the value of the composition field named \"SimpleNullableMarriage\" from a String because its not supported!");
		}

		public override void SetAggregationValue(string fieldName, BaseEntity value)
		{
			throw new NotSupportedException(string.Format("Unknown Aggregation field: {0}!", fieldName));
		}

		public override List<AggregationPropertyInformation> GetAggregationsInfo()
		{
			List<AggregationPropertyInformation> info = new List<AggregationPropertyInformation>();

			return info;
		}

		public override void MarkCompositionsNew(bool deep)
		{
			foreach (var subEntity in Houses)
			{
				subEntity.MarkNew(deep);
			}

			foreach (var subEntity in ListMarriage)
			{
				subEntity.MarkNew(deep);
			}

			foreach (var subEntity in ListNullableMarriage)
			{
				subEntity.MarkNew(deep);
			}

			if (SimpleMarriage != null)
				SimpleMarriage.MarkNew(deep);

			if (SimpleNullableMarriage != null)
				SimpleNullableMarriage.MarkNew(deep);

		}

		#endregion

		private static readonly object _xmlConfigLockObj = new object();
		private static XmlSerializationConfig _defaultXmlConfig = null;

		public override XmlSerializationConfig GetDefaultXmlSerializationConfiguration()
		{
			if (_defaultXmlConfig == null)
			{
				lock (_xmlConfigLockObj)
				{
					if (_defaultXmlConfig == null)
					{
						XmlSerializationConfig config = new XmlSerializationConfig();

						AttributeXmlSerializationConfig fieldSerializationConfig = new AttributeXmlSerializationConfig();
						ElementXmlSerializationConfig compositionSerializationConfig = new ElementXmlSerializationConfig();

					    config.AddFieldSerialization("Id", fieldSerializationConfig);
					    config.AddFieldSerialization("VersionNumber", fieldSerializationConfig);
					    config.AddFieldSerialization("Houses", compositionSerializationConfig);
					    config.AddFieldSerialization("ListMarriage", compositionSerializationConfig);
					    config.AddFieldSerialization("ListNullableMarriage", compositionSerializationConfig);
					    config.AddFieldSerialization("SimpleMarriage", compositionSerializationConfig);
					    config.AddFieldSerialization("SimpleNullableMarriage", compositionSerializationConfig);

						_defaultXmlConfig = config;
					}
				}
			}

			return _defaultXmlConfig;
		}

		#region Equality members

		public override bool Equals(object other)
		{
        	if (!(other is Husband)) 
        		return false;
            return this.Equals((Husband)other, null);
		}

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public bool Equals(Husband other, BaseEntityComparisonOptionsCollection compareOptionsList)
        {
            return this.Equals(other, compareOptionsList, null);
        }

        public bool Equals(Husband other, BaseEntityComparisonOptionsCollection compareOptionsList, BaseEntityComparisonOptionsShouldCompareObjectsHandler compareHandler)
        {
            bool areEquals = true;

            if (compareHandler == null || compareHandler(this, other))
            {
                if (other != null)
                {
                    BaseEntityComparisonOptions instanceOptions = compareOptionsList != null ? compareOptionsList.GetOptionsForType(this.GetType()) : null;
                    
                    bool compareAllValues = (instanceOptions == null || instanceOptions.CompareAllValues);
                    
                    if (areEquals)
                    {
                        if (instanceOptions == null || instanceOptions.ShouldCompare("Houses"))
                        {
                            if (other.Houses == null && this.Houses == null)
                                areEquals = true;
                            else if (this.Houses != null && other.Houses != null)
                            {
                                if (this.Houses.Count == other.Houses.Count)
                                {
                                    for (int i = 0; areEquals && i < this.Houses.Count; i++)
                                    {
                                        if (this.Houses[i] == null && other.Houses[i] == null)
                                            areEquals = true;
                                        else if (this.Houses[i] != null && other.Houses[i] != null)
                                            areEquals = this.Houses[i].Equals(other.Houses[i], compareOptionsList, compareHandler);
                                        else
                                            areEquals = false;
                                    }
                                }
                                else
                                    areEquals = false;
                            }
                            else
                                areEquals = false;
                        }
                    }

					if (areEquals)
					{
                    	if (compareAllValues)
                    	{
	                        if (instanceOptions == null || instanceOptions.ShouldCompare("Id"))
	                            areEquals = this.Id.Equals(other.Id);
                    	}
                    }
                    if (areEquals)
                    {
                        if (instanceOptions == null || instanceOptions.ShouldCompare("ListMarriage"))
                        {
                            if (other.ListMarriage == null && this.ListMarriage == null)
                                areEquals = true;
                            else if (this.ListMarriage != null && other.ListMarriage != null)
                            {
                                if (this.ListMarriage.Count == other.ListMarriage.Count)
                                {
                                    for (int i = 0; areEquals && i < this.ListMarriage.Count; i++)
                                    {
                                        if (this.ListMarriage[i] == null && other.ListMarriage[i] == null)
                                            areEquals = true;
                                        else if (this.ListMarriage[i] != null && other.ListMarriage[i] != null)
                                            areEquals = this.ListMarriage[i].Equals(other.ListMarriage[i], compareOptionsList, compareHandler);
                                        else
                                            areEquals = false;
                                    }
                                }
                                else
                                    areEquals = false;
                            }
                            else
                                areEquals = false;
                        }
                    }
                    if (areEquals)
                    {
                        if (instanceOptions == null || instanceOptions.ShouldCompare("ListNullableMarriage"))
                        {
                            if (other.ListNullableMarriage == null && this.ListNullableMarriage == null)
                                areEquals = true;
                            else if (this.ListNullableMarriage != null && other.ListNullableMarriage != null)
                            {
                                if (this.ListNullableMarriage.Count == other.ListNullableMarriage.Count)
                                {
                                    for (int i = 0; areEquals && i < this.ListNullableMarriage.Count; i++)
                                    {
                                        if (this.ListNullableMarriage[i] == null && other.ListNullableMarriage[i] == null)
                                            areEquals = true;
                                        else if (this.ListNullableMarriage[i] != null && other.ListNullableMarriage[i] != null)
                                            areEquals = this.ListNullableMarriage[i].Equals(other.ListNullableMarriage[i], compareOptionsList, compareHandler);
                                        else
                                            areEquals = false;
                                    }
                                }
                                else
                                    areEquals = false;
                            }
                            else
                                areEquals = false;
                        }
                    }
                    if (areEquals)
                    {
                        if (instanceOptions == null || instanceOptions.ShouldCompare("SimpleMarriage"))
                        {
                            if (other.SimpleMarriage == null && this.SimpleMarriage == null)
                                areEquals = true;
                            else if (this.SimpleMarriage != null && other.SimpleMarriage != null)
                                areEquals = this.SimpleMarriage.Equals(other.SimpleMarriage, compareOptionsList, compareHandler);
                            else
                                areEquals = false;
                        }
                    }
                    if (areEquals)
                    {
                        if (instanceOptions == null || instanceOptions.ShouldCompare("SimpleNullableMarriage"))
                        {
                            if (other.SimpleNullableMarriage == null && this.SimpleNullableMarriage == null)
                                areEquals = true;
                            else if (this.SimpleNullableMarriage != null && other.SimpleNullableMarriage != null)
                                areEquals = this.SimpleNullableMarriage.Equals(other.SimpleNullableMarriage, compareOptionsList, compareHandler);
                            else
                                areEquals = false;
                        }
                    }
                }
                else
                    areEquals = false;
            }

            return areEquals;
        }

        #endregion

		#region Merge

        public override Repository GetRepository()
        {
            return Repository;
        }
             
        public override bool AutoMergeIsPossible(BaseEntity entity)
        {
            return true;
        }

        public override void MergeVersions(BaseEntity entity)
        {
            Husband dbHusbandItem = (Husband)entity;
            this.VersionNumber = dbHusbandItem.VersionNumber;
            
        }

		#endregion
	
		#region Additional data methods

        protected override void OnAfterPersist()
        {
            base.OnAfterPersist();

            if (HousesFilled)
            {
                foreach (House subEntity in Houses)
                {
                    subEntity.IsDirty = false;
		            subEntity.AfterPersist();
                }
            }

            if (HousesRemovedIdsFilled)
            {
                if (Houses.RemovedIds != null)
                {
                    Houses.RemovedIds.Clear();
                }
            }
            if (ListMarriageFilled)
            {
                foreach (MarriageList subEntity in ListMarriage)
                {
                    subEntity.IsDirty = false;
		            subEntity.AfterPersist();
                }
            }

            if (ListMarriageRemovedIdsFilled)
            {
                if (ListMarriage.RemovedIds != null)
                {
                    ListMarriage.RemovedIds.Clear();
                }
            }
            if (ListNullableMarriageFilled)
            {
                foreach (MarriageList subEntity in ListNullableMarriage)
                {
                    subEntity.IsDirty = false;
		            subEntity.AfterPersist();
                }
            }

            if (ListNullableMarriageRemovedIdsFilled)
            {
                if (ListNullableMarriage.RemovedIds != null)
                {
                    ListNullableMarriage.RemovedIds.Clear();
                }
            }
        }


		#endregion
		#region IDataMapper methods
		protected override void FillInternal(IDataReader dr)
		{
			base.FillInternal(dr);
		}
		
		#endregion
		#region IIndexableEntity members

		public static bool IsIndexable
		{
			get { return false ; }
		}

		#endregion

	    public virtual void Validate()
        {
       	}

	}
}
