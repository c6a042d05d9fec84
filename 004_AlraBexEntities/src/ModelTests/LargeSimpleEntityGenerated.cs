using System; 
using System.Collections.Generic;
using System.Data;
using System.Transactions;
using System.Security.Permissions;
using System.IO;
using System.Xml;
using System.Globalization;
using System.ServiceModel; 
using System.CodeDom.Compiler; 

using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Serialization;

namespace AlraBex.Entities.ModelTests
{
	#region LargeSimpleEntityGenerated Class

	/// <summary> 
	/// Base business object generated class used to create AlraBex.Entities.ModelTests.LargeSimpleEntity business entities.
	/// </summary>
	[System.Serializable()]
	[GeneratedCode("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
	[Fenlalio.CommonLibrary.Entities.BaseEntityMetaData(TypeCode = 384659761, XmlElementName="AlraBex.Entities.ModelTests.LargeSimpleEntity")]
	public abstract class LargeSimpleEntityGenerated : BaseEntity
	{
		#region Constants
	
		
		/// <summary>
		/// Constant used to specify AlraBex.Entities.ModelTests.LargeSimpleEntity business object class name.
		/// </summary>
		public const string CLASS_NAME = "AlraBex.Entities.ModelTests.LargeSimpleEntity";
		
		/// <summary>
		/// Constant used to specify AlraBex.Entities.ModelTests.LargeSimpleEntity entity type name, as it is stored in the database model.
		/// </summary>
		public const string ENTITY_NAME = "LargeSimpleEntity";
		#endregion		
		#region Class Members

		private string _TextAtt;
		private string _TextAtt2;
		private string _TextAtt3;
		private int _IntegerAtt;
		private int _IntegerAtt2;
		private int _IntegerAtt3;
		private decimal _DecimalAtt;
		private decimal _DecimalAtt2;
		private decimal _DecimalAtt3;
		private bool _BooleanAtt;
		private bool _BooleanAtt2;
		private bool _BooleanAtt3;
		private SimpleEnumEnum _EnumAtt;
		private SimpleEnumEnum _EnumAtt2;
		private SimpleEnumEnum _EnumAtt3;
		private DateTime _DateAtt;
		private DateTime _DateAtt2;
		private DateTime _DateAtt3;


		#endregion
		#region Class Properties

		public override string ClassName
		{
			get { return CLASS_NAME; } 
		}
		
		
		public override string EntityName
		{
			get { return ENTITY_NAME; }
		}			


		/// <summary> 
		///Gets or sets the TextAtt field value
		///<para>It has the following database binding: nvarchar</para> 
		/// </summary> 
		public virtual string TextAtt
		{
			get { return _TextAtt; } 
			set	
			{ 
				if (!CompareProperty(_TextAtt,value))
				{
					AddPersistenceValue("TextAtt", _TextAtt);
					_TextAtt = value;
				} 
			} 
		}
		
		
		/// <summary> 
		///Gets or sets the TextAtt2 field value
		///<para>It has the following database binding: nvarchar</para> 
		/// </summary> 
		public virtual string TextAtt2
		{
			get { return _TextAtt2; } 
			set	
			{ 
				if (!CompareProperty(_TextAtt2,value))
				{
					AddPersistenceValue("TextAtt2", _TextAtt2);
					_TextAtt2 = value;
				} 
			} 
		}
		
		
		/// <summary> 
		///Gets or sets the TextAtt3 field value
		///<para>It has the following database binding: nvarchar</para> 
		/// </summary> 
		public virtual string TextAtt3
		{
			get { return _TextAtt3; } 
			set	
			{ 
				if (!CompareProperty(_TextAtt3,value))
				{
					AddPersistenceValue("TextAtt3", _TextAtt3);
					_TextAtt3 = value;
				} 
			} 
		}
		
		
		/// <summary> 
		///Gets or sets the IntegerAtt field value
		///<para>It has the following database binding: int</para> 
		/// </summary> 
		public virtual int IntegerAtt
		{
			get { return _IntegerAtt; } 
			set	
			{ 
				if (!CompareProperty(_IntegerAtt,value))
				{
					AddPersistenceValue("IntegerAtt", _IntegerAtt);
					_IntegerAtt = value;
				} 
			} 
		}
		
		
		/// <summary> 
		///Gets or sets the IntegerAtt2 field value
		///<para>It has the following database binding: int</para> 
		/// </summary> 
		public virtual int IntegerAtt2
		{
			get { return _IntegerAtt2; } 
			set	
			{ 
				if (!CompareProperty(_IntegerAtt2,value))
				{
					AddPersistenceValue("IntegerAtt2", _IntegerAtt2);
					_IntegerAtt2 = value;
				} 
			} 
		}
		
		
		/// <summary> 
		///Gets or sets the IntegerAtt3 field value
		///<para>It has the following database binding: int</para> 
		/// </summary> 
		public virtual int IntegerAtt3
		{
			get { return _IntegerAtt3; } 
			set	
			{ 
				if (!CompareProperty(_IntegerAtt3,value))
				{
					AddPersistenceValue("IntegerAtt3", _IntegerAtt3);
					_IntegerAtt3 = value;
				} 
			} 
		}
		
		
		/// <summary> 
		///Gets or sets the DecimalAtt field value
		///<para>It has the following database binding: decimal</para> 
		/// </summary> 
		public virtual decimal DecimalAtt
		{
			get { return _DecimalAtt; } 
			set	
			{ 
				if (!CompareProperty(_DecimalAtt,value))
				{
					AddPersistenceValue("DecimalAtt", _DecimalAtt);
					_DecimalAtt = value;
				} 
			} 
		}
		
		
		/// <summary> 
		///Gets or sets the DecimalAtt2 field value
		///<para>It has the following database binding: decimal</para> 
		/// </summary> 
		public virtual decimal DecimalAtt2
		{
			get { return _DecimalAtt2; } 
			set	
			{ 
				if (!CompareProperty(_DecimalAtt2,value))
				{
					AddPersistenceValue("DecimalAtt2", _DecimalAtt2);
					_DecimalAtt2 = value;
				} 
			} 
		}
		
		
		/// <summary> 
		///Gets or sets the DecimalAtt3 field value
		///<para>It has the following database binding: decimal</para> 
		/// </summary> 
		public virtual decimal DecimalAtt3
		{
			get { return _DecimalAtt3; } 
			set	
			{ 
				if (!CompareProperty(_DecimalAtt3,value))
				{
					AddPersistenceValue("DecimalAtt3", _DecimalAtt3);
					_DecimalAtt3 = value;
				} 
			} 
		}
		
		
		/// <summary> 
		///Gets or sets the BooleanAtt field value
		///<para>It has the following database binding: bit</para> 
		/// </summary> 
		public virtual bool BooleanAtt
		{
			get { return _BooleanAtt; } 
			set	
			{ 
				if (!CompareProperty(_BooleanAtt,value))
				{
					AddPersistenceValue("BooleanAtt", _BooleanAtt);
					_BooleanAtt = value;
				} 
			} 
		}
		
		
		/// <summary> 
		///Gets or sets the BooleanAtt2 field value
		///<para>It has the following database binding: bit</para> 
		/// </summary> 
		public virtual bool BooleanAtt2
		{
			get { return _BooleanAtt2; } 
			set	
			{ 
				if (!CompareProperty(_BooleanAtt2,value))
				{
					AddPersistenceValue("BooleanAtt2", _BooleanAtt2);
					_BooleanAtt2 = value;
				} 
			} 
		}
		
		
		/// <summary> 
		///Gets or sets the BooleanAtt3 field value
		///<para>It has the following database binding: bit</para> 
		/// </summary> 
		public virtual bool BooleanAtt3
		{
			get { return _BooleanAtt3; } 
			set	
			{ 
				if (!CompareProperty(_BooleanAtt3,value))
				{
					AddPersistenceValue("BooleanAtt3", _BooleanAtt3);
					_BooleanAtt3 = value;
				} 
			} 
		}
		
		
		/// <summary> 
		///Gets or sets the EnumAtt field value
		///<para>It has the following database binding: int</para> 
		/// </summary> 
		public virtual SimpleEnumEnum EnumAtt
		{
			get { return _EnumAtt; } 
			set	
			{ 
				if (!CompareProperty(_EnumAtt,value))
				{
					AddPersistenceValue("EnumAtt", _EnumAtt);
					_EnumAtt = value;
				} 
			} 
		}
		
		
		/// <summary> 
		///Gets or sets the EnumAtt2 field value
		///<para>It has the following database binding: int</para> 
		/// </summary> 
		public virtual SimpleEnumEnum EnumAtt2
		{
			get { return _EnumAtt2; } 
			set	
			{ 
				if (!CompareProperty(_EnumAtt2,value))
				{
					AddPersistenceValue("EnumAtt2", _EnumAtt2);
					_EnumAtt2 = value;
				} 
			} 
		}
		
		
		/// <summary> 
		///Gets or sets the EnumAtt3 field value
		///<para>It has the following database binding: int</para> 
		/// </summary> 
		public virtual SimpleEnumEnum EnumAtt3
		{
			get { return _EnumAtt3; } 
			set	
			{ 
				if (!CompareProperty(_EnumAtt3,value))
				{
					AddPersistenceValue("EnumAtt3", _EnumAtt3);
					_EnumAtt3 = value;
				} 
			} 
		}
		
		
		/// <summary> 
		///Gets or sets the DateAtt field value
		///<para>It has the following database binding: datetime</para> 
		/// </summary> 
		public virtual DateTime DateAtt
		{
			get { return _DateAtt; } 
			set	
			{ 
				if (!CompareProperty(_DateAtt,value))
				{
					AddPersistenceValue("DateAtt", _DateAtt);
					_DateAtt = value;
				} 
			} 
		}
		
		
		/// <summary> 
		///Gets or sets the DateAtt2 field value
		///<para>It has the following database binding: datetime</para> 
		/// </summary> 
		public virtual DateTime DateAtt2
		{
			get { return _DateAtt2; } 
			set	
			{ 
				if (!CompareProperty(_DateAtt2,value))
				{
					AddPersistenceValue("DateAtt2", _DateAtt2);
					_DateAtt2 = value;
				} 
			} 
		}
		
		
		/// <summary> 
		///Gets or sets the DateAtt3 field value
		///<para>It has the following database binding: datetime</para> 
		/// </summary> 
		public virtual DateTime DateAtt3
		{
			get { return _DateAtt3; } 
			set	
			{ 
				if (!CompareProperty(_DateAtt3,value))
				{
					AddPersistenceValue("DateAtt3", _DateAtt3);
					_DateAtt3 = value;
				} 
			} 
		}
		public override string GetEntityUniqueCode 
		{
			get 
			{
				return this.Id.ToString(); 
			}
		}

		#endregion
		#region Repository object
	
		private static LargeSimpleEntityRepository repository; 
		private static string dataBaseName = "MDATests";
	
		/// <summary>
		/// Returns the singleton repository instance.
		/// </summary>
		public static LargeSimpleEntityRepository Repository
		{ 
			get
			{
				if (repository == null)
				{ 
					lock(typeof(LargeSimpleEntity))
					{
						if (repository == null)
						{
							LargeSimpleEntityRepository newRepository = new LargeSimpleEntityRepository(dataBaseName);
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
	
		#endregion

		#region Persistence Methods
	
		/// <summary>
		/// Saves any changes made for this business object.
		/// </summary>
		/// <seealso cref="BaseEntityRepository.Save(BaseEntity entity)" />
		/// <seealso cref="BaseEntityRepository.BeforePersists" />
		/// <seealso cref="BaseEntityRepository.AfterPersist" />
		public override void Persist()
		{ 
			using(TransactionScope scope = new TransactionScope(TransactionScopeOption.Required, DefaultTransactionOptions))
			{	
				Repository.Save((LargeSimpleEntity)this); 
				this.OnAfterPersist(); 
				scope.Complete(); 
			} 
		} 

		/// <summary>
		/// Deletes this business object from database.
		/// </summary>
		/// <seealso cref="BaseEntityRepository.Delete(BaseEntity entity)" />
		/// <seealso cref="BaseEntityRepository.BeforeDelete" />
		/// <seealso cref="BaseEntityRepository.AfterDelete" />

		public override void Delete()
		{ 
			using(TransactionScope scope = new TransactionScope(TransactionScopeOption.Required, DefaultTransactionOptions))
			{	
				Repository.Delete((LargeSimpleEntity)this); 
				this.OnAfterPersist(); 
				scope.Complete(); 
			} 
		} 
		
		#endregion
		#region Clone Methods

		/// <summary>
		/// Duplicates this instance of LargeSimpleEntity business object using Id value.
		/// </summary>
		/// <returns>Deep copy of this instance.</returns>
		public override object Clone()
		{
			return this.Clone(EntityCloneConfiguration.DefaultConfiguration);
		} 

		/// <summary>
		/// Creates a deep copy of this LargeSimpleEntity instance.
		/// </summary>
		/// <param name="markAsNew">True if the returned instance should be set as new (pending for persistence).</param>
		/// <returns>Deep copy of this LargeSimpleEntity instance.</returns>
		public virtual LargeSimpleEntity Clone(bool markAsNew)
		{
			return this.Clone(new EntityCloneConfiguration {
					MarkAsNew = markAsNew});
		} 

		/// <summary>
		/// Creates a deep copy of this LargeSimpleEntity instance.
		/// </summary>
		/// <param name="configuration">Options controlling how the copy is made.</param>
		/// <returns>Deep copy of this LargeSimpleEntity instance.</returns>
		public virtual LargeSimpleEntity Clone(Fenlalio.CommonLibrary.Entities.EntityCloneConfiguration configuration)
		{
			LargeSimpleEntity result = new LargeSimpleEntity();
			
			if (configuration.CleanParents)
			{
				configuration.CleanParents = false;
			}		
			result.BooleanAtt = this.BooleanAtt;		
			result.BooleanAtt2 = this.BooleanAtt2;		
			result.BooleanAtt3 = this.BooleanAtt3;		
			result.DateAtt = this.DateAtt;		
			result.DateAtt2 = this.DateAtt2;		
			result.DateAtt3 = this.DateAtt3;		
			result.DecimalAtt = this.DecimalAtt;		
			result.DecimalAtt2 = this.DecimalAtt2;		
			result.DecimalAtt3 = this.DecimalAtt3;		
			result.EnumAtt = this.EnumAtt;		
			result.EnumAtt2 = this.EnumAtt2;		
			result.EnumAtt3 = this.EnumAtt3;		
			result.Id = this.Id;		
			result.IntegerAtt = this.IntegerAtt;		
			result.IntegerAtt2 = this.IntegerAtt2;		
			result.IntegerAtt3 = this.IntegerAtt3;		
			result.TextAtt = this.TextAtt;		
			result.TextAtt2 = this.TextAtt2;		
			result.TextAtt3 = this.TextAtt3;		
			result.VersionNumber = this.VersionNumber;	
			if (configuration.MarkAsNew)
			{
				result.MarkNew();
				result.Id = BaseEntity.GenerateRandomId();
			}
			return result;
		} 
		#endregion		
		#region Serialization
		public override int GetSerializationTypeCode()
		{
			return 384659761;
		}





		public override string GetXmlSerializationElementName()
		{
			return LargeSimpleEntity.CLASS_NAME;
		}		






        protected override void SerializeFields(System.IO.BinaryWriter bw)
        {
            bw.Write((short)2);
            bw.Write( this.BooleanAtt );  
            bw.Write((short)3);
            bw.Write( this.BooleanAtt2 );  
            bw.Write((short)4);
            bw.Write( this.BooleanAtt3 );  
            bw.Write((short)12);
            bw.Write( this.DateAtt.Ticks );  
            bw.Write((short)13);
            bw.Write( this.DateAtt2.Ticks );  
            bw.Write((short)14);
            bw.Write( this.DateAtt3.Ticks );  
            bw.Write((short)15);
            bw.Write( this.DecimalAtt );  
            bw.Write((short)16);
            bw.Write( this.DecimalAtt2 );  
            bw.Write((short)17);
            bw.Write( this.DecimalAtt3 );  
            bw.Write((short)18);
            bw.Write( this.EnumAtt.GetHashCode() );  
            bw.Write((short)19);
            bw.Write( this.EnumAtt2.GetHashCode() );  
            bw.Write((short)20);
            bw.Write( this.EnumAtt3.GetHashCode() );  
            bw.Write((short)22);
            bw.Write( this.IntegerAtt );  
            bw.Write((short)23);
            bw.Write( this.IntegerAtt2 );  
            bw.Write((short)24);
            bw.Write( this.IntegerAtt3 );  
            if(TextAtt != null)
            {
	            bw.Write((short)26);
	            bw.Write( this.TextAtt );  
			}
            if(TextAtt2 != null)
            {
	            bw.Write((short)27);
	            bw.Write( this.TextAtt2 );  
			}
            if(TextAtt3 != null)
            {
	            bw.Write((short)28);
	            bw.Write( this.TextAtt3 );  
			}	
        
       		// call base serialization
        	bw.Write(BaseEntity.GO_TO_BASE_SERIALIZATION_TOKEN);
        	base.SerializeFields(bw); 
        }
        protected override void DeserializeFieldsFromBinary(System.IO.BinaryReader br)
        {
            for(short f = br.ReadInt16(); (f != BaseEntity.END_OF_OBJECT_SERIALIZATION_TOKEN &&  f != BaseEntity.END_OF_SERIALIZATION_STREAM_TOKEN); f = br.ReadInt16())
            {
                switch (f)
                {
                    case GO_TO_BASE_SERIALIZATION_TOKEN:
                        base.DeserializeFieldsFromBinary(br); 
                        break; 
					case 2:
                        BooleanAtt = br.ReadBoolean(); 
						break;
					case 3:
                        BooleanAtt2 = br.ReadBoolean(); 
						break;
					case 4:
                        BooleanAtt3 = br.ReadBoolean(); 
						break;
					case 12:
                        DateAtt = new DateTime(br.ReadInt64()); 
						break;
					case 13:
                        DateAtt2 = new DateTime(br.ReadInt64()); 
						break;
					case 14:
                        DateAtt3 = new DateTime(br.ReadInt64()); 
						break;
					case 15:
                        DecimalAtt = br.ReadDecimal(); 
						break;
					case 16:
                        DecimalAtt2 = br.ReadDecimal(); 
						break;
					case 17:
                        DecimalAtt3 = br.ReadDecimal(); 
						break;
					case 18:
                        EnumAtt = (SimpleEnumEnum) br.ReadInt32(); 
						break;
					case 19:
                        EnumAtt2 = (SimpleEnumEnum) br.ReadInt32(); 
						break;
					case 20:
                        EnumAtt3 = (SimpleEnumEnum) br.ReadInt32(); 
						break;
					case 22:
                        IntegerAtt = br.ReadInt32(); 
						break;
					case 23:
                        IntegerAtt2 = br.ReadInt32(); 
						break;
					case 24:
                        IntegerAtt3 = br.ReadInt32(); 
						break;
					case 26:
                        TextAtt = br.ReadString(); 
						break;
					case 27:
                        TextAtt2 = br.ReadString(); 
						break;
					case 28:
                        TextAtt3 = br.ReadString(); 
						break;
				} // ends switch  
      		} // ends for next field
        }

		protected override void SerializeFieldAsXmlAttribute(System.Xml.XmlWriter writer, AttributeXmlSerializationConfig config, string fieldName, string attributeName)
		{
			if (string.Equals(fieldName, "BooleanAtt"))
			{
				writer.WriteAttributeString(attributeName,  this.BooleanAtt.ToString());
				return;
			}  		
			if (string.Equals(fieldName, "BooleanAtt2"))
			{
				writer.WriteAttributeString(attributeName,  this.BooleanAtt2.ToString());
				return;
			}  		
			if (string.Equals(fieldName, "BooleanAtt3"))
			{
				writer.WriteAttributeString(attributeName,  this.BooleanAtt3.ToString());
				return;
			}  		
			if (string.Equals(fieldName, "DateAtt"))
			{
				writer.WriteAttributeString(attributeName,  this.DateAtt.ToString());
				return;
			}  		
			if (string.Equals(fieldName, "DateAtt2"))
			{
				writer.WriteAttributeString(attributeName,  this.DateAtt2.ToString());
				return;
			}  		
			if (string.Equals(fieldName, "DateAtt3"))
			{
				writer.WriteAttributeString(attributeName,  this.DateAtt3.ToString());
				return;
			}  		
			if (string.Equals(fieldName, "DecimalAtt"))
			{
				writer.WriteAttributeString(attributeName,  this._DecimalAtt.ToString("N",Fenlalio.CommonLibrary.EntitiesBase.Helpers.CultureHelper.DecimalPlacesConfig));
				return;
			}  		
			if (string.Equals(fieldName, "DecimalAtt2"))
			{
				writer.WriteAttributeString(attributeName,  this._DecimalAtt2.ToString("N",Fenlalio.CommonLibrary.EntitiesBase.Helpers.CultureHelper.DecimalPlacesConfig));
				return;
			}  		
			if (string.Equals(fieldName, "DecimalAtt3"))
			{
				writer.WriteAttributeString(attributeName,  this._DecimalAtt3.ToString("N",Fenlalio.CommonLibrary.EntitiesBase.Helpers.CultureHelper.DecimalPlacesConfig));
				return;
			}  		
			if (string.Equals(fieldName, "EnumAtt"))
			{
				writer.WriteAttributeString(attributeName,  this.EnumAtt.ToString());
				return;
			}  		
			if (string.Equals(fieldName, "EnumAtt2"))
			{
				writer.WriteAttributeString(attributeName,  this.EnumAtt2.ToString());
				return;
			}  		
			if (string.Equals(fieldName, "EnumAtt3"))
			{
				writer.WriteAttributeString(attributeName,  this.EnumAtt3.ToString());
				return;
			}  		
			if (string.Equals(fieldName, "IntegerAtt"))
			{
				writer.WriteAttributeString(attributeName, this._IntegerAtt.ToString());
				return;
			}  
			if (string.Equals(fieldName, "IntegerAtt2"))
			{
				writer.WriteAttributeString(attributeName, this._IntegerAtt2.ToString());
				return;
			}  
			if (string.Equals(fieldName, "IntegerAtt3"))
			{
				writer.WriteAttributeString(attributeName, this._IntegerAtt3.ToString());
				return;
			}  
			if (string.Equals(fieldName, "TextAtt"))
			{
				if(TextAtt != null)
				{
					writer.WriteAttributeString(attributeName,  TextAtt.ToString());
					return;
				}
			}  
			if (string.Equals(fieldName, "TextAtt2"))
			{
				if(TextAtt2 != null)
				{
					writer.WriteAttributeString(attributeName,  TextAtt2.ToString());
					return;
				}
			}  
			if (string.Equals(fieldName, "TextAtt3"))
			{
				if(TextAtt3 != null)
				{
					writer.WriteAttributeString(attributeName,  TextAtt3.ToString());
				}
				return;
			}  
		}

		protected override void SerializeFieldAsXmlAttributeExtended(Dictionary<string, BaseEntityToSerialize> aggregatedEntities, string currentPath, System.Xml.XmlWriter writer, AttributeXmlSerializationConfig config, string fieldName, string attributeName)
		{
			if (string.Equals(fieldName, "BooleanAtt"))
			{
				writer.WriteAttributeString(attributeName,  this.BooleanAtt.ToString());
				return;
			}  		
			if (string.Equals(fieldName, "BooleanAtt2"))
			{
				writer.WriteAttributeString(attributeName,  this.BooleanAtt2.ToString());
				return;
			}  		
			if (string.Equals(fieldName, "BooleanAtt3"))
			{
				writer.WriteAttributeString(attributeName,  this.BooleanAtt3.ToString());
				return;
			}  		
			if (string.Equals(fieldName, "DateAtt"))
			{
				writer.WriteAttributeString(attributeName,  this.DateAtt.ToString());
				return;
			}  		
			if (string.Equals(fieldName, "DateAtt2"))
			{
				writer.WriteAttributeString(attributeName,  this.DateAtt2.ToString());
				return;
			}  		
			if (string.Equals(fieldName, "DateAtt3"))
			{
				writer.WriteAttributeString(attributeName,  this.DateAtt3.ToString());
				return;
			}  		
			if (string.Equals(fieldName, "DecimalAtt"))
			{
				writer.WriteAttributeString(attributeName,  this._DecimalAtt.ToString("N",Fenlalio.CommonLibrary.EntitiesBase.Helpers.CultureHelper.DecimalPlacesConfig));
				return;
			}  		
			if (string.Equals(fieldName, "DecimalAtt2"))
			{
				writer.WriteAttributeString(attributeName,  this._DecimalAtt2.ToString("N",Fenlalio.CommonLibrary.EntitiesBase.Helpers.CultureHelper.DecimalPlacesConfig));
				return;
			}  		
			if (string.Equals(fieldName, "DecimalAtt3"))
			{
				writer.WriteAttributeString(attributeName,  this._DecimalAtt3.ToString("N",Fenlalio.CommonLibrary.EntitiesBase.Helpers.CultureHelper.DecimalPlacesConfig));
				return;
			}  		
			if (string.Equals(fieldName, "EnumAtt"))
			{
				writer.WriteAttributeString(attributeName,  this.EnumAtt.ToString());
				return;
			}  		
			if (string.Equals(fieldName, "EnumAtt2"))
			{
				writer.WriteAttributeString(attributeName,  this.EnumAtt2.ToString());
				return;
			}  		
			if (string.Equals(fieldName, "EnumAtt3"))
			{
				writer.WriteAttributeString(attributeName,  this.EnumAtt3.ToString());
				return;
			}  		
			if (string.Equals(fieldName, "IntegerAtt"))
			{
				writer.WriteAttributeString(attributeName, this._IntegerAtt.ToString());
				return;
			}  
			if (string.Equals(fieldName, "IntegerAtt2"))
			{
				writer.WriteAttributeString(attributeName, this._IntegerAtt2.ToString());
				return;
			}  
			if (string.Equals(fieldName, "IntegerAtt3"))
			{
				writer.WriteAttributeString(attributeName, this._IntegerAtt3.ToString());
				return;
			}  
			if (string.Equals(fieldName, "TextAtt"))
			{
				if(TextAtt != null)
				{
					writer.WriteAttributeString(attributeName,  TextAtt.ToString());
					return;
				}
			}  
			if (string.Equals(fieldName, "TextAtt2"))
			{
				if(TextAtt2 != null)
				{
					writer.WriteAttributeString(attributeName,  TextAtt2.ToString());
					return;
				}
			}  
			if (string.Equals(fieldName, "TextAtt3"))
			{
				if(TextAtt3 != null)
				{
					writer.WriteAttributeString(attributeName,  TextAtt3.ToString());
				}
				return;
			}  
		}



		protected override void SerializeFieldAsXmlElement(System.Xml.XmlWriter writer, ElementXmlSerializationConfig elemConfig, string fieldName, string elementName)
		{
			if (string.Equals(fieldName, "BooleanAtt"))
			{
				writer.WriteElementString(elementName,  this.BooleanAtt.ToString());
				return;
			}  		
			if (string.Equals(fieldName, "BooleanAtt2"))
			{
				writer.WriteElementString(elementName,  this.BooleanAtt2.ToString());
				return;
			}  		
			if (string.Equals(fieldName, "BooleanAtt3"))
			{
				writer.WriteElementString(elementName,  this.BooleanAtt3.ToString());
				return;
			}  		
			if (string.Equals(fieldName, "DateAtt"))
			{
				writer.WriteElementString(elementName,  this.DateAtt.ToString());
				return;
			}  		
			if (string.Equals(fieldName, "DateAtt2"))
			{
				writer.WriteElementString(elementName,  this.DateAtt2.ToString());
				return;
			}  		
			if (string.Equals(fieldName, "DateAtt3"))
			{
				writer.WriteElementString(elementName,  this.DateAtt3.ToString());
				return;
			}  		
			if (string.Equals(fieldName, "DecimalAtt"))
			{
				writer.WriteElementString(elementName,  this.DecimalAtt.ToString("N",Fenlalio.CommonLibrary.EntitiesBase.Helpers.CultureHelper.DecimalPlacesConfig));
				return;
			}  		
			if (string.Equals(fieldName, "DecimalAtt2"))
			{
				writer.WriteElementString(elementName,  this.DecimalAtt2.ToString("N",Fenlalio.CommonLibrary.EntitiesBase.Helpers.CultureHelper.DecimalPlacesConfig));
				return;
			}  		
			if (string.Equals(fieldName, "DecimalAtt3"))
			{
				writer.WriteElementString(elementName,  this.DecimalAtt3.ToString("N",Fenlalio.CommonLibrary.EntitiesBase.Helpers.CultureHelper.DecimalPlacesConfig));
				return;
			}  		
			if (string.Equals(fieldName, "EnumAtt"))
			{
				writer.WriteElementString(elementName,  this.EnumAtt.ToString());
				return;
			}  		
			if (string.Equals(fieldName, "EnumAtt2"))
			{
				writer.WriteElementString(elementName,  this.EnumAtt2.ToString());
				return;
			}  		
			if (string.Equals(fieldName, "EnumAtt3"))
			{
				writer.WriteElementString(elementName,  this.EnumAtt3.ToString());
				return;
			}  		
			if (string.Equals(fieldName, "IntegerAtt"))
			{
				writer.WriteElementString(elementName, this.IntegerAtt.ToString());
				return;
			}  
			if (string.Equals(fieldName, "IntegerAtt2"))
			{
				writer.WriteElementString(elementName, this.IntegerAtt2.ToString());
				return;
			}  
			if (string.Equals(fieldName, "IntegerAtt3"))
			{
				writer.WriteElementString(elementName, this.IntegerAtt3.ToString());
				return;
			}  
			if (string.Equals(fieldName, "TextAtt"))
			{
				if(TextAtt != null)
				{
					writer.WriteElementString(elementName,  TextAtt.ToString());
					return;
				}
			}  
			if (string.Equals(fieldName, "TextAtt2"))
			{
				if(TextAtt2 != null)
				{
					writer.WriteElementString(elementName,  TextAtt2.ToString());
					return;
				}
			}  
			if (string.Equals(fieldName, "TextAtt3"))
			{
				if(TextAtt3 != null)
				{
					writer.WriteElementString(elementName,  TextAtt3.ToString());
				}
				return;
			}  
		}

		protected override void SerializeFieldAsXmlElementExtended(Dictionary<string, BaseEntityToSerialize> aggregatedEntities, string currentPath, System.Xml.XmlWriter writer, ElementXmlSerializationConfig elemConfig, string fieldName, string elementName)
		{
			if (string.Equals(fieldName, "BooleanAtt"))
			{
				writer.WriteElementString(elementName,  this.BooleanAtt.ToString());
				return;
			}  		
			if (string.Equals(fieldName, "BooleanAtt2"))
			{
				writer.WriteElementString(elementName,  this.BooleanAtt2.ToString());
				return;
			}  		
			if (string.Equals(fieldName, "BooleanAtt3"))
			{
				writer.WriteElementString(elementName,  this.BooleanAtt3.ToString());
				return;
			}  		
			if (string.Equals(fieldName, "DateAtt"))
			{
				writer.WriteElementString(elementName,  this.DateAtt.ToString());
				return;
			}  		
			if (string.Equals(fieldName, "DateAtt2"))
			{
				writer.WriteElementString(elementName,  this.DateAtt2.ToString());
				return;
			}  		
			if (string.Equals(fieldName, "DateAtt3"))
			{
				writer.WriteElementString(elementName,  this.DateAtt3.ToString());
				return;
			}  		
			if (string.Equals(fieldName, "DecimalAtt"))
			{
				writer.WriteElementString(elementName,  this.DecimalAtt.ToString("N",Fenlalio.CommonLibrary.EntitiesBase.Helpers.CultureHelper.DecimalPlacesConfig));
				return;
			}  		
			if (string.Equals(fieldName, "DecimalAtt2"))
			{
				writer.WriteElementString(elementName,  this.DecimalAtt2.ToString("N",Fenlalio.CommonLibrary.EntitiesBase.Helpers.CultureHelper.DecimalPlacesConfig));
				return;
			}  		
			if (string.Equals(fieldName, "DecimalAtt3"))
			{
				writer.WriteElementString(elementName,  this.DecimalAtt3.ToString("N",Fenlalio.CommonLibrary.EntitiesBase.Helpers.CultureHelper.DecimalPlacesConfig));
				return;
			}  		
			if (string.Equals(fieldName, "EnumAtt"))
			{
				writer.WriteElementString(elementName,  this.EnumAtt.ToString());
				return;
			}  		
			if (string.Equals(fieldName, "EnumAtt2"))
			{
				writer.WriteElementString(elementName,  this.EnumAtt2.ToString());
				return;
			}  		
			if (string.Equals(fieldName, "EnumAtt3"))
			{
				writer.WriteElementString(elementName,  this.EnumAtt3.ToString());
				return;
			}  		
			if (string.Equals(fieldName, "IntegerAtt"))
			{
				writer.WriteElementString(elementName, this.IntegerAtt.ToString());
				return;
			}  
			if (string.Equals(fieldName, "IntegerAtt2"))
			{
				writer.WriteElementString(elementName, this.IntegerAtt2.ToString());
				return;
			}  
			if (string.Equals(fieldName, "IntegerAtt3"))
			{
				writer.WriteElementString(elementName, this.IntegerAtt3.ToString());
				return;
			}  
			if (string.Equals(fieldName, "TextAtt"))
			{
				if(TextAtt != null)
				{
					writer.WriteElementString(elementName,  TextAtt.ToString());
					return;
				}
			}  
			if (string.Equals(fieldName, "TextAtt2"))
			{
				if(TextAtt2 != null)
				{
					writer.WriteElementString(elementName,  TextAtt2.ToString());
					return;
				}
			}  
			if (string.Equals(fieldName, "TextAtt3"))
			{
				if(TextAtt3 != null)
				{
					writer.WriteElementString(elementName,  TextAtt3.ToString());
				}
				return;
			}  
		}

		protected override void DeserializeFieldFromXmlElement(System.Xml.XmlReader reader, string fieldName, ElementXmlSerializationConfig elemConfig)
		{ 
			if (fieldName == "BooleanAtt")
			{
				reader.Read();
				this.BooleanAtt = Convert.ToBoolean(reader.Value);
				reader.Read();
				return;
			}  		
			if (fieldName == "BooleanAtt2")
			{
				reader.Read();
				this.BooleanAtt2 = Convert.ToBoolean(reader.Value);
				reader.Read();
				return;
			}  		
			if (fieldName == "BooleanAtt3")
			{
				reader.Read();
				this.BooleanAtt3 = Convert.ToBoolean(reader.Value);
				reader.Read();
				return;
			}  		
			if (fieldName == "DateAtt")
			{
				reader.Read();
				this.DateAtt = Convert.ToDateTime(reader.Value);
				reader.Read();
				return;
			}  		
			if (fieldName == "DateAtt2")
			{
				reader.Read();
				this.DateAtt2 = Convert.ToDateTime(reader.Value);
				reader.Read();
				return;
			}  		
			if (fieldName == "DateAtt3")
			{
				reader.Read();
				this.DateAtt3 = Convert.ToDateTime(reader.Value);
				reader.Read();
				return;
			}  		
			if (fieldName == "DecimalAtt")
			{
				reader.Read();
				this.DecimalAtt = Convert.ToDecimal(reader.Value, CultureInfo.InvariantCulture.NumberFormat);
				reader.Read();
				return;
			}  		
			if (fieldName == "DecimalAtt2")
			{
				reader.Read();
				this.DecimalAtt2 = Convert.ToDecimal(reader.Value, CultureInfo.InvariantCulture.NumberFormat);
				reader.Read();
				return;
			}  		
			if (fieldName == "DecimalAtt3")
			{
				reader.Read();
				this.DecimalAtt3 = Convert.ToDecimal(reader.Value, CultureInfo.InvariantCulture.NumberFormat);
				reader.Read();
				return;
			}  		
			if (fieldName == "EnumAtt")
			{
				reader.Read();
				this.EnumAtt = (SimpleEnumEnum) Enum.Parse(typeof(SimpleEnumEnum),reader.Value);
				reader.Read();
				return;
			}  		
			if (fieldName == "EnumAtt2")
			{
				reader.Read();
				this.EnumAtt2 = (SimpleEnumEnum) Enum.Parse(typeof(SimpleEnumEnum),reader.Value);
				reader.Read();
				return;
			}  		
			if (fieldName == "EnumAtt3")
			{
				reader.Read();
				this.EnumAtt3 = (SimpleEnumEnum) Enum.Parse(typeof(SimpleEnumEnum),reader.Value);
				reader.Read();
				return;
			}  		
			if (fieldName == "IntegerAtt")
			{
				reader.Read();
				this.IntegerAtt = Convert.ToInt32(reader.Value);
				reader.Read();
				return;
			}  
			if (fieldName == "IntegerAtt2")
			{
				reader.Read();
				this.IntegerAtt2 = Convert.ToInt32(reader.Value);
				reader.Read();
				return;
			}  
			if (fieldName == "IntegerAtt3")
			{
				reader.Read();
				this.IntegerAtt3 = Convert.ToInt32(reader.Value);
				reader.Read();
				return;
			}  
			if (fieldName == "TextAtt")
			{
				reader.Read();
				this.TextAtt = reader.Value;
				reader.Read();
				return;
			}  
			if (fieldName == "TextAtt2")
			{
				reader.Read();
				this.TextAtt2 = reader.Value;
				reader.Read();
				return;
			}  
			if (fieldName == "TextAtt3")
			{
				reader.Read();
				this.TextAtt3 = reader.Value;
				reader.Read();
				return;
			}  
		}
		


        public override void SetFieldValue(string fieldName, string fieldValue)
        {
			if (fieldName == "BooleanAtt")
			{ 
				this._BooleanAtt = Convert.ToBoolean(fieldValue);
				return;
			}  		
			if (fieldName == "BooleanAtt2")
			{ 
				this._BooleanAtt2 = Convert.ToBoolean(fieldValue);
				return;
			}  		
			if (fieldName == "BooleanAtt3")
			{ 
				this._BooleanAtt3 = Convert.ToBoolean(fieldValue);
				return;
			}  		
			if (fieldName == "DateAtt")
			{ 
				this._DateAtt = Convert.ToDateTime(fieldValue);
				return;
			}  		
			if (fieldName == "DateAtt2")
			{ 
				this._DateAtt2 = Convert.ToDateTime(fieldValue);
				return;
			}  		
			if (fieldName == "DateAtt3")
			{ 
				this._DateAtt3 = Convert.ToDateTime(fieldValue);
				return;
			}  		
			if (fieldName == "DecimalAtt")
			{ 
				this._DecimalAtt = Convert.ToDecimal(fieldValue, System.Globalization.CultureInfo.InvariantCulture.NumberFormat);
				return;
			}  		
			if (fieldName == "DecimalAtt2")
			{ 
				this._DecimalAtt2 = Convert.ToDecimal(fieldValue, System.Globalization.CultureInfo.InvariantCulture.NumberFormat);
				return;
			}  		
			if (fieldName == "DecimalAtt3")
			{ 
				this._DecimalAtt3 = Convert.ToDecimal(fieldValue, System.Globalization.CultureInfo.InvariantCulture.NumberFormat);
				return;
			}  		
			if (fieldName == "EnumAtt")
			{ 
				this._EnumAtt = (SimpleEnumEnum) Enum.Parse(typeof(SimpleEnumEnum), fieldValue);
				return;
			}  		
			if (fieldName == "EnumAtt2")
			{ 
				this._EnumAtt2 = (SimpleEnumEnum) Enum.Parse(typeof(SimpleEnumEnum), fieldValue);
				return;
			}  		
			if (fieldName == "EnumAtt3")
			{ 
				this._EnumAtt3 = (SimpleEnumEnum) Enum.Parse(typeof(SimpleEnumEnum), fieldValue);
				return;
			}  		
			if (fieldName == "IntegerAtt")
			{
				this._IntegerAtt = Convert.ToInt32(fieldValue);
				return;
			}  
			if (fieldName == "IntegerAtt2")
			{
				this._IntegerAtt2 = Convert.ToInt32(fieldValue);
				return;
			}  
			if (fieldName == "IntegerAtt3")
			{
				this._IntegerAtt3 = Convert.ToInt32(fieldValue);
				return;
			}  
			if (fieldName == "TextAtt")
			{
				this._TextAtt = fieldValue;
				return;
			}  
			if (fieldName == "TextAtt2")
			{
				this._TextAtt2 = fieldValue;
				return;
			}  
			if (fieldName == "TextAtt3")
			{
				this._TextAtt3 = fieldValue;
				return;
			}  
        }
        public override void SetAggregationValue(string fieldName, Fenlalio.CommonLibrary.Entities.BaseEntity value)
        {
			throw new NotSupportedException( string.Format("Unknown Aggregation field: {0}!", fieldName) ); 
        }


        /// <summary>
        /// Gets the list of aggregation properties serialization information.
        /// </summary>
        /// <returns>List of serialization information objects containing aggregation property.</returns>
        public override List<Fenlalio.CommonLibrary.Entities.AggregationPropertyInformation> GetAggregationsInfo() 
        {
			var result = new List<Fenlalio.CommonLibrary.Entities.AggregationPropertyInformation>();
			return result;
        }

        /// <summary>
        /// Marks the composition objects of this instance as new. 
        /// Since this instance has no child collections or objects in composition this method does nothing.
        /// </summary>
        public override void MarkCompositionsNew(bool deep)
        {
        }	

		private static object _xmlConfigLockObj = new object(); 
		private static XmlSerializationConfig _defaultXmlConfig = null; 		
		
		public override Fenlalio.CommonLibrary.Serialization.XmlSerializationConfig GetDefaultXmlSerializationConfiguration()
		{
			if(_defaultXmlConfig == null)
			{ 
				lock(_xmlConfigLockObj)
				{
					if(_defaultXmlConfig == null) //avoid duplicate initialization;
					{	
						XmlSerializationConfig config = new XmlSerializationConfig(); 
						AttributeXmlSerializationConfig fieldConfig = new AttributeXmlSerializationConfig(); 
						ElementXmlSerializationConfig compConfig = new ElementXmlSerializationConfig(); 
						config.AddFieldSerialization("Id", fieldConfig);
						config.AddFieldSerialization("VersionNumber", fieldConfig);
						config.AddFieldSerialization("BooleanAtt", fieldConfig);
						config.AddFieldSerialization("BooleanAtt2", fieldConfig);
						config.AddFieldSerialization("BooleanAtt3", fieldConfig);
						config.AddFieldSerialization("DateAtt", fieldConfig);
						config.AddFieldSerialization("DateAtt2", fieldConfig);
						config.AddFieldSerialization("DateAtt3", fieldConfig);
						config.AddFieldSerialization("DecimalAtt", fieldConfig);
						config.AddFieldSerialization("DecimalAtt2", fieldConfig);
						config.AddFieldSerialization("DecimalAtt3", fieldConfig);
						config.AddFieldSerialization("EnumAtt", fieldConfig);
						config.AddFieldSerialization("EnumAtt2", fieldConfig);
						config.AddFieldSerialization("EnumAtt3", fieldConfig);
						config.AddFieldSerialization("IntegerAtt", fieldConfig);
						config.AddFieldSerialization("IntegerAtt2", fieldConfig);
						config.AddFieldSerialization("IntegerAtt3", fieldConfig);
						config.AddFieldSerialization("TextAtt", fieldConfig);
						config.AddFieldSerialization("TextAtt2", fieldConfig);
						config.AddFieldSerialization("TextAtt3", fieldConfig);
						_defaultXmlConfig = config;
					} 
				} 
			} 
			return _defaultXmlConfig; 
		}		
		
		#endregion	
		#region Equality
		
        public override bool Equals(object other)
        {
        	if(other is LargeSimpleEntity)
        	{
            	return this.Equals((LargeSimpleEntity)other, null);
            }
            else
            {
            	return false;
            }        	
        }

        public override int GetHashCode()
        {
            return base.GetHashCode(); 
        }
        		
		public bool Equals(LargeSimpleEntity other, BaseEntityComparisonOptionsCollection compareOptionsList)
		{
			return Equals(other, compareOptionsList, null);
		}
					
		public bool Equals(LargeSimpleEntity other, BaseEntityComparisonOptionsCollection compareOptionsList, BaseEntityComparisonOptionsShouldCompareObjectsHandler compareHandler)
		{
			bool result = true; 
			if(compareHandler == null || compareHandler(this, other))
			{
				if (other != null)
				{
					var options = compareOptionsList == null ? null : compareOptionsList.GetOptionsForType(GetType());
					bool compareAllFields = options == null || options.CompareAllValues; 
	
					if(result)
					{
						if (options == null || options.ShouldCompare("BooleanAtt"))
						{
							result = this.BooleanAtt.Equals(other.BooleanAtt);
						}
					}
					if(result)
					{
						if (options == null || options.ShouldCompare("BooleanAtt2"))
						{
							result = this.BooleanAtt2.Equals(other.BooleanAtt2);
						}
					}
					if(result)
					{
						if (options == null || options.ShouldCompare("BooleanAtt3"))
						{
							result = this.BooleanAtt3.Equals(other.BooleanAtt3);
						}
					}
					if(result)
					{
						if (options == null || options.ShouldCompare("DateAtt"))
						{
							result = this.DateAtt.Equals(other.DateAtt);
						}
					}
					if(result)
					{
						if (options == null || options.ShouldCompare("DateAtt2"))
						{
							result = this.DateAtt2.Equals(other.DateAtt2);
						}
					}
					if(result)
					{
						if (options == null || options.ShouldCompare("DateAtt3"))
						{
							result = this.DateAtt3.Equals(other.DateAtt3);
						}
					}
					if(result)
					{
						if (options == null || options.ShouldCompare("DecimalAtt"))
						{
							result = this.DecimalAtt.Equals(other.DecimalAtt);
						}
					}
					if(result)
					{
						if (options == null || options.ShouldCompare("DecimalAtt2"))
						{
							result = this.DecimalAtt2.Equals(other.DecimalAtt2);
						}
					}
					if(result)
					{
						if (options == null || options.ShouldCompare("DecimalAtt3"))
						{
							result = this.DecimalAtt3.Equals(other.DecimalAtt3);
						}
					}
					if(result)
					{
						if (options == null || options.ShouldCompare("EnumAtt"))
						{
							result = this.EnumAtt.Equals(other.EnumAtt);
						}
					}
					if(result)
					{
						if (options == null || options.ShouldCompare("EnumAtt2"))
						{
							result = this.EnumAtt2.Equals(other.EnumAtt2);
						}
					}
					if(result)
					{
						if (options == null || options.ShouldCompare("EnumAtt3"))
						{
							result = this.EnumAtt3.Equals(other.EnumAtt3);
						}
					}
					if(result)
					{
						if (compareAllFields)
						{
							if (options == null || options.ShouldCompare("Id"))
							{
								result = this.Id.Equals(other.Id);
							}
						}
					}
					if(result)
					{
						if (options == null || options.ShouldCompare("IntegerAtt"))
						{
							result = this.IntegerAtt.Equals(other.IntegerAtt);
						}
					}
					if(result)
					{
						if (options == null || options.ShouldCompare("IntegerAtt2"))
						{
							result = this.IntegerAtt2.Equals(other.IntegerAtt2);
						}
					}
					if(result)
					{
						if (options == null || options.ShouldCompare("IntegerAtt3"))
						{
							result = this.IntegerAtt3.Equals(other.IntegerAtt3);
						}
					}
					if(result)
					{
						if (options == null || options.ShouldCompare("TextAtt"))
						{
							if(other.TextAtt == null && this.TextAtt == null)
							{
								result = true;
							}
							else if(this.TextAtt != null && other.TextAtt != null)
							{
								result = this.TextAtt.Equals(other.TextAtt);
							}
							else
							{
								result = false;
							}
						}
					}
					if(result)
					{
						if (options == null || options.ShouldCompare("TextAtt2"))
						{
							if(other.TextAtt2 == null && this.TextAtt2 == null)
							{
								result = true;
							}
							else if(this.TextAtt2 != null && other.TextAtt2 != null)
							{
								result = this.TextAtt2.Equals(other.TextAtt2);
							}
							else
							{
								result = false;
							}
						}
					}
					if(result)
					{
						if (options == null || options.ShouldCompare("TextAtt3"))
						{
							if(other.TextAtt3 == null && this.TextAtt3 == null)
							{
								result = true;
							}
							else if(this.TextAtt3 != null && other.TextAtt3 != null)
							{
								result = this.TextAtt3.Equals(other.TextAtt3);
							}
							else
							{
								result = false;
							}
						}
					}
				}
				else
				{
					result = false;
				}
			}
			return result; 
		}	
		#endregion		

		#region BaseEntity overrides		
		public override Repository GetRepository()
		{
			return LargeSimpleEntity.Repository;
		}

        /// <summary>
        /// Determines whether a merging operation on one of the versions is possible. 
        /// If attributes from the first version were modified, and the same attributes
        /// are modified in the second version then the merge is not possible and this method returns false.
        /// If each version has different attributes modified (or no modifications at all), the resulting object can be merged.
        /// </summary>
        /// <param name="entity">The other instance which participates in comparison and possible merge.</param>
        /// <returns>True if currents can be merged.</returns>
        public override bool AutoMergeIsPossible(BaseEntity entity)
        {
            var e = (LargeSimpleEntity)entity;
            if (DirtyProperties != null && DirtyProperties.Count > 0)
            {
                foreach (string prop in DirtyProperties)
                {
                    switch (prop)
                    {
                         case "BooleanAtt": 
                            if (!GetPersistenceValue("BooleanAtt").Equals(e.BooleanAtt)) return false;
                            break; 

                         case "BooleanAtt2": 
                            if (!GetPersistenceValue("BooleanAtt2").Equals(e.BooleanAtt2)) return false;
                            break; 

                         case "BooleanAtt3": 
                            if (!GetPersistenceValue("BooleanAtt3").Equals(e.BooleanAtt3)) return false;
                            break; 

                         case "DateAtt": 
                            if (!GetPersistenceValue("DateAtt").Equals(e.DateAtt)) return false;
                            break; 

                         case "DateAtt2": 
                            if (!GetPersistenceValue("DateAtt2").Equals(e.DateAtt2)) return false;
                            break; 

                         case "DateAtt3": 
                            if (!GetPersistenceValue("DateAtt3").Equals(e.DateAtt3)) return false;
                            break; 

                         case "DecimalAtt": 
                            if (!GetPersistenceValue("DecimalAtt").Equals(e.DecimalAtt)) return false;
                            break; 

                         case "DecimalAtt2": 
                            if (!GetPersistenceValue("DecimalAtt2").Equals(e.DecimalAtt2)) return false;
                            break; 

                         case "DecimalAtt3": 
                            if (!GetPersistenceValue("DecimalAtt3").Equals(e.DecimalAtt3)) return false;
                            break; 

                         case "EnumAtt": 
                            if (!GetPersistenceValue("EnumAtt").Equals(e.EnumAtt)) return false;
                            break; 

                         case "EnumAtt2": 
                            if (!GetPersistenceValue("EnumAtt2").Equals(e.EnumAtt2)) return false;
                            break; 

                         case "EnumAtt3": 
                            if (!GetPersistenceValue("EnumAtt3").Equals(e.EnumAtt3)) return false;
                            break; 

                         case "IntegerAtt": 
                            if (!GetPersistenceValue("IntegerAtt").Equals(e.IntegerAtt)) return false;
                            break; 

                         case "IntegerAtt2": 
                            if (!GetPersistenceValue("IntegerAtt2").Equals(e.IntegerAtt2)) return false;
                            break; 

                         case "IntegerAtt3": 
                            if (!GetPersistenceValue("IntegerAtt3").Equals(e.IntegerAtt3)) return false;
                            break; 

                         case "TextAtt": 
                            if (!object.Equals(GetPersistenceValue("TextAtt"), e.TextAtt)) return false;
                            break; 

                         case "TextAtt2": 
                            if (!object.Equals(GetPersistenceValue("TextAtt2"), e.TextAtt2)) return false;
                            break; 

                         case "TextAtt3": 
                            if (!object.Equals(GetPersistenceValue("TextAtt3"), e.TextAtt3)) return false;
                            break; 

                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Copies the attributes not changed locally, and the version number, from the instance into this one.
        /// </summary>
        /// <param name="entity">The entity to copy the attributes from.</param>
        public override void MergeVersions(BaseEntity entity)
        {
			var e = (LargeSimpleEntity)entity; 

            if (DirtyProperties == null || !DirtyProperties.ContainsKey("BooleanAtt")) this.BooleanAtt = e.BooleanAtt;
            if (DirtyProperties == null || !DirtyProperties.ContainsKey("BooleanAtt2")) this.BooleanAtt2 = e.BooleanAtt2;
            if (DirtyProperties == null || !DirtyProperties.ContainsKey("BooleanAtt3")) this.BooleanAtt3 = e.BooleanAtt3;
            if (DirtyProperties == null || !DirtyProperties.ContainsKey("DateAtt")) this.DateAtt = e.DateAtt;
            if (DirtyProperties == null || !DirtyProperties.ContainsKey("DateAtt2")) this.DateAtt2 = e.DateAtt2;
            if (DirtyProperties == null || !DirtyProperties.ContainsKey("DateAtt3")) this.DateAtt3 = e.DateAtt3;
            if (DirtyProperties == null || !DirtyProperties.ContainsKey("DecimalAtt")) this.DecimalAtt = e.DecimalAtt;
            if (DirtyProperties == null || !DirtyProperties.ContainsKey("DecimalAtt2")) this.DecimalAtt2 = e.DecimalAtt2;
            if (DirtyProperties == null || !DirtyProperties.ContainsKey("DecimalAtt3")) this.DecimalAtt3 = e.DecimalAtt3;
            if (DirtyProperties == null || !DirtyProperties.ContainsKey("EnumAtt")) this.EnumAtt = e.EnumAtt;
            if (DirtyProperties == null || !DirtyProperties.ContainsKey("EnumAtt2")) this.EnumAtt2 = e.EnumAtt2;
            if (DirtyProperties == null || !DirtyProperties.ContainsKey("EnumAtt3")) this.EnumAtt3 = e.EnumAtt3;
            if (DirtyProperties == null || !DirtyProperties.ContainsKey("IntegerAtt")) this.IntegerAtt = e.IntegerAtt;
            if (DirtyProperties == null || !DirtyProperties.ContainsKey("IntegerAtt2")) this.IntegerAtt2 = e.IntegerAtt2;
            if (DirtyProperties == null || !DirtyProperties.ContainsKey("IntegerAtt3")) this.IntegerAtt3 = e.IntegerAtt3;
            if (DirtyProperties == null || !DirtyProperties.ContainsKey("TextAtt")) this.TextAtt = e.TextAtt;
            if (DirtyProperties == null || !DirtyProperties.ContainsKey("TextAtt2")) this.TextAtt2 = e.TextAtt2;
            if (DirtyProperties == null || !DirtyProperties.ContainsKey("TextAtt3")) this.TextAtt3 = e.TextAtt3;
            this.VersionNumber = e.VersionNumber;
        }		      		
		#endregion		

		/// <summary>
		/// Executes any derived-class logic which is needed after the entity's Persistent method was called.
		/// </summary>		
		protected override void OnAfterPersist()
		{
			base.OnAfterPersist();
		}		
		
		#region User Defined Section
		#endregion
		#region Create/Update/Delete

		#endregion	
		
		#region Reader Utilities
        protected override void FillInternal(IDataReader dr)
        {
        	base.FillInternal(dr);
            if (!dr.IsDBNull(dr.GetOrdinal("BooleanAtt"))) {this._BooleanAtt = GetBoolean(dr, "BooleanAtt");}
            if (!dr.IsDBNull(dr.GetOrdinal("BooleanAtt2"))) {this._BooleanAtt2 = GetBoolean(dr, "BooleanAtt2");}
            if (!dr.IsDBNull(dr.GetOrdinal("BooleanAtt3"))) {this._BooleanAtt3 = GetBoolean(dr, "BooleanAtt3");}
            if (!dr.IsDBNull(dr.GetOrdinal("DateAtt"))) {this._DateAtt = GetDateTime(dr, "DateAtt");}
            if (!dr.IsDBNull(dr.GetOrdinal("DateAtt2"))) {this._DateAtt2 = GetDateTime(dr, "DateAtt2");}
            if (!dr.IsDBNull(dr.GetOrdinal("DateAtt3"))) {this._DateAtt3 = GetDateTime(dr, "DateAtt3");}
            if (!dr.IsDBNull(dr.GetOrdinal("DecimalAtt"))) {this._DecimalAtt = GetDecimal(dr, "DecimalAtt");}
            if (!dr.IsDBNull(dr.GetOrdinal("DecimalAtt2"))) {this._DecimalAtt2 = GetDecimal(dr, "DecimalAtt2");}
            if (!dr.IsDBNull(dr.GetOrdinal("DecimalAtt3"))) {this._DecimalAtt3 = GetDecimal(dr, "DecimalAtt3");}
            if (!dr.IsDBNull(dr.GetOrdinal("EnumAtt"))) {this._EnumAtt = (SimpleEnumEnum)GetInt32(dr, "EnumAtt");}
            if (!dr.IsDBNull(dr.GetOrdinal("EnumAtt2"))) {this._EnumAtt2 = (SimpleEnumEnum)GetInt32(dr, "EnumAtt2");}
            if (!dr.IsDBNull(dr.GetOrdinal("EnumAtt3"))) {this._EnumAtt3 = (SimpleEnumEnum)GetInt32(dr, "EnumAtt3");}
            if (!dr.IsDBNull(dr.GetOrdinal("IntegerAtt"))) {this._IntegerAtt = GetInt32(dr, "IntegerAtt");}
            if (!dr.IsDBNull(dr.GetOrdinal("IntegerAtt2"))) {this._IntegerAtt2 = GetInt32(dr, "IntegerAtt2");}
            if (!dr.IsDBNull(dr.GetOrdinal("IntegerAtt3"))) {this._IntegerAtt3 = GetInt32(dr, "IntegerAtt3");}
            if (!dr.IsDBNull(dr.GetOrdinal("TextAtt"))) {this._TextAtt = GetString(dr, "TextAtt");}
            if (!dr.IsDBNull(dr.GetOrdinal("TextAtt2"))) {this._TextAtt2 = GetString(dr, "TextAtt2");}
            if (!dr.IsDBNull(dr.GetOrdinal("TextAtt3"))) {this._TextAtt3 = GetString(dr, "TextAtt3");}
        }
		#endregion

		#region Validation Methods
		public static bool IsIndexable { get { return false; } } 
		public virtual void Validate()
		{
		}
		#endregion

    } // end of LargeSimpleEntityGenerated
	#endregion

} // end of namespace AlraBex.Entities.ModelTests
