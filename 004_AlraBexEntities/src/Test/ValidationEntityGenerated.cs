using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Data;
using System.Xml;
using System.Runtime.Serialization.Formatters.Binary;
using System.CodeDom.Compiler;
using System.Transactions;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Serialization;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.AOP;
using Fenlalio.CommonLibrary.Common;
using System.Text.RegularExpressions;
using Fenlalio.CommonLibrary;
//***** AUTO GENERATED CODE - DO NOT EDIT!******

namespace AlraBex.Entities.Test
{
	/// <summary>
	/// ValidationEntityGenerated class hold the auto generated functionality of ValidationEntity.
	///  Changes should be made to the AlraBex.Entities.Test.ValidationEntity class
	///  as this class will be overridden by the code generator.
	///  This class is used to implement life cycle methods and attributes that are not part of the generation
	///  process.
	///
	/// The following are the main developer tasks:
	///	1) Life cycle methods to act on before and after property change events.
	///	2) Implement object comparison by overriding Equals() and add additional logic to determine object comparisson.
	///	3) Override Persist() method with custom logic code & to enforce property setters to be used.
	///	4) Implement business methods.
	///	5) Implement static methods.
	///
	///
	/// This class contains the all the auto-generated code for the MdaStudio framework.
	/// Files that are overwritten with new changes have to be *Generated.cs,i.e. ValidationEntityGenerated.cs.
	///
	/// If any files do not exist in your project then perform one of the following.
	///
	/// 1) If the class does not exist then create the new class with the default template text = Class file
	/// and save in your project.
	///    This must have the exact same naming as the Entity with the added .cs extension.
	///    Copy the managed code region from the auto generated Generated class
	///    and paste it into the new class file.
	///
	///
	///
	/// You can access entity flags that is generated for all enum flag types, defined
	/// within defined MdaStudio enumerator type tables.
	/// </summary>
	 [BaseEntityMetaData(TypeCode = 857074039, XmlElementName = "AlraBex.Entities.Test.ValidationEntity")]
	 [GeneratedCode("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
	 [Serializable]
	public abstract class ValidationEntityGenerated : BaseEntity
	{
		//Memory variables

		// Class & Table name const
		public const string CLASS_NAME = "AlraBex.Entities.Test.ValidationEntity";
		public const string ENTITY_NAME = "ValidationEntity";


		/// <summary>
		/// ENTITY_NAME Entity Name
		/// </summary>
		public override string EntityName
		{
		  get{ return ENTITY_NAME; }
		}
		/// <summary>
		/// CLASS_NAME property
		/// </summary>
		public override string ClassName
		{
		  get{ return CLASS_NAME; }
		}
		/// <summary>
		/// TextAtt1 property.
		/// </summary>
		 private string _TextAtt1;
		 public virtual  string  TextAtt1
		 {
			 get
			 {
				//property getter code
				 return _TextAtt1;
			 }
			 set
			 {
				//property setter code
				if (!CompareProperty(_TextAtt1, value))
				{
					//store original value
					AddPersistenceValue("TextAtt1", _TextAtt1);

					_TextAtt1 = value;
				}
			 }
		 }
		/// <summary>
		/// TextAtt2 property.
		/// </summary>
		 private string _TextAtt2;
		 public virtual  string  TextAtt2
		 {
			 get
			 {
				//property getter code
				 return _TextAtt2;
			 }
			 set
			 {
				//property setter code
				if (!CompareProperty(_TextAtt2, value))
				{
					//store original value
					AddPersistenceValue("TextAtt2", _TextAtt2);

					_TextAtt2 = value;
				}
			 }
		 }
		/// <summary>
		/// TextAtt3 property.
		/// </summary>
		 private string _TextAtt3;
		 public virtual  string  TextAtt3
		 {
			 get
			 {
				//property getter code
				 return _TextAtt3;
			 }
			 set
			 {
				//property setter code
				if (!CompareProperty(_TextAtt3, value))
				{
					//store original value
					AddPersistenceValue("TextAtt3", _TextAtt3);

					_TextAtt3 = value;
				}
			 }
		 }
		/// <summary>
		/// TextAtt4 property.
		/// </summary>
		 private string _TextAtt4;
		 public virtual  string  TextAtt4
		 {
			 get
			 {
				//property getter code
				 return _TextAtt4;
			 }
			 set
			 {
				//property setter code
				if (!CompareProperty(_TextAtt4, value))
				{
					//store original value
					AddPersistenceValue("TextAtt4", _TextAtt4);

					_TextAtt4 = value;
				}
			 }
		 }
		/// <summary>
		/// TextAtt5 property.
		/// </summary>
		 private string _TextAtt5;
		 public virtual  string  TextAtt5
		 {
			 get
			 {
				//property getter code
				 return _TextAtt5;
			 }
			 set
			 {
				//property setter code
				if (!CompareProperty(_TextAtt5, value))
				{
					//store original value
					AddPersistenceValue("TextAtt5", _TextAtt5);

					_TextAtt5 = value;
				}
			 }
		 }
		/// <summary>
		/// Num1 property.
		/// </summary>
		 private int? _Num1;
		 public virtual  int?  Num1
		 {
			 get
			 {
				//property getter code
				 return _Num1;
			 }
			 set
			 {
				//property setter code
				if (!CompareProperty(_Num1, value))
				{
					//store original value
					AddPersistenceValue("Num1", _Num1);

					_Num1 = value;
				}
			 }
		 }
		/// <summary>
		/// Num2 property.
		/// </summary>
		 private int? _Num2;
		 public virtual  int?  Num2
		 {
			 get
			 {
				//property getter code
				 return _Num2;
			 }
			 set
			 {
				//property setter code
				if (!CompareProperty(_Num2, value))
				{
					//store original value
					AddPersistenceValue("Num2", _Num2);

					_Num2 = value;
				}
			 }
		 }
		/// <summary>
		/// Num3 property.
		/// </summary>
		 private int? _Num3;
		 public virtual  int?  Num3
		 {
			 get
			 {
				//property getter code
				 return _Num3;
			 }
			 set
			 {
				//property setter code
				if (!CompareProperty(_Num3, value))
				{
					//store original value
					AddPersistenceValue("Num3", _Num3);

					_Num3 = value;
				}
			 }
		 }
		/// <summary>
		/// Num4 property.
		/// </summary>
		 private int? _Num4;
		 public virtual  int?  Num4
		 {
			 get
			 {
				//property getter code
				 return _Num4;
			 }
			 set
			 {
				//property setter code
				if (!CompareProperty(_Num4, value))
				{
					//store original value
					AddPersistenceValue("Num4", _Num4);

					_Num4 = value;
				}
			 }
		 }
		/// <summary>
		/// Num5 property.
		/// </summary>
		 private int? _Num5;
		 public virtual  int?  Num5
		 {
			 get
			 {
				//property getter code
				 return _Num5;
			 }
			 set
			 {
				//property setter code
				if (!CompareProperty(_Num5, value))
				{
					//store original value
					AddPersistenceValue("Num5", _Num5);

					_Num5 = value;
				}
			 }
		 }
		/// <summary>
		/// Num6 property.
		/// </summary>
		 private int? _Num6;
		 public virtual  int?  Num6
		 {
			 get
			 {
				//property getter code
				 return _Num6;
			 }
			 set
			 {
				//property setter code
				if (!CompareProperty(_Num6, value))
				{
					//store original value
					AddPersistenceValue("Num6", _Num6);

					_Num6 = value;
				}
			 }
		 }

		#region Constructors
		#endregion


		/// <summary>
		/// ValidationEntity.Id
		/// </summary>
		public override string GetEntityUniqueCode
		{
			get
			{
				return Id.ToString();
			}
		}
		#region Repository
		
		private static ValidationEntityRepository repository;
		private static string dataBaseName = "MDATests" ;
		/// <summary>
		/// Gets the repository instance to be used for all database operations.
		/// Creates an instance if one does not exist
		/// </summary>
		public static ValidationEntityRepository Repository
		{
			get
			{
				if(repository == null)
				{
					lock (typeof(ValidationEntity))
					{
						if(repository == null)
						{
							ValidationEntityRepository newRepository = new ValidationEntityRepository(dataBaseName);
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
		//Persistence Methods
		/// <summary>
		/// Save this object to the database.
		/// This function will either UPDATE or INSERT depending
		/// on the value of the IsNew property.
		/// If you would like to DELETE this object from the data base call
		/// the Delete() method.
		/// <seealso cref="Delete"/>
		/// </summary>
		/// <exception cref="Exception">Validation fails for the object</exception>
		/// <exception cref="ArgumentException">
		/// An <see cref="ArgumentException"/> will be thrown if the data base transaction fails.</exception>
		/// <exception cref="NotSupportedException">
		/// A <see cref="NotSupportedException"/> will be thrown is this object is marked
		/// for deletion. i.e. MarkDeleted() has been called.</exception>
		/// <seealso cref="Validator"/>
		/// <seealso cref="MarkDeleted"/>
		/// <seealso cref="Delete"/>
		public  override void Persist()
		{
			using(TransactionScope scope = new TransactionScope(TransactionScopeOption.Required, DefaultTransactionOptions))
			{
				//Use this method to call any custom code within the parent scope.
				Repository.Save((ValidationEntity)this);
				OnAfterPersist();
				scope.Complete();
			}
		}



		/// <summary>
		/// Delete this object from the Data base.
		/// </summary>
		/// <exception cref="ArgumentException">
		/// An <see cref="ArgumentException"/> will be thrown is the transaction fails.
		/// </exception>
		/// <exception cref="NotSupportedException"  >
		///  An <see cref="NotSupportedException"/> will be thrown if the object has been marked for deletion.
		/// </exception>
		/// <seealso cref="Delete"/>
		public  override void Delete()
		{
			using(TransactionScope scope = new TransactionScope(TransactionScopeOption.Required, DefaultTransactionOptions))
			{
				//Use this method to call any custom code within the parent scope.
				Repository.Delete((ValidationEntity)this);
				OnAfterPersist();
				scope.Complete();
			}
		}






		/// <summary>
		/// Convenient method to clone an object with default clone
		/// configuration values.
		/// </summary>
		/// <returns></returns>
		public override object Clone()
		{
			return Clone(EntityCloneConfiguration.DefaultConfiguration);
		}

		/// <summary>
		/// Clone the current object based on the passed configuration values.
		/// RefreshCollectionsOnParents = Will force the newly created collection to
		/// refresh the selection query next time it is queried.
		/// CleanParents = Will call static clean method on parent to clean collection
		/// coresponding to the current object's parent.
		/// </summary>
		/// <param name="configuration">Config values to use while cloning.</param>
		/// <returns></returns>
		public virtual  ValidationEntity Clone(bool markAsNew)
		{
			return Clone(new EntityCloneConfiguration { MarkAsNew = markAsNew });
		}

		public virtual  ValidationEntity Clone(EntityCloneConfiguration configuration)
		{
			ValidationEntity clone = new ValidationEntity();
			if(configuration.CleanParents) configuration.CleanParents = false;

			clone.Id  =  this.Id;
			clone.Num1  =  this.Num1;
			clone.Num2  =  this.Num2;
			clone.Num3  =  this.Num3;
			clone.Num4  =  this.Num4;
			clone.Num5  =  this.Num5;
			clone.Num6  =  this.Num6;
			clone.TextAtt1  =  this.TextAtt1;
			clone.TextAtt2  =  this.TextAtt2;
			clone.TextAtt3  =  this.TextAtt3;
			clone.TextAtt4  =  this.TextAtt4;
			clone.TextAtt5  =  this.TextAtt5;
			clone.VersionNumber  =  VersionNumber;
			if(configuration.MarkAsNew)
			{
				clone.MarkNew();
				clone.Id = GenerateRandomId();
			}

			return clone;
		}

		//Serialization and De-Serialization override methods
		//Binary
		/// <summary>
		/// Gets the serialization type code used in binary serialization.
		/// </summary>
		/// <returns></returns>
		public override int GetSerializationTypeCode()
		{
		  return 857074039;
		}
		/// <summary>
		/// Gets the element name for xml serialization.
		/// </summary>
		/// <returns></returns>
		public override string GetXmlSerializationElementName()
		{
			return CLASS_NAME;
		}
		/// <summary>
		/// To better control the serializatin of enities, this method must be overridden.
		/// This is where the developer will store properties within a buffer,
		/// In a controlled manner for proper de-serialization.
		/// </summary>
		/// <param name="bw"></param>
		protected override void SerializeFields(BinaryWriter bw)
		{
			//Serialize basic value types
			if (Num1 != null)
			{
				bw.Write((Int16)10);
				bw.Write((int)Num1);
			}
			if (Num2 != null)
			{
				bw.Write((Int16)11);
				bw.Write((int)Num2);
			}
			if (Num3 != null)
			{
				bw.Write((Int16)12);
				bw.Write((int)Num3);
			}
			if (Num4 != null)
			{
				bw.Write((Int16)13);
				bw.Write((int)Num4);
			}
			if (Num5 != null)
			{
				bw.Write((Int16)14);
				bw.Write((int)Num5);
			}
			if (Num6 != null)
			{
				bw.Write((Int16)15);
				bw.Write((int)Num6);
			}
			if (_TextAtt1 != null)
			{
				bw.Write((Int16)17);
				bw.Write(TextAtt1);
			}
			if (_TextAtt2 != null)
			{
				bw.Write((Int16)18);
				bw.Write(TextAtt2);
			}
			if (_TextAtt3 != null)
			{
				bw.Write((Int16)19);
				bw.Write(TextAtt3);
			}
			if (_TextAtt4 != null)
			{
				bw.Write((Int16)20);
				bw.Write(TextAtt4);
			}
			if (_TextAtt5 != null)
			{
				bw.Write((Int16)21);
				bw.Write(TextAtt5);
			}

			//serialize base class variables
			bw.Write(GO_TO_BASE_SERIALIZATION_TOKEN);
			base.SerializeFields(bw);

		}

		// De-Serialization
		protected override void DeserializeFieldsFromBinary(BinaryReader br)
		{
			short Token = br.ReadInt16();
			while (Token != END_OF_OBJECT_SERIALIZATION_TOKEN &&
				 Token != END_OF_SERIALIZATION_STREAM_TOKEN)
			{
				switch (Token)
				{
					case GO_TO_BASE_SERIALIZATION_TOKEN:
						base.DeserializeFieldsFromBinary(br);
						break;

					case 10:
						Num1 = br.ReadInt32();
						break;
					case 11:
						Num2 = br.ReadInt32();
						break;
					case 12:
						Num3 = br.ReadInt32();
						break;
					case 13:
						Num4 = br.ReadInt32();
						break;
					case 14:
						Num5 = br.ReadInt32();
						break;
					case 15:
						Num6 = br.ReadInt32();
						break;
					case 17:
						TextAtt1 = br.ReadString();
						break;
					case 18:
						TextAtt2 = br.ReadString();
						break;
					case 19:
						TextAtt3 = br.ReadString();
						break;
					case 20:
						TextAtt4 = br.ReadString();
						break;
					case 21:
						TextAtt5 = br.ReadString();
						break;

				}
				Token = br.ReadInt16();
			}
		}
		/// <summary>
		/// Serialize this object as XmlAttribute.
		/// To control what field is serialized as an XmlAttribute, or if you need some special logic to
		/// serialize somethin as an attribute, then override this method in the Entities code file and add additional checks
		/// in addition to calling the base class. For your convenience all the 10 first non relationship fields are serialized
		/// by the base class method, thus you will not need to override this method to process them, instead for the fields
		/// starting with the 11th field you will need to add if statements for the new fields and create server side
		/// code to save / load these fieldnames.
		/// </summary>
		/// <param name="writer">XmlWriter object that is currently beging used to serialize this object</param>
		/// <param name="config">Serialization configuration : custom config element name and attribute property map</param>
		/// <param name="fieldName">The name of the current field being serialized</param>
		/// <param name="attributeName">The attribute name used for the current field</param>
		protected override  void SerializeFieldAsXmlAttribute(System.Xml.XmlWriter writer, AttributeXmlSerializationConfig config, string fieldName, string attributeName)
		{
			if (String.Equals(fieldName, "Num1") ){
				if (Num1 != null){
					writer.WriteAttributeString(attributeName, _Num1.Value.ToString());
					return;
				}
			}
			if (String.Equals(fieldName, "Num2") ){
				if (Num2 != null){
					writer.WriteAttributeString(attributeName, _Num2.Value.ToString());
					return;
				}
			}
			if (String.Equals(fieldName, "Num3") ){
				if (Num3 != null){
					writer.WriteAttributeString(attributeName, _Num3.Value.ToString());
					return;
				}
			}
			if (String.Equals(fieldName, "Num4") ){
				if (Num4 != null){
					writer.WriteAttributeString(attributeName, _Num4.Value.ToString());
					return;
				}
			}
			if (String.Equals(fieldName, "Num5") ){
				if (Num5 != null){
					writer.WriteAttributeString(attributeName, _Num5.Value.ToString());
					return;
				}
			}
			if (String.Equals(fieldName, "Num6") ){
				if (Num6 != null){
					writer.WriteAttributeString(attributeName, _Num6.Value.ToString());
					return;
				}
			}
			if (String.Equals(fieldName, "TextAtt1") && TextAtt1 != null){
					writer.WriteAttributeString(attributeName, TextAtt1.ToString());
					return;
			}
			if (String.Equals(fieldName, "TextAtt2") && TextAtt2 != null){
					writer.WriteAttributeString(attributeName, TextAtt2.ToString());
					return;
			}
			if (String.Equals(fieldName, "TextAtt3") && TextAtt3 != null){
					writer.WriteAttributeString(attributeName, TextAtt3.ToString());
					return;
			}
			if (String.Equals(fieldName, "TextAtt4") && TextAtt4 != null){
					writer.WriteAttributeString(attributeName, TextAtt4.ToString());
					return;
			}
			if (String.Equals(fieldName, "TextAtt5") && TextAtt5 != null){
					writer.WriteAttributeString(attributeName, TextAtt5.ToString());
					return;
			}
		}
		//***** AUTO GENERATED CODE - DO NOT EDIT!******
		/// <summary>
		/// Serialize this object as XmlAttribute.
		/// To control what field is serialized as an XmlAttribute, or if you need some special logic to
		/// serialize somethin as an attribute, then override this method in the Entities code file and add additional checks
		/// in addition to calling the base class. For your convenience all the 10 first non relationship fields are serialized
		/// by the base class method, thus you will not need to override this method to process them, instead for the fields
		/// starting with the 11th field you will need to add if statements for the new fields and create server side
		/// code to save / load these fieldnames.
		/// </summary>
		/// <param name="writer">XmlWriter object that is currently beging used to serialize this object</param>
		/// <param name="config">Serialization configuration : custom config element name and attribute property map</param>
		/// <param name="fieldName">The name of the current field being serialized</param>
		/// <param name="attributeName">The attribute name used for the current field</param>
		protected override  void SerializeFieldAsXmlAttributeExtended(Dictionary<string, BaseEntityToSerialize> aggregatedEntities, string currentPath, System.Xml.XmlWriter writer, AttributeXmlSerializationConfig config, string fieldName, string attributeName)
		{
			if (String.Equals(fieldName, "Num1") ){
				if (Num1 != null){
					writer.WriteAttributeString(attributeName, _Num1.Value.ToString());
					return;
				}
			}
			if (String.Equals(fieldName, "Num2") ){
				if (Num2 != null){
					writer.WriteAttributeString(attributeName, _Num2.Value.ToString());
					return;
				}
			}
			if (String.Equals(fieldName, "Num3") ){
				if (Num3 != null){
					writer.WriteAttributeString(attributeName, _Num3.Value.ToString());
					return;
				}
			}
			if (String.Equals(fieldName, "Num4") ){
				if (Num4 != null){
					writer.WriteAttributeString(attributeName, _Num4.Value.ToString());
					return;
				}
			}
			if (String.Equals(fieldName, "Num5") ){
				if (Num5 != null){
					writer.WriteAttributeString(attributeName, _Num5.Value.ToString());
					return;
				}
			}
			if (String.Equals(fieldName, "Num6") ){
				if (Num6 != null){
					writer.WriteAttributeString(attributeName, _Num6.Value.ToString());
					return;
				}
			}
			if (String.Equals(fieldName, "TextAtt1") && TextAtt1 != null){
					writer.WriteAttributeString(attributeName, TextAtt1.ToString());
					return;
			}
			if (String.Equals(fieldName, "TextAtt2") && TextAtt2 != null){
					writer.WriteAttributeString(attributeName, TextAtt2.ToString());
					return;
			}
			if (String.Equals(fieldName, "TextAtt3") && TextAtt3 != null){
					writer.WriteAttributeString(attributeName, TextAtt3.ToString());
					return;
			}
			if (String.Equals(fieldName, "TextAtt4") && TextAtt4 != null){
					writer.WriteAttributeString(attributeName, TextAtt4.ToString());
					return;
			}
			if (String.Equals(fieldName, "TextAtt5") && TextAtt5 != null){
					writer.WriteAttributeString(attributeName, TextAtt5.ToString());
					return;
			}
		}
		/// <summary>
		/// Serialize this object as XmlElement.
		/// To control what field is serialized as an XmlElement, or if you need some special logic to
		/// serialize somethin as an element, then override this method in the Entities code file and add additional checks
		/// in addition to calling the base class. For your convenience all the 10 first non relationship fields are serialized
		/// by the base class method, thus you will not need to override this method to process them, instead for the fields
		/// starting with the 11th field you will need to add if statements for the new fields and create server side
		/// code to save / load these fieldnames.
		/// </summary>
		/// <param name="writer">XmlWriter object that is currently beging used to serialize this object</param>
		/// <param name="elemConfig">Serialization configuration : custom config element name and attribute property map</param>
		/// <param name="fieldName">The name of the current field being serialized</param>
		/// <param name="elementName">The element name used for the current field</param>
		protected override  void SerializeFieldAsXmlElement(System.Xml.XmlWriter writer, ElementXmlSerializationConfig elemConfig, string fieldName, string elementName)
		{
			if (String.Equals(fieldName, "Num1")){
				if (Num1 != null){
					writer.WriteElementString(elementName, Num1.Value.ToString());
					return;
				}
			}
			if (String.Equals(fieldName, "Num2")){
				if (Num2 != null){
					writer.WriteElementString(elementName, Num2.Value.ToString());
					return;
				}
			}
			if (String.Equals(fieldName, "Num3")){
				if (Num3 != null){
					writer.WriteElementString(elementName, Num3.Value.ToString());
					return;
				}
			}
			if (String.Equals(fieldName, "Num4")){
				if (Num4 != null){
					writer.WriteElementString(elementName, Num4.Value.ToString());
					return;
				}
			}
			if (String.Equals(fieldName, "Num5")){
				if (Num5 != null){
					writer.WriteElementString(elementName, Num5.Value.ToString());
					return;
				}
			}
			if (String.Equals(fieldName, "Num6")){
				if (Num6 != null){
					writer.WriteElementString(elementName, Num6.Value.ToString());
					return;
				}
			}
			if (String.Equals(fieldName, "TextAtt1") && TextAtt1 != null){
					writer.WriteElementString(elementName, TextAtt1.ToString());
					return;
			}
			if (String.Equals(fieldName, "TextAtt2") && TextAtt2 != null){
					writer.WriteElementString(elementName, TextAtt2.ToString());
					return;
			}
			if (String.Equals(fieldName, "TextAtt3") && TextAtt3 != null){
					writer.WriteElementString(elementName, TextAtt3.ToString());
					return;
			}
			if (String.Equals(fieldName, "TextAtt4") && TextAtt4 != null){
					writer.WriteElementString(elementName, TextAtt4.ToString());
					return;
			}
			if (String.Equals(fieldName, "TextAtt5") && TextAtt5 != null){
					writer.WriteElementString(elementName, TextAtt5.ToString());
					return;
			}
		}
		//***** AUTO GENERATED CODE - DO NOT EDIT!******
		/// <summary>
		/// Serialize this object as XmlElement.
		/// To control what field is serialized as an XmlElement, or if you need some special logic to
		/// serialize somethin as an element, then override this method in the Entities code file and add additional checks
		/// in addition to calling the base class. For your convenience all the 10 first non relationship fields are serialized
		/// by the base class method, thus you will not need to override this method to process them, instead for the fields
		/// starting with the 11th field you will need to add if statements for the new fields and create server side
		/// code to save / load these fieldnames.
		/// </summary>
		/// <param name="writer">XmlWriter object that is currently beging used to serialize this object</param>
		/// <param name="elemConfig">Serialization configuration : custom config element name and attribute property map</param>
		/// <param name="fieldName">The name of the current field being serialized</param>
		/// <param name="elementName">The element name used for the current field</param>
		protected override  void SerializeFieldAsXmlElementExtended(Dictionary<string, BaseEntityToSerialize> aggregatedEntities, string currentPath, System.Xml.XmlWriter writer, ElementXmlSerializationConfig elemConfig, string fieldName, string elementName)
		{
			if (String.Equals(fieldName, "Num1")){
				if (Num1 != null){
					writer.WriteElementString(elementName, Num1.Value.ToString());
					return;
				}
			}
			if (String.Equals(fieldName, "Num2")){
				if (Num2 != null){
					writer.WriteElementString(elementName, Num2.Value.ToString());
					return;
				}
			}
			if (String.Equals(fieldName, "Num3")){
				if (Num3 != null){
					writer.WriteElementString(elementName, Num3.Value.ToString());
					return;
				}
			}
			if (String.Equals(fieldName, "Num4")){
				if (Num4 != null){
					writer.WriteElementString(elementName, Num4.Value.ToString());
					return;
				}
			}
			if (String.Equals(fieldName, "Num5")){
				if (Num5 != null){
					writer.WriteElementString(elementName, Num5.Value.ToString());
					return;
				}
			}
			if (String.Equals(fieldName, "Num6")){
				if (Num6 != null){
					writer.WriteElementString(elementName, Num6.Value.ToString());
					return;
				}
			}
			if (String.Equals(fieldName, "TextAtt1") && TextAtt1 != null){
					writer.WriteElementString(elementName, TextAtt1.ToString());
					return;
			}
			if (String.Equals(fieldName, "TextAtt2") && TextAtt2 != null){
					writer.WriteElementString(elementName, TextAtt2.ToString());
					return;
			}
			if (String.Equals(fieldName, "TextAtt3") && TextAtt3 != null){
					writer.WriteElementString(elementName, TextAtt3.ToString());
					return;
			}
			if (String.Equals(fieldName, "TextAtt4") && TextAtt4 != null){
					writer.WriteElementString(elementName, TextAtt4.ToString());
					return;
			}
			if (String.Equals(fieldName, "TextAtt5") && TextAtt5 != null){
					writer.WriteElementString(elementName, TextAtt5.ToString());
					return;
			}
		}
		protected override  void DeserializeFieldFromXmlElement(System.Xml.XmlReader reader, string fieldName, ElementXmlSerializationConfig elemConfig)
		{
			if (String.Equals(fieldName, "Num1")){
				reader.Read();
				Num1 = Convert.ToInt32(reader.Value);
				reader.Read();
				return;
			}
			if (String.Equals(fieldName, "Num2")){
				reader.Read();
				Num2 = Convert.ToInt32(reader.Value);
				reader.Read();
				return;
			}
			if (String.Equals(fieldName, "Num3")){
				reader.Read();
				Num3 = Convert.ToInt32(reader.Value);
				reader.Read();
				return;
			}
			if (String.Equals(fieldName, "Num4")){
				reader.Read();
				Num4 = Convert.ToInt32(reader.Value);
				reader.Read();
				return;
			}
			if (String.Equals(fieldName, "Num5")){
				reader.Read();
				Num5 = Convert.ToInt32(reader.Value);
				reader.Read();
				return;
			}
			if (String.Equals(fieldName, "Num6")){
				reader.Read();
				Num6 = Convert.ToInt32(reader.Value);
				reader.Read();
				return;
			}
			if (String.Equals(fieldName, "TextAtt1")){
				reader.Read();
				TextAtt1 = reader.Value;
				reader.Read();
				return;
			}
			if (String.Equals(fieldName, "TextAtt2")){
				reader.Read();
				TextAtt2 = reader.Value;
				reader.Read();
				return;
			}
			if (String.Equals(fieldName, "TextAtt3")){
				reader.Read();
				TextAtt3 = reader.Value;
				reader.Read();
				return;
			}
			if (String.Equals(fieldName, "TextAtt4")){
				reader.Read();
				TextAtt4 = reader.Value;
				reader.Read();
				return;
			}
			if (String.Equals(fieldName, "TextAtt5")){
				reader.Read();
				TextAtt5 = reader.Value;
				reader.Read();
				return;
			}
		}
		//******************************************************************

		/// <summary>
		/// Used for implicit loading of object aggregations
		/// </summary>
		/// <param name="fieldName"></param>
		/// <param name="value"></param>
		/// <returns></returns>
		public override void SetFieldValue(string fieldName, string fieldValue)
		{
			{
				if (String.Equals(fieldName, "Num1" ))
				{
					_Num1 = Convert.ToInt32(fieldValue);
					return;
				}
				if (String.Equals(fieldName, "Num2" ))
				{
					_Num2 = Convert.ToInt32(fieldValue);
					return;
				}
				if (String.Equals(fieldName, "Num3" ))
				{
					_Num3 = Convert.ToInt32(fieldValue);
					return;
				}
				if (String.Equals(fieldName, "Num4" ))
				{
					_Num4 = Convert.ToInt32(fieldValue);
					return;
				}
				if (String.Equals(fieldName, "Num5" ))
				{
					_Num5 = Convert.ToInt32(fieldValue);
					return;
				}
				if (String.Equals(fieldName, "Num6" ))
				{
					_Num6 = Convert.ToInt32(fieldValue);
					return;
				}
				if (String.Equals(fieldName, "TextAtt1" ))
				{
					_TextAtt1 = (fieldValue);
					return;
				}
				if (String.Equals(fieldName, "TextAtt2" ))
				{
					_TextAtt2 = (fieldValue);
					return;
				}
				if (String.Equals(fieldName, "TextAtt3" ))
				{
					_TextAtt3 = (fieldValue);
					return;
				}
				if (String.Equals(fieldName, "TextAtt4" ))
				{
					_TextAtt4 = (fieldValue);
					return;
				}
				if (String.Equals(fieldName, "TextAtt5" ))
				{
					_TextAtt5 = (fieldValue);
					return;
				}
			}
		}
		/// <summary>
		/// Used for implicit loading of object aggregations
		/// </summary>
		/// <param name="fieldName"></param>
		/// <param name="value"></param>
		/// <returns></returns>
		public override void SetAggregationValue(string fieldName, BaseEntity value)
		{
			throw new NotSupportedException(string.Format("Unknown Aggregation field: {0}!", fieldName));
		}

		/// <summary>
		/// Gets a list of child properties
		/// </summary>
		/// <returns></returns>
		public override List<AggregationPropertyInformation> GetAggregationsInfo()
		{
			List<AggregationPropertyInformation> aggregations = new List<AggregationPropertyInformation>();
			return aggregations;
		}

		/// <summary>
		/// Marks all aggregations as new,
		/// </summary>
		/// <returns></returns>
		public override  void MarkCompositionsNew(bool deep)
		{

		}


		private static XmlSerializationConfig _defaultXmlConfig = null;
		private static object _xmlConfigLockObj = new object();
		/// <summary>
		/// Populates the default configuration for XML serialization
		/// </summary>
		public override XmlSerializationConfig GetDefaultXmlSerializationConfiguration()
		{
			if (_defaultXmlConfig == null)
			{
				lock (_xmlConfigLockObj)
				{
					if (_defaultXmlConfig == null)
					{
						XmlSerializationConfig config = new XmlSerializationConfig();
						AttributeXmlSerializationConfig attributeConfig = new AttributeXmlSerializationConfig();
						ElementXmlSerializationConfig elementConfig = new ElementXmlSerializationConfig();
						config.AddFieldSerialization("Id", attributeConfig);
						config.AddFieldSerialization("VersionNumber", attributeConfig);
						config.AddFieldSerialization("Num1", attributeConfig);
						config.AddFieldSerialization("Num2", attributeConfig);
						config.AddFieldSerialization("Num3", attributeConfig);
						config.AddFieldSerialization("Num4", attributeConfig);
						config.AddFieldSerialization("Num5", attributeConfig);
						config.AddFieldSerialization("Num6", attributeConfig);
						config.AddFieldSerialization("TextAtt1", attributeConfig);
						config.AddFieldSerialization("TextAtt2", attributeConfig);
						config.AddFieldSerialization("TextAtt3", attributeConfig);
						config.AddFieldSerialization("TextAtt4", attributeConfig);
						config.AddFieldSerialization("TextAtt5", attributeConfig);
						_defaultXmlConfig = config;
					}
				}
			}
			return _defaultXmlConfig;
		}



		//***********************************************
		//override equals - MdaStudio
		//***********************************************

		public override bool Equals(object other)
		{
			return (other is ValidationEntity) ? Equals((ValidationEntity)other, null) : false;
		}

		public override int GetHashCode()
		{
			return base.GetHashCode();
		}

		public bool Equals(ValidationEntity other, BaseEntityComparisonOptionsCollection compareOptionsList)
		{
			return Equals(other, compareOptionsList, null);
		}


		///<summary>
		/// Compares two ValidationEntity objects. The comparison is performed based on
		///	the optionsList passed to the function. This option list instructs the
		///	function on what fields need to be compared and how the sub object must be compared.
		///	The function also checks an optional compareHandler call back to determine if a field
		///	needs to be compared or not. This gives the developer more control over the comparison.
		///</summary>
		///<param name="other">The object that will be compared to this.</param>
		///<param name="optionsList">
		///	Comparison options that will determine what fields need to be compared and as well as if sub objects
		///	need to be compared.
		///</param>
		///<param name="compareHandler">
		/// An optional call back method that will be invked in case the composition field needs to be compared.
		/// If the call back returns false, the field will be ignored from the comparison.
		/// The call back is also passed a CurrentObject param which contains the current object being compared.
		/// This would be either the current ValidationEntity object being compared or a sub composition object of
		/// this object being compared.
		/// </param>
		///<returns>
		/// True if all compared fields are eaqual or false otherwise.
		///</returns>
		public bool Equals(ValidationEntity other, BaseEntityComparisonOptionsCollection compareOptionsList, BaseEntityComparisonOptionsShouldCompareObjectsHandler compareHandler)
		{
			bool equals = true;
			if(compareHandler != null && !compareHandler(this, other))
				return true;
			if (other != null)
			{
				//if there is no options list then use all
				BaseEntityComparisonOptions options = compareOptionsList != null ? compareOptionsList.GetOptionsForType(GetType()) : null;
				bool compareAll = options == null || options.CompareAllValues;
				if (equals && compareAll && (options == null || options.ShouldCompare("Id")))
					equals = Id.Equals(other.Id);
				if (equals && (options == null || options.ShouldCompare("Num1")))
					if (other.Num1 == null && Num1 == null)
						equals = true;
					else if(Num1 != null && other.Num1 != null)
						equals = (Num1.Value).Equals(other.Num1.Value);
					else
						equals = false;

				if (equals && (options == null || options.ShouldCompare("Num2")))
					if (other.Num2 == null && Num2 == null)
						equals = true;
					else if(Num2 != null && other.Num2 != null)
						equals = (Num2.Value).Equals(other.Num2.Value);
					else
						equals = false;

				if (equals && (options == null || options.ShouldCompare("Num3")))
					if (other.Num3 == null && Num3 == null)
						equals = true;
					else if(Num3 != null && other.Num3 != null)
						equals = (Num3.Value).Equals(other.Num3.Value);
					else
						equals = false;

				if (equals && (options == null || options.ShouldCompare("Num4")))
					if (other.Num4 == null && Num4 == null)
						equals = true;
					else if(Num4 != null && other.Num4 != null)
						equals = (Num4.Value).Equals(other.Num4.Value);
					else
						equals = false;

				if (equals && (options == null || options.ShouldCompare("Num5")))
					if (other.Num5 == null && Num5 == null)
						equals = true;
					else if(Num5 != null && other.Num5 != null)
						equals = (Num5.Value).Equals(other.Num5.Value);
					else
						equals = false;

				if (equals && (options == null || options.ShouldCompare("Num6")))
					if (other.Num6 == null && Num6 == null)
						equals = true;
					else if(Num6 != null && other.Num6 != null)
						equals = (Num6.Value).Equals(other.Num6.Value);
					else
						equals = false;

				if (equals && (options == null || options.ShouldCompare("TextAtt1")))
					if (other.TextAtt1 == null && TextAtt1 == null)
						equals = true;
					else if(TextAtt1 != null && other.TextAtt1 != null)
						equals = TextAtt1.Equals(other.TextAtt1);
					else
						equals = false;

				if (equals && (options == null || options.ShouldCompare("TextAtt2")))
					if (other.TextAtt2 == null && TextAtt2 == null)
						equals = true;
					else if(TextAtt2 != null && other.TextAtt2 != null)
						equals = TextAtt2.Equals(other.TextAtt2);
					else
						equals = false;

				if (equals && (options == null || options.ShouldCompare("TextAtt3")))
					if (other.TextAtt3 == null && TextAtt3 == null)
						equals = true;
					else if(TextAtt3 != null && other.TextAtt3 != null)
						equals = TextAtt3.Equals(other.TextAtt3);
					else
						equals = false;

				if (equals && (options == null || options.ShouldCompare("TextAtt4")))
					if (other.TextAtt4 == null && TextAtt4 == null)
						equals = true;
					else if(TextAtt4 != null && other.TextAtt4 != null)
						equals = TextAtt4.Equals(other.TextAtt4);
					else
						equals = false;

				if (equals && (options == null || options.ShouldCompare("TextAtt5")))
					if (other.TextAtt5 == null && TextAtt5 == null)
						equals = true;
					else if(TextAtt5 != null && other.TextAtt5 != null)
						equals = TextAtt5.Equals(other.TextAtt5);
					else
						equals = false;

			}
			else
			{
				equals = false;
			}
			return equals;
		}

		/// <summary>
		/// Provides access to the repository for this entity.
		/// </summary>
		/// <returns>The repository for this entity.</returns>
		public override Repository GetRepository()
		{
			return Repository;
		}

		//***********************************************
		//Merge Versions
		//***********************************************
		/// <summary>
		/// Determines if this entity can be merged into to the passed entity.
		/// </summary>
		/// <param name="entity">Entity to determine if merge is possible</param>
		/// <returns>
		/// True if current entity can be merged into the new one or false otherwise
		/// </returns>
		public override bool AutoMergeIsPossible(BaseEntity entity)
		{
			var currEntity = (ValidationEntity)entity;
			if(DirtyProperties != null && DirtyProperties.Count > 0)
			{
				foreach (string dirtyprop in DirtyProperties)
				{
					var p = dirtyprop;
					switch (p)
					{
						case "Num1":
							if(!object.Equals(GetPersistenceValue("Num1"), currEntity.Num1))
								return false;
							break;
						case "Num2":
							if(!object.Equals(GetPersistenceValue("Num2"), currEntity.Num2))
								return false;
							break;
						case "Num3":
							if(!object.Equals(GetPersistenceValue("Num3"), currEntity.Num3))
								return false;
							break;
						case "Num4":
							if(!object.Equals(GetPersistenceValue("Num4"), currEntity.Num4))
								return false;
							break;
						case "Num5":
							if(!object.Equals(GetPersistenceValue("Num5"), currEntity.Num5))
								return false;
							break;
						case "Num6":
							if(!object.Equals(GetPersistenceValue("Num6"), currEntity.Num6))
								return false;
							break;
						case "TextAtt1":
							if(!object.Equals(GetPersistenceValue("TextAtt1"), currEntity.TextAtt1))
								return false;
							break;
						case "TextAtt2":
							if(!object.Equals(GetPersistenceValue("TextAtt2"), currEntity.TextAtt2))
								return false;
							break;
						case "TextAtt3":
							if(!object.Equals(GetPersistenceValue("TextAtt3"), currEntity.TextAtt3))
								return false;
							break;
						case "TextAtt4":
							if(!object.Equals(GetPersistenceValue("TextAtt4"), currEntity.TextAtt4))
								return false;
							break;
						case "TextAtt5":
							if(!object.Equals(GetPersistenceValue("TextAtt5"), currEntity.TextAtt5))
								return false;
							break;

					}
				}
			}
			return true;
		}

		/// <summary>
		/// Merge the passed entity into the current object.
		/// </summary>
		/// <param name="entity">Entity to merge into this object</param>
		public override void MergeVersions(BaseEntity entity)
		{
			ValidationEntity currEntity = (ValidationEntity)entity;
			 if (!IsDirtyProperty("Num1")) Num1 = currEntity.Num1;
			 if (!IsDirtyProperty("Num2")) Num2 = currEntity.Num2;
			 if (!IsDirtyProperty("Num3")) Num3 = currEntity.Num3;
			 if (!IsDirtyProperty("Num4")) Num4 = currEntity.Num4;
			 if (!IsDirtyProperty("Num5")) Num5 = currEntity.Num5;
			 if (!IsDirtyProperty("Num6")) Num6 = currEntity.Num6;
			 if (!IsDirtyProperty("TextAtt1")) TextAtt1 = currEntity.TextAtt1;
			 if (!IsDirtyProperty("TextAtt2")) TextAtt2 = currEntity.TextAtt2;
			 if (!IsDirtyProperty("TextAtt3")) TextAtt3 = currEntity.TextAtt3;
			 if (!IsDirtyProperty("TextAtt4")) TextAtt4 = currEntity.TextAtt4;
			 if (!IsDirtyProperty("TextAtt5")) TextAtt5 = currEntity.TextAtt5;
			VersionNumber  =  entity.VersionNumber;
		}

		private bool IsDirtyProperty(string propertyName)
		{
			return DirtyProperties != null && DirtyProperties.ContainsKey(propertyName);
		}

		#region Event Handlers

		protected override void OnAfterPersist(){
			base.OnAfterPersist();

		}

		#endregion



		protected override void FillInternal(System.Data.IDataReader dr)
		{
			base.FillInternal(dr);
			if(dr.IsDBNull(dr.GetOrdinal("Num1"))==false)
			_Num1 = GetInt32(dr, "Num1");

			if(dr.IsDBNull(dr.GetOrdinal("Num2"))==false)
			_Num2 = GetInt32(dr, "Num2");

			if(dr.IsDBNull(dr.GetOrdinal("Num3"))==false)
			_Num3 = GetInt32(dr, "Num3");

			if(dr.IsDBNull(dr.GetOrdinal("Num4"))==false)
			_Num4 = GetInt32(dr, "Num4");

			if(dr.IsDBNull(dr.GetOrdinal("Num5"))==false)
			_Num5 = GetInt32(dr, "Num5");

			if(dr.IsDBNull(dr.GetOrdinal("Num6"))==false)
			_Num6 = GetInt32(dr, "Num6");

			if(dr.IsDBNull(dr.GetOrdinal("TextAtt1"))==false)
			_TextAtt1 = GetString(dr, "TextAtt1");

			if(dr.IsDBNull(dr.GetOrdinal("TextAtt2"))==false)
			_TextAtt2 = GetString(dr, "TextAtt2");

			if(dr.IsDBNull(dr.GetOrdinal("TextAtt3"))==false)
			_TextAtt3 = GetString(dr, "TextAtt3");

			if(dr.IsDBNull(dr.GetOrdinal("TextAtt4"))==false)
			_TextAtt4 = GetString(dr, "TextAtt4");

			if(dr.IsDBNull(dr.GetOrdinal("TextAtt5"))==false)
			_TextAtt5 = GetString(dr, "TextAtt5");

		}


		 /// <summary>
		/// Gets wheter this entity can be indexed or not via the FTSIndex.
		/// </summary>
		public static bool IsIndexable
		{
		  get { return false;}

		}



		public virtual void Validate()
		{
			if(BaseValidationContext.Current.Nodes.Contains("TextAtt1"))
			{
				if(TextAtt1==null)
				{
					BaseValidationContext.Current.AddValidationMessage("TextAtt1", new ValidationMessage(){Text = "TextAtt1 is required.", MessageType=MessageType.Error});
				}
			}
			if(BaseValidationContext.Current.Nodes.Contains("TextAtt1"))
			{
				if(!Regex.IsMatch(TextAtt1 == null ? String.Empty : TextAtt1,Fenlalio.CommonLibrary.Helpers.RegexExpressions.Url))
				{
					BaseValidationContext.Current.AddValidationMessage("TextAtt1", new ValidationMessage(){Text = "TextAtt1 is not a valid url.", MessageType=MessageType.Error});
				}
			}
			if(BaseValidationContext.Current.Nodes.Contains("TextAtt2") && TextAtt2 != null)
			{
				if(!Regex.IsMatch(TextAtt2 == null ? String.Empty : TextAtt2,Fenlalio.CommonLibrary.Helpers.RegexExpressions.Email))
				{
					BaseValidationContext.Current.AddValidationMessage("TextAtt2", new ValidationMessage(){Text = "TextAtt2 is not a valid email.", MessageType=MessageType.Error});
				}
			}
			if(BaseValidationContext.Current.Nodes.Contains("TextAtt3"))
			{
				if(TextAtt3==null)
				{
					var languageService = Fenlalio.CommonLibrary.AOP.ServiceLocator.GetService<Fenlalio.CommonLibrary.Common.ILanguageService>();
					var translatedMessage = languageService.GetValidationMessageTranslatated("AlraBex.Test.ValidationEntity.ValidationMessages.TextAtt3.required3", BusinessTransaction.CurrentContext.GetLanguageCode());
					BaseValidationContext.Current.AddValidationMessage("TextAtt3", new ValidationMessage(){Text = translatedMessage, MessageType=MessageType.Error});
				}
			}
			if(BaseValidationContext.Current.Nodes.Contains("TextAtt3") && TextAtt3 != null)
			{
				if(!Regex.IsMatch(TextAtt3 == null ? String.Empty : TextAtt3,"\\b\\d\\d\\d\\d-\\d\\d\\d"))
				{
					BaseValidationContext.Current.AddValidationMessage("TextAtt3", new ValidationMessage(){Text = "TextAtt3 is not in the correct format.", MessageType=MessageType.Error});
				}
			}
			if(BaseValidationContext.Current.Nodes.Contains("TextAtt4") && TextAtt4 != null)
			{
				if(!Regex.IsMatch(TextAtt4 == null ? String.Empty : TextAtt4,"\\b\\d\\d\\d\\d-\\d\\d\\d"))
				{
					BaseValidationContext.Current.AddValidationMessage("TextAtt4", new ValidationMessage(){Text = "TextAtt4 is not in the correct format.", MessageType=MessageType.Error});
				}
			}
			if(BaseValidationContext.Current.Nodes.Contains("TextAtt5"))
			{
				if(TextAtt5==null)
				{
					BaseValidationContext.Current.AddValidationMessage("TextAtt5", new ValidationMessage(){Text = "TextAtt5 is required.", MessageType=MessageType.Error});
				}
			}
			if(BaseValidationContext.Current.Nodes.Contains("Num1"))
			{
				if(Num1!=null)
				{
					if(!(Num1 >= 0 && Num1 <= 10))
					{
						BaseValidationContext.Current.AddValidationMessage("Num1", new ValidationMessage(){Text = string.Format("Num1 must be between {0} and {1}.",0,10), MessageType=MessageType.Error});
					}
				}
			}
			if(BaseValidationContext.Current.Nodes.Contains("Num2"))
			{
				if(Num2!=null)
				{
					if(!(Num2 > 10))
					{
						BaseValidationContext.Current.AddValidationMessage("Num2", new ValidationMessage(){Text = string.Format("Num2 must be greater than {0}.",10), MessageType=MessageType.Error});
					}
				}
			}
			if(BaseValidationContext.Current.Nodes.Contains("Num3"))
			{
				if(Num3!=null)
				{
					if(!(Num3 >= 10))
					{
						BaseValidationContext.Current.AddValidationMessage("Num3", new ValidationMessage(){Text = string.Format("Num3 must be greater or equal than {0}.",10), MessageType=MessageType.Error});
					}
				}
			}
			if(BaseValidationContext.Current.Nodes.Contains("Num4"))
			{
				if(Num4!=null)
				{
					if(!(Num4 < 10))
					{
						BaseValidationContext.Current.AddValidationMessage("Num4", new ValidationMessage(){Text = string.Format("Num4 must be lower than {0}.",10), MessageType=MessageType.Error});
					}
				}
			}
			if(BaseValidationContext.Current.Nodes.Contains("Num5"))
			{
				if(Num5!=null)
				{
					if(!(Num5 <= 10))
					{
						BaseValidationContext.Current.AddValidationMessage("Num5", new ValidationMessage(){Text = string.Format("Num5 must be lower or equal than {0}.",10), MessageType=MessageType.Error});
					}
				}
			}
			if(BaseValidationContext.Current.Nodes.Contains("Num6"))
			{
				if(Num6!=null && !Num6.Equals(10))
				{
					BaseValidationContext.Current.AddValidationMessage("Num6", new ValidationMessage(){Text = string.Format("Num6 must be equal to {0}.",10), MessageType=MessageType.Error});
				}
			}
		}

	}//END Class
}//END Namespace
