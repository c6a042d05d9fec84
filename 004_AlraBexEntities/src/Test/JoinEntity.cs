using System;
using System.Data;
using System.Collections.Generic;
using System.Data.Common;
using System.Xml;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.Transactions;
using System.CodeDom.Compiler;
using System.IO;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Serialization;
using NextWay.CommonBusiness.Entities;
using Fenlalio.ReferenceData.Entities;


namespace AlraBex.Entities.Test
{
    #region Table Parameter Class for InTableSegmentation
    /// <summary>
    /// This class is used to pass values to a custom sql table type with the table CUD operation.
    /// This class IS tied to a specific table consult Microsoft.SqlServer.Server documentation for details.
    /// </summary>
    public class InTableSegmentationInsertTable : InsertTable<InTableSegmentation>, System.Collections.Generic.IEnumerable<Microsoft.SqlServer.Server.SqlDataRecord>
    { 
        public InTableSegmentationInsertTable() { }
        public InTableSegmentationInsertTable(System.Collections.Generic.IEnumerable<InTableSegmentation> list) : base(list) { }

        System.Collections.Generic.IEnumerator<Microsoft.SqlServer.Server.SqlDataRecord> System.Collections.Generic.IEnumerable<Microsoft.SqlServer.Server.SqlDataRecord>.GetEnumerator()
        {
            Microsoft.SqlServer.Server.SqlDataRecord rec = new Microsoft.SqlServer.Server.SqlDataRecord(
                new Microsoft.SqlServer.Server.SqlMetaData("JoinAttribute", SqlDbType.NVarChar, 100),
                new Microsoft.SqlServer.Server.SqlMetaData("RequiredAttribute", SqlDbType.NVarChar, 100),
                new Microsoft.SqlServer.Server.SqlMetaData("NullableAttribute", SqlDbType.NVarChar, 100),
                new Microsoft.SqlServer.Server.SqlMetaData("PersistOrder", SqlDbType.Int));
            foreach (InTableSegmentation item in this)
            {
                if (item.JoinAttribute != null) rec.SetString(0, item.JoinAttribute); else rec.SetDBNull(0);
                rec.SetString(1, item.RequiredAttribute);
                if (item.NullableAttribute != null)
                {
                    rec.SetString(2, item.NullableAttribute);
                }
                else
                {
                    rec.SetDBNull(2);
                }
                rec.SetInt32(3, item.PersistOrder);
            
                item.PrepareDataRecord(rec);
                yield return rec;
            }
        }

    }
    #endregion



    #region Table Parameter Class for InTableSegmentation
    /// <summary>
    /// This class is used to pass values to a custom sql table type with the table IUD operation.
    /// This class IS tied to a specific table consult Microsoft.SqlServer.Server documentation for details.
    /// </summary>
    public class InTableSegmentationUpdateTable : UpdateTable<InTableSegmentation>, System.Collections.Generic.IEnumerable<Microsoft.SqlServer.Server.SqlDataRecord>
    {
        private int counter = 0;

        public InTableSegmentationUpdateTable() { }
        public InTableSegmentationUpdateTable(System.Collections.Generic.IEnumerable<InTableSegmentation> list) : base(list) { }


        System.Collections.Generic.IEnumerator<Microsoft.SqlServer.Server.SqlDataRecord> System.Collections.Generic.IEnumerable<Microsoft.SqlServer.Server.SqlDataRecord>.GetEnumerator()
        {
            Microsoft.SqlServer.Server.SqlDataRecord rec = new Microsoft.SqlServer.Server.SqlDataRecord(
                new Microsoft.SqlServer.Server.SqlMetaData("JoinAttribute", SqlDbType.NVarChar, 100),
                new Microsoft.SqlServer.Server.SqlMetaData("Id", SqlDbType.BigInt),
                new Microsoft.SqlServer.Server.SqlMetaData("RequiredAttribute", SqlDbType.NVarChar, 100),
                new Microsoft.SqlServer.Server.SqlMetaData("NullableAttribute", SqlDbType.NVarChar, 100),
                new Microsoft.SqlServer.Server.SqlMetaData("VersionNumber", SqlDbType.Int),
                new Microsoft.SqlServer.Server.SqlMetaData("RowIdx", SqlDbType.Int));
            counter = 0;
            foreach (InTableSegmentation item in this)
            {
                if (item.JoinAttribute != null) rec.SetString(0, item.JoinAttribute); else rec.SetDBNull(0);
                rec.SetInt64(1, item.Id);
                rec.SetString(2, item.RequiredAttribute);
                if (item.NullableAttribute != null)
                {
                    rec.SetString(3, item.NullableAttribute);
                }
                else
                {
                    rec.SetDBNull(3);
                }
                rec.SetInt32(4, item.VersionNumber);
                rec.SetInt32(5, counter++);
            
                item.PrepareDataRecord(rec);
                yield return rec;
            }
        }

    }

    #endregion


    #region Table Parameter Class for InTableSegmentation
    /// <summary>
    /// This class is used to pass values to a custom sql table type with the table D operation.
    /// This class IS tied to a specific table consult Microsoft.SqlServer.Server documentation for details.
    /// </summary>
    public class InTableSegmentationDeleteTable : DeleteTable
    {
        public InTableSegmentationDeleteTable(System.Collections.Generic.IEnumerable<long> items) : base(items) { }
    }

    #endregion


    #region Entity Class for JoinEntity
    [BaseEntityMetaDataAttribute(XmlElementName = "AlraBex.Entities.Test.JoinEntity", TypeCode = 686398888)]
    [Serializable()]
    [GeneratedCode("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
    public abstract class JoinEntityGenerated : BaseEntity
    {
        public const string CLASS_NAME = "AlraBex.Entities.Test.JoinEntity";
        public const string ENTITY_NAME = "JoinEntity";

        private static string dataBaseName = "MDATests";

        private string _Name = null; // ReadWrite Property


        protected JoinEntityGenerated() { }

        public override string ClassName { get { return CLASS_NAME; } }
        public override string EntityName { get { return ENTITY_NAME; } }

        public virtual string Name
        {
            get { return this._Name; }
            set
            {
                if (!CompareProperty(this._Name, value))
                {
                    this.AddPersistenceValue("Name", this._Name);
                    this._Name = value;
                }
            }
        }

        public override string GetEntityUniqueCode { get { return this.Id.ToString(); } }

        private static JoinEntityRepository repository = null;
        public static JoinEntityRepository Repository
        {
            get
            {
                if(repository == null)
                {
                    lock(typeof(JoinEntity))
                    {
                        if(repository == null)
                        {
                            JoinEntityRepository newRepository = new JoinEntityRepository(dataBaseName);
                            newRepository.Initialize();
                            repository = newRepository;
                        }
                    }
                }
                return repository; 
            }
            set { repository = value; }
        }

        public override void Persist()
        {
            using (TransactionScope tr = new TransactionScope(TransactionScopeOption.Required, DefaultTransactionOptions))
            {
                Repository.Save((JoinEntity)this);
                OnAfterPersist();                
                tr.Complete();
            }

        }

        public override void Delete()
        {
            using (TransactionScope tr = new TransactionScope(TransactionScopeOption.Required, DefaultTransactionOptions))
            {
                Repository.Delete((JoinEntity)this);
                OnAfterPersist();                
                tr.Complete();
            }
        }

        
        public override object Clone() { return Clone(EntityCloneConfiguration.DefaultConfiguration); }

        public virtual JoinEntity Clone(bool markAsNew)
        {
            return Clone(new EntityCloneConfiguration() { MarkAsNew = markAsNew });
        }

        public virtual JoinEntity Clone(EntityCloneConfiguration configuration)
        {
            JoinEntity newObj = new JoinEntity();
            if (configuration.CleanParents) { configuration.CleanParents = false; }


            newObj.Id = this.Id;
            newObj.Name = this.Name;
            newObj.VersionNumber = this.VersionNumber;
            if (configuration.MarkAsNew)
            {
                newObj.MarkNew();
                newObj.Id = GenerateRandomId();
            }
            return newObj;
        }


        public override int GetSerializationTypeCode() { return 686398888; }

        /// <summary> This method returns the xml element name of this entity </summary>
        public override string GetXmlSerializationElementName() { return CLASS_NAME; }


        protected override void SerializeFields(BinaryWriter bw)
        {
            // Serialize all fields (local and base)
            if (this.Name != null) {
                bw.Write((Int16)10);
                bw.Write(this.Name);
            }
            bw.Write(GO_TO_BASE_SERIALIZATION_TOKEN);
            base.SerializeFields(bw);
        }

        protected override void DeserializeFieldsFromBinary(BinaryReader br)
        {
            for (Int16 code = br.ReadInt16(); code != END_OF_OBJECT_SERIALIZATION_TOKEN && code != END_OF_SERIALIZATION_STREAM_TOKEN; code = br.ReadInt16())
            {
                switch (code)
                {
                    case GO_TO_BASE_SERIALIZATION_TOKEN: // This means that it's time to read the base entity token.
                        base.DeserializeFieldsFromBinary(br);
                        break;
                    case 10:
                        this.Name = br.ReadString();
                        break;
                }
            }
        }

        protected override void SerializeFieldAsXmlAttribute(XmlWriter writer, AttributeXmlSerializationConfig config, string fieldName, string attributeName)
        {
            if (String.Equals(fieldName, "Name"))
            {
                if (this.Name != null)
                {
                    writer.WriteAttributeString(attributeName, this.Name.ToString());
                }
            }
        }

        protected override void SerializeFieldAsXmlAttributeExtended(Dictionary<string, BaseEntityToSerialize> aggregatedEntities, string currentPath, XmlWriter writer, AttributeXmlSerializationConfig config, string fieldName, string attributeName)
        {
            if (String.Equals(fieldName, "Name"))
            {
                if (this.Name != null)
                {
                    writer.WriteAttributeString(attributeName, this.Name.ToString());
                }
            }
        }

        protected override void SerializeFieldAsXmlElement(XmlWriter writer, ElementXmlSerializationConfig elemConfig, string fieldName, string elementName)
        {
            if (String.Equals(fieldName, "Name"))
            {
                if (this.Name != null)
                {
                    writer.WriteElementString(elementName, this.Name.ToString());
                }
            }
        }

        protected override void SerializeFieldAsXmlElementExtended(Dictionary<string, BaseEntityToSerialize> aggregatedEntities, string currentPath, XmlWriter writer, ElementXmlSerializationConfig elemConfig, string fieldName, string elementName)
        {
            if (String.Equals(fieldName, "Name"))
            { 
                if (this.Name != null)
                {
                    writer.WriteElementString(elementName, this.Name.ToString());
                }
            }
        }


        protected override void DeserializeFieldFromXmlElement(System.Xml.XmlReader reader, string fieldName, ElementXmlSerializationConfig elemConfig)
        {
            if (String.Equals(fieldName, "Name"))
            { 
                reader.Read();
                this.Name = reader.Value;
                reader.Read();
            }
        }

        

        public override void SetFieldValue(string fieldName, string fieldValue)
        {
            if (String.Equals(fieldName, "Name"))
            {
                this._Name = fieldValue;
                return;
            }
        }

        public override void SetAggregationValue(string fieldName, BaseEntity value)
        {
            throw new NotSupportedException(String.Format("Unknown Aggregation field: {0}!", fieldName));
        }

        public override List<AggregationPropertyInformation> GetAggregationsInfo()
        {
            List<AggregationPropertyInformation> list = new List<AggregationPropertyInformation>();
            return list;
        }

        public override void MarkCompositionsNew(bool deep) { }

        public static bool IsIndexable { get { return false; } }

        #region SerializationConfigs

        private static object _xmlConfigLockObj = new object();
        private static XmlSerializationConfig _defaultXmlConfig = null;

        public override XmlSerializationConfig GetDefaultXmlSerializationConfiguration()
        {
            if (_defaultXmlConfig == null) //performance
            {
                lock (_xmlConfigLockObj)
                {
                    if (_defaultXmlConfig == null) //thread safety
                    {
                        XmlSerializationConfig config = new XmlSerializationConfig();
                        AttributeXmlSerializationConfig aConfig = new AttributeXmlSerializationConfig();
                        ElementXmlSerializationConfig eConfig = new ElementXmlSerializationConfig();

                        config.AddFieldSerialization("Id", aConfig);
                        config.AddFieldSerialization("VersionNumber", aConfig);
                        config.AddFieldSerialization("Name", aConfig);
                        _defaultXmlConfig = config;
                    }
                }
            }
            return _defaultXmlConfig;
        }

        #endregion

        public override bool Equals(object other) { return (other is JoinEntity) ? Equals((JoinEntity)other, null) : false; }
        public override int GetHashCode() { return base.GetHashCode(); }

        public bool Equals(JoinEntity other, BaseEntityComparisonOptionsCollection compareOptionsList)
        {
            return Equals(other, compareOptionsList, null);
        }

        public bool Equals(JoinEntity other, BaseEntityComparisonOptionsCollection compareOptionsList, BaseEntityComparisonOptionsShouldCompareObjectsHandler compareHandler)
        {
            bool equals = true;
            if ((compareHandler == null) || (compareHandler(this, other)))
            {
                if (other != null)
                {
                    BaseEntityComparisonOptions options = (compareOptionsList != null) ? compareOptionsList.GetOptionsForType(this.GetType()) : null;
                    bool allValues = (options == null) || options.CompareAllValues;
                    if (equals)
                    {
                        if (allValues)
                        {
                            if ((options == null) || (options.ShouldCompare("Id")))
                            {
                                equals = this.Id.Equals(other.Id);
                            }
                        }
                    }
                    if (equals && ((options == null) || (options.ShouldCompare("Name")))) { if ((other.Name == null) && (this.Name == null)) { equals = true; } else if ((this.Name != null) && (other.Name != null)) { equals = this.Name.Equals(other.Name); } else { equals = false; } } 
                }
                else
                {
                    equals = false;
                }
            }
            return equals;
        }

        public override Repository GetRepository()
        {
            return Repository;
        }

        public override bool AutoMergeIsPossible(BaseEntity entity)
        {
            JoinEntity mergeEntity = (JoinEntity)entity;

            // Check if the properties dirtied have suffered modifications by other client.
            if (this.DirtyProperties != null && this.DirtyProperties.Count > 0)
            {
                foreach (string dirtyP in this.DirtyProperties)
                {
                    switch (dirtyP)
                    {
                        case "Name": if (!object.Equals(this.GetPersistenceValue("Name"), mergeEntity.Name)) { return false; } break;
                    }
                }
            }

            return true;
        }

        public override void MergeVersions(BaseEntity entity)
        {
            JoinEntity mergeEntity = (JoinEntity)entity;

            if (DirtyProperties == null || !DirtyProperties.ContainsKey("Name")) this.Name = mergeEntity.Name;
            this.VersionNumber = mergeEntity.VersionNumber;
        }

        protected override void OnAfterPersist()
        {
            // Call base.OnAfterPersist() in the inheriting class to not destroy this logic!
            base.OnAfterPersist();
        }


        protected override void FillInternal(IDataReader dr)
        {
            base.FillInternal(dr);
            if(!dr.IsDBNull(dr.GetOrdinal("Name")))
            {
              this._Name = GetString(dr, "Name");
            }
        }


        /// <summary>
        /// This methods allows validation of the properties of this entity and applies custom validation logic. 
        /// </summary>
        public virtual void Validate() {}

    }

    [Serializable]
    public class JoinEntity : JoinEntityGenerated
    {
        public JoinEntity() : base() {}
    }
    #endregion
}
