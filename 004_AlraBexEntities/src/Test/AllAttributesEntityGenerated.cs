using System;
using System.Xml;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Data;
using System.Globalization;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.Helpers;
using System.Transactions;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;
using Fenlalio.CommonLibrary.Serialization;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.ReferenceData.Entities.Core;
using AlraBex.Entities.Test;
using AlraBex.Entities;
namespace AlraBex.Entities.Test {
	[Fenlalio.CommonLibrary.Entities.BaseEntityMetaData(TypeCode = -118289856, XmlElementName = "AlraBex.Entities.Test.AllAttributesEntity")]
	[System.CodeDom.Compiler.GeneratedCode("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
	[Serializable]
	public abstract class AllAttributesEntityGenerated : Fenlalio.CommonLibrary.Entities.BaseEntity  {
		public const string CLASS_NAME = "AlraBex.Entities.Test.AllAttributesEntity";
		public const string ENTITY_NAME = "AllAttributesEntity";
		public override string ClassName { get { return CLASS_NAME; } }
		public override string EntityName { get { return ENTITY_NAME; } }
		private bool? _NullableBoolean;
		private string _Text;
		private string _Password;
		private string _PhoneNumber;
		private short? _Short;
		private int? _Integer;
		private long? _Long;
		private float? _Float;
		private double? _Double;
		private decimal? _DecimalValue;
		private decimal? _CurrencyValue;
		private byte[] _Binary;
		private bool? _Boolean;
		private EnumAttributeEnum? _Enum;
		private DateTime? _Date;
		private long? _AggregationId;
		private AggregatedEntity _Aggregation;
		private AggregationList _MultipleAggregationIds;
		private EntityList<AggregatedEntity> _MultipleAggregation;
		private AggregationList _AddRemoveAggregationIds;
		private EntityList<AggregatedEntity> _AddRemoveAggregation;
		private AllAttributesEntityChild _Composition;
		private EntityList<AllAttributesEntityMultipleChild> _MultipleComposition;
		private Fenlalio.ReferenceData.Entities.Core.CommercialTermRefData _CommercialTerm;
		private Fenlalio.ReferenceData.Entities.Core.LocationRefData _Country;
		private Fenlalio.ReferenceData.Entities.Core.LocationRefData _CountryDivision;
		private Fenlalio.ReferenceData.Entities.Core.LocationRefData _CountrySubDivision;
		private Fenlalio.ReferenceData.Entities.Core.CurrencyRefData _Currency;
		private Fenlalio.ReferenceData.Entities.Core.LanguageRefData _Language;
		private Fenlalio.ReferenceData.Entities.Core.TimeZoneRefData _TimeZone;
		private Fenlalio.ReferenceData.Entities.Core.CultureRefData _Culture;
		private string _CommercialTermCode;
		private string _CommercialTermVersion;
		private string _CommercialTermNorm;
		private string _CountryCode;
		private string _CountryVersion;
		private string _CountryNorm;
		private string _CountryDivisionCode;
		private string _CountryDivisionVersion;
		private string _CountryDivisionNorm;
		private string _CountrySubDivisionCode;
		private string _CountrySubDivisionVersion;
		private string _CountrySubDivisionNorm;
		private string _CurrencyCode;
		private string _LanguageCode;
		private string _LanguageVersion;
		private string _LanguageNorm;
		private string _TimeZoneCode;
		private string _CultureCode;
		public virtual bool? NullableBoolean {
			get { return _NullableBoolean; }
			set {
				if(!CompareProperty(_NullableBoolean, value)) {
					AddPersistenceValue("NullableBoolean", _NullableBoolean); //Cache old value
					_NullableBoolean = value;
				}
			}
		}
		public virtual string Text {
			get { return _Text; }
			set {
				if(!CompareProperty(_Text, value)) {
					AddPersistenceValue("Text", _Text); //Cache old value
					_Text = value;
				}
			}
		}
		public virtual string Password {
			get { return _Password; }
			set {
				if(!CompareProperty(_Password, value)) {
					AddPersistenceValue("Password", _Password); //Cache old value
					_Password = value;
				}
			}
		}
		public virtual string PhoneNumber {
			get { return _PhoneNumber; }
			set {
				if(!CompareProperty(_PhoneNumber, value)) {
					AddPersistenceValue("PhoneNumber", _PhoneNumber); //Cache old value
					_PhoneNumber = value;
				}
			}
		}
		public virtual short? Short {
			get { return _Short; }
			set {
				if(!CompareProperty(_Short, value)) {
					AddPersistenceValue("Short", _Short); //Cache old value
					_Short = value;
				}
			}
		}
		public virtual int? Integer {
			get { return _Integer; }
			set {
				if(!CompareProperty(_Integer, value)) {
					AddPersistenceValue("Integer", _Integer); //Cache old value
					_Integer = value;
				}
			}
		}
		public virtual long? Long {
			get { return _Long; }
			set {
				if(!CompareProperty(_Long, value)) {
					AddPersistenceValue("Long", _Long); //Cache old value
					_Long = value;
				}
			}
		}
		public virtual float? Float {
			get { return _Float; }
			set {
				if(!CompareProperty(_Float, value)) {
					AddPersistenceValue("Float", _Float); //Cache old value
					_Float = value;
				}
			}
		}
		public virtual double? Double {
			get { return _Double; }
			set {
				if(!CompareProperty(_Double, value)) {
					AddPersistenceValue("Double", _Double); //Cache old value
					_Double = value;
				}
			}
		}
		public virtual decimal? DecimalValue {
			get { return _DecimalValue; }
			set {
				if(!CompareProperty(_DecimalValue, value)) {
					AddPersistenceValue("DecimalValue", _DecimalValue); //Cache old value
					_DecimalValue = value;
				}
			}
		}
		public virtual decimal? CurrencyValue {
			get { return _CurrencyValue; }
			set {
				if(!CompareProperty(_CurrencyValue, value)) {
					AddPersistenceValue("CurrencyValue", _CurrencyValue); //Cache old value
					_CurrencyValue = value;
				}
			}
		}
		public virtual byte[] Binary {
			get { return _Binary; }
			set {
				if(!CompareProperty(_Binary, value)) {
					AddPersistenceValue("Binary", _Binary); //Cache old value
					_Binary = value;
				}
			}
		}
		public virtual bool? Boolean {
			get { return _Boolean; }
			set {
				if(!CompareProperty(_Boolean, value)) {
					AddPersistenceValue("Boolean", _Boolean); //Cache old value
					_Boolean = value;
				}
			}
		}
		public virtual EnumAttributeEnum? Enum {
			get { return _Enum; }
			set {
				if(!CompareProperty(_Enum, value)) {
					AddPersistenceValue("Enum", _Enum); //Cache old value
					_Enum = value;
				}
			}
		}
		public virtual DateTime? Date {
			get { return _Date; }
			set {
				if(!CompareProperty(_Date, value)) {
					AddPersistenceValue("Date", _Date); //Cache old value
					_Date = value;
				}
			}
		}
		[XmlIgnore()]
		public virtual AggregatedEntity Aggregation {
			get {
				if (RuntimeState != BaseEntityStateEnum.CreatedNew && _Aggregation == null) {
					if(_AggregationId>0 && _AggregationId.HasValue)
						_Aggregation = AggregatedEntityGenerated.Repository.GetById(_AggregationId.Value);
				}
				return _Aggregation;
			}
			set {
				if(_Aggregation != value) {
					_Aggregation = value;
				}
				if(value == null)
					AggregationId = null;
				else
					AggregationId = value.Id;
			}

		}
		public virtual long? AggregationId {
			get {
				if( _Aggregation != null) {
					if(_Aggregation.Id != _AggregationId) {
						_AggregationId = _Aggregation.Id;
					}
				}
				return _AggregationId;
			}
			set {
				if(!CompareProperty(_AggregationId, value)) {
					if( _Aggregation != null) {
						if(_Aggregation.Id!=value) {
							_Aggregation = null;
						}
					}
					AddPersistenceValue("AggregationId", _AggregationId); //Cache old value
					_AggregationId = value;
				}
			}
		}
		public virtual bool AggregationFilled {
			get { return _AggregationId.HasValue; }
		}
		[XmlIgnore()]
		public virtual EntityList<AggregatedEntity> MultipleAggregation {
			get {
				if(_MultipleAggregation == null) {
					if(IsNew || Id <= 0 || RuntimeState == BaseEntityStateEnum.CreatedNew) { //entita jeste neexistuje
						_MultipleAggregation = new EntityList<AggregatedEntity>(new List<AggregatedEntity>(), 0, int.MaxValue);
						_MultipleAggregationIds = new AggregationList();
					}
					else if (Id > 0) {
						_MultipleAggregation = Repository.ByAllAttributesEntityMultipleAggregation(Id);
						if(_MultipleAggregationIds == null)
							_MultipleAggregationIds = new AggregationList();
						_MultipleAggregationIds.AddRange(_MultipleAggregation.ConvertAll(inAggItem => inAggItem.Id));
						_MultipleAggregationIds.MarkAsSaved();
					}
					_MultipleAggregation.AddedItem += args => _MultipleAggregationIds.Insert(args.Index, args.Item.Id);
					_MultipleAggregation.RemovedItem += args => _MultipleAggregationIds.RemoveAt(args.Index);
					_MultipleAggregation.ReplacedItem += args => {
						_MultipleAggregationIds.Insert(args.Index, args.ReplacingItem.Id);
						_MultipleAggregationIds.Remove(args.ReplacedItem.Id);
					};
				}
				return _MultipleAggregation;
			}
			internal set {
				if (RuntimeState == BaseEntityStateEnum.BeingInitialized) {
					_MultipleAggregation = value;
					_MultipleAggregationIds = new AggregationList();
					if(_MultipleAggregation != null) {
						_MultipleAggregationIds.AddRange(_MultipleAggregation.ConvertAll(inAggItem => inAggItem.Id));
						_MultipleAggregation.AddedItem += args => _MultipleAggregationIds.Insert(args.Index, args.Item.Id);
						_MultipleAggregation.RemovedItem += args => _MultipleAggregationIds.RemoveAt(args.Index);
						_MultipleAggregation.ReplacedItem += args => {
							_MultipleAggregationIds.Insert(args.Index, args.ReplacingItem.Id);
							_MultipleAggregationIds.Remove(args.ReplacedItem.Id);
						};
					}
				}
			}
		}
		public virtual AggregationList MultipleAggregationIds {
			get {
				if(_MultipleAggregationIds == null) {
					_MultipleAggregationIds = new AggregationList(MultipleAggregation.ConvertAll(inItem => inItem.Id));
				}
				return _MultipleAggregationIds;
			}
			set {
				if (!CompareProperty(_MultipleAggregationIds, value)) {
					if (_MultipleAggregation != null)
					{
						_MultipleAggregation = null;
					}
					AddPersistenceValue("MultipleAggregationIds", _MultipleAggregationIds); //Cache old value
					_MultipleAggregationIds = value;
				}
			}
		}
		public virtual bool MultipleAggregationFilled {
			get { return _MultipleAggregationIds != null && _MultipleAggregationIds.Count > 0; }
		}
		public virtual bool MultipleAggregationRemovedIdsFilled {
			get { return _MultipleAggregationIds != null && _MultipleAggregationIds.RemovedIds != null && _MultipleAggregationIds.RemovedIds.Count > 0; }
		}
		public virtual bool MultipleAggregationAddedIdsFilled {
			get { return _MultipleAggregationIds != null && _MultipleAggregationIds.AddedIds != null && _MultipleAggregationIds.AddedIds.Count > 0; }
		}
		[XmlIgnore()]
		public virtual EntityList<AggregatedEntity> AddRemoveAggregation {
			get {
				if(_AddRemoveAggregation == null) {
					if(IsNew || Id <= 0 || RuntimeState == BaseEntityStateEnum.CreatedNew) { //entita jeste neexistuje
						_AddRemoveAggregation = new EntityList<AggregatedEntity>(new List<AggregatedEntity>(), 0, int.MaxValue);
						_AddRemoveAggregationIds = new AggregationList();
					}
					else if (Id > 0) {
						_AddRemoveAggregation = Repository.ByAllAttributesEntityAddRemoveAggregation(Id);
						if(_AddRemoveAggregationIds == null)
							_AddRemoveAggregationIds = new AggregationList();
						_AddRemoveAggregationIds.AddRange(_AddRemoveAggregation.ConvertAll(inAggItem => inAggItem.Id));
						_AddRemoveAggregationIds.MarkAsSaved();
					}
					_AddRemoveAggregation.AddedItem += args => _AddRemoveAggregationIds.Insert(args.Index, args.Item.Id);
					_AddRemoveAggregation.RemovedItem += args => _AddRemoveAggregationIds.RemoveAt(args.Index);
					_AddRemoveAggregation.ReplacedItem += args => {
						_AddRemoveAggregationIds.Insert(args.Index, args.ReplacingItem.Id);
						_AddRemoveAggregationIds.Remove(args.ReplacedItem.Id);
					};
				}
				return _AddRemoveAggregation;
			}
			internal set {
				if (RuntimeState == BaseEntityStateEnum.BeingInitialized) {
					_AddRemoveAggregation = value;
					_AddRemoveAggregationIds = new AggregationList();
					if(_AddRemoveAggregation != null) {
						_AddRemoveAggregationIds.AddRange(_AddRemoveAggregation.ConvertAll(inAggItem => inAggItem.Id));
						_AddRemoveAggregation.AddedItem += args => _AddRemoveAggregationIds.Insert(args.Index, args.Item.Id);
						_AddRemoveAggregation.RemovedItem += args => _AddRemoveAggregationIds.RemoveAt(args.Index);
						_AddRemoveAggregation.ReplacedItem += args => {
							_AddRemoveAggregationIds.Insert(args.Index, args.ReplacingItem.Id);
							_AddRemoveAggregationIds.Remove(args.ReplacedItem.Id);
						};
					}
				}
			}
		}
		public virtual AggregationList AddRemoveAggregationIds {
			get {
				if(_AddRemoveAggregationIds == null) {
					_AddRemoveAggregationIds = new AggregationList(AddRemoveAggregation.ConvertAll(inItem => inItem.Id));
				}
				return _AddRemoveAggregationIds;
			}
			set {
				if (!CompareProperty(_AddRemoveAggregationIds, value)) {
					if (_AddRemoveAggregation != null)
					{
						_AddRemoveAggregation = null;
					}
					AddPersistenceValue("AddRemoveAggregationIds", _AddRemoveAggregationIds); //Cache old value
					_AddRemoveAggregationIds = value;
				}
			}
		}
		public virtual bool AddRemoveAggregationFilled {
			get { return _AddRemoveAggregationIds != null && _AddRemoveAggregationIds.Count > 0; }
		}
		public virtual bool AddRemoveAggregationRemovedIdsFilled {
			get { return _AddRemoveAggregationIds != null && _AddRemoveAggregationIds.RemovedIds != null && _AddRemoveAggregationIds.RemovedIds.Count > 0; }
		}
		public virtual bool AddRemoveAggregationAddedIdsFilled {
			get { return _AddRemoveAggregationIds != null && _AddRemoveAggregationIds.AddedIds != null && _AddRemoveAggregationIds.AddedIds.Count > 0; }
		}
		[XmlIgnore()]
		public virtual AllAttributesEntityChild Composition {
			get {
				if(_Composition == null && Id>0 && RuntimeState != BaseEntityStateEnum.CreatedNew) {
					_Composition = AllAttributesEntityChildGenerated.Repository.ByAllAttributesEntityComposition(Id);
					if(_Composition != null)
						_Composition.AllAttributesEntityComposition = (AllAttributesEntity)this;
				}
				return _Composition;
			}
			set {
				if(_Composition != value) {
					if(_Composition != null) {
						_Composition.AllAttributesEntityComposition = null;
					}
					_Composition = value;
					if(_Composition != null) {
						_Composition.AllAttributesEntityComposition = (AllAttributesEntity)this;
					}
				}
			}
		}
		public virtual bool CompositionFilled {
			get { return _Composition != null; }
		}
		[XmlIgnore()]
		public virtual EntityList<AllAttributesEntityMultipleChild> MultipleComposition {
			get {
				if(_MultipleComposition == null) {
					if(IsNew || Id <= 0 || RuntimeState == BaseEntityStateEnum.CreatedNew) { //entita jeste neexistuje
						_MultipleComposition = new EntityList<AllAttributesEntityMultipleChild>(new List<AllAttributesEntityMultipleChild>(), 0, int.MaxValue);
					}
					else if (Id > 0) {	//Load existing items from DB
						_MultipleComposition = AllAttributesEntityMultipleChildGenerated.Repository.ByAllAttributesEntityMultipleComposition(Id);
						foreach(var item in _MultipleComposition) {
							item.AllAttributesEntityMultipleComposition = (AllAttributesEntity)this;
						}
					}
					_MultipleComposition.AddedItem += OnAllAttributesEntityMultipleChildAddedToMultipleComposition;
					_MultipleComposition.RemovedItem += OnAllAttributesEntityMultipleChildRemovedFromMultipleComposition;
				}
				return _MultipleComposition;
			}
			set {
				if(_MultipleComposition != value) {
					if(_MultipleComposition != null) {
						_MultipleComposition.AddedItem -= OnAllAttributesEntityMultipleChildAddedToMultipleComposition;
						_MultipleComposition.RemovedItem -= OnAllAttributesEntityMultipleChildRemovedFromMultipleComposition;
						foreach (var entity in _MultipleComposition) {
							entity.AllAttributesEntityMultipleComposition = null;
						}
					}
					_MultipleComposition = value;
					if(_MultipleComposition != null) {
						_MultipleComposition.AddedItem += OnAllAttributesEntityMultipleChildAddedToMultipleComposition;
						_MultipleComposition.RemovedItem += OnAllAttributesEntityMultipleChildRemovedFromMultipleComposition;
						foreach (var entity in _MultipleComposition) {
							entity.AllAttributesEntityMultipleComposition = (AllAttributesEntity)this;
						}
					}
				}
			}
		}
		
		protected virtual void OnAllAttributesEntityMultipleChildAddedToMultipleComposition(CustomListEventArgs<AllAttributesEntityMultipleChild> args) {
			args.Item.AllAttributesEntityMultipleComposition = (AllAttributesEntity)this;
		}
		
		protected virtual void OnAllAttributesEntityMultipleChildRemovedFromMultipleComposition(CustomListEventArgs<AllAttributesEntityMultipleChild> args) {
			args.Item.AllAttributesEntityMultipleComposition = null;
		}
		public virtual bool MultipleCompositionFilled {
			get { return _MultipleComposition != null && _MultipleComposition.Count > 0; }
		}
		public virtual bool MultipleCompositionRemovedIdsFilled {
			get { return _MultipleComposition != null && _MultipleComposition.RemovedIds.Count > 0; }
		}
		[XmlIgnore()]
		public virtual Fenlalio.ReferenceData.Entities.Core.CommercialTermRefData CommercialTerm {
			get {				if(_CommercialTerm == null) {
					if(!string.IsNullOrEmpty(_CommercialTermCode) && !string.IsNullOrEmpty(_CommercialTermVersion) && !string.IsNullOrEmpty(_CommercialTermNorm)) {
						_CommercialTerm = Fenlalio.ReferenceData.Entities.Client.Helpers.CommercialTermRefDataCache.Instance.Get(_CommercialTermCode, _CommercialTermVersion, _CommercialTermNorm);
					}
				}
				return _CommercialTerm;
			}
			set {
				if(_CommercialTerm != value) {					_CommercialTerm = value;
					if(value != null) {						_CommercialTermCode = _CommercialTerm.Code;
						_CommercialTermVersion = _CommercialTerm.Version;
						_CommercialTermNorm = _CommercialTerm.Norm;
					}
				}
			}
		}
		[XmlIgnore()]
		public virtual Fenlalio.ReferenceData.Entities.Core.LocationRefData Country {
			get {				if(_Country == null) {
					if(!string.IsNullOrEmpty(_CountryCode) && !string.IsNullOrEmpty(_CountryVersion) && !string.IsNullOrEmpty(_CountryNorm)) {
						_Country = Fenlalio.ReferenceData.Entities.Client.Helpers.LocationRefDataCache.Instance.Get(_CountryCode, _CountryVersion, _CountryNorm);
					}
				}
				return _Country;
			}
			set {
				if(_Country != value) {					_Country = value;
					if(value != null) {						_CountryCode = _Country.Code;
						_CountryVersion = _Country.Version;
						_CountryNorm = _Country.Norm;
					}
				}
			}
		}
		[XmlIgnore()]
		public virtual Fenlalio.ReferenceData.Entities.Core.LocationRefData CountryDivision {
			get {				if(_CountryDivision == null) {
					if(!string.IsNullOrEmpty(_CountryDivisionCode) && !string.IsNullOrEmpty(_CountryDivisionVersion) && !string.IsNullOrEmpty(_CountryDivisionNorm)) {
						_CountryDivision = Fenlalio.ReferenceData.Entities.Client.Helpers.LocationRefDataCache.Instance.Get(_CountryDivisionCode, _CountryDivisionVersion, _CountryDivisionNorm);
					}
				}
				return _CountryDivision;
			}
			set {
				if(_CountryDivision != value) {					_CountryDivision = value;
					if(value != null) {						_CountryDivisionCode = _CountryDivision.Code;
						_CountryDivisionVersion = _CountryDivision.Version;
						_CountryDivisionNorm = _CountryDivision.Norm;
					}
				}
			}
		}
		[XmlIgnore()]
		public virtual Fenlalio.ReferenceData.Entities.Core.LocationRefData CountrySubDivision {
			get {				if(_CountrySubDivision == null) {
					if(!string.IsNullOrEmpty(_CountrySubDivisionCode) && !string.IsNullOrEmpty(_CountrySubDivisionVersion) && !string.IsNullOrEmpty(_CountrySubDivisionNorm)) {
						_CountrySubDivision = Fenlalio.ReferenceData.Entities.Client.Helpers.LocationRefDataCache.Instance.Get(_CountrySubDivisionCode, _CountrySubDivisionVersion, _CountrySubDivisionNorm);
					}
				}
				return _CountrySubDivision;
			}
			set {
				if(_CountrySubDivision != value) {					_CountrySubDivision = value;
					if(value != null) {						_CountrySubDivisionCode = _CountrySubDivision.Code;
						_CountrySubDivisionVersion = _CountrySubDivision.Version;
						_CountrySubDivisionNorm = _CountrySubDivision.Norm;
					}
				}
			}
		}
		[XmlIgnore()]
		public virtual Fenlalio.ReferenceData.Entities.Core.CurrencyRefData Currency {
			get {				if(_Currency == null) {
					if(!string.IsNullOrEmpty(_CurrencyCode)) {
						_Currency = Fenlalio.ReferenceData.Entities.Client.Helpers.CurrencyRefDataCache.Instance.Get(_CurrencyCode);
					}
				}
				return _Currency;
			}
			set {
				if(_Currency != value) {					_Currency = value;
					if(value != null) {						_CurrencyCode = _Currency.Code;
					}
				}
			}
		}
		[XmlIgnore()]
		public virtual Fenlalio.ReferenceData.Entities.Core.LanguageRefData Language {
			get {				if(_Language == null) {
					if(!string.IsNullOrEmpty(_LanguageCode) && !string.IsNullOrEmpty(_LanguageVersion) && !string.IsNullOrEmpty(_LanguageNorm)) {
						_Language = Fenlalio.ReferenceData.Entities.Client.Helpers.LanguageRefDataCache.Instance.Get(_LanguageCode, _LanguageVersion, _LanguageNorm);
					}
				}
				return _Language;
			}
			set {
				if(_Language != value) {					_Language = value;
					if(value != null) {						_LanguageCode = _Language.Code;
						_LanguageVersion = _Language.Version;
						_LanguageNorm = _Language.Norm;
					}
				}
			}
		}
		[XmlIgnore()]
		public virtual Fenlalio.ReferenceData.Entities.Core.TimeZoneRefData TimeZone {
			get {				if(_TimeZone == null) {
					if(!string.IsNullOrEmpty(_TimeZoneCode)) {
						_TimeZone = Fenlalio.ReferenceData.Entities.Client.Helpers.TimeZoneRefDataCache.Instance.Get(_TimeZoneCode);
					}
				}
				return _TimeZone;
			}
			set {
				if(_TimeZone != value) {					_TimeZone = value;
					if(value != null) {						_TimeZoneCode = _TimeZone.Code;
					}
				}
			}
		}
		[XmlIgnore()]
		public virtual Fenlalio.ReferenceData.Entities.Core.CultureRefData Culture {
			get {				if(_Culture == null) {
					if(!string.IsNullOrEmpty(_CultureCode)) {
						_Culture = Fenlalio.ReferenceData.Entities.Client.Helpers.CultureRefDataCache.Instance.Get(_CultureCode);
					}
				}
				return _Culture;
			}
			set {
				if(_Culture != value) {					_Culture = value;
					if(value != null) {						_CultureCode = _Culture.Code;
					}
				}
			}
		}
		public virtual string CommercialTermCode {
			get { return _CommercialTermCode; }
			set {
				if(!CompareProperty(_CommercialTermCode, value)) {
					AddPersistenceValue("CommercialTermCode", _CommercialTermCode); //Cache old value
					_CommercialTermCode = value;
				}
			}
		}
		public virtual string CommercialTermVersion {
			get { return _CommercialTermVersion; }
			set {
				if(!CompareProperty(_CommercialTermVersion, value)) {
					AddPersistenceValue("CommercialTermVersion", _CommercialTermVersion); //Cache old value
					_CommercialTermVersion = value;
				}
			}
		}
		public virtual string CommercialTermNorm {
			get { return _CommercialTermNorm; }
			set {
				if(!CompareProperty(_CommercialTermNorm, value)) {
					AddPersistenceValue("CommercialTermNorm", _CommercialTermNorm); //Cache old value
					_CommercialTermNorm = value;
				}
			}
		}
		public virtual string CountryCode {
			get { return _CountryCode; }
			set {
				if(!CompareProperty(_CountryCode, value)) {
					AddPersistenceValue("CountryCode", _CountryCode); //Cache old value
					_CountryCode = value;
				}
			}
		}
		public virtual string CountryVersion {
			get { return _CountryVersion; }
			set {
				if(!CompareProperty(_CountryVersion, value)) {
					AddPersistenceValue("CountryVersion", _CountryVersion); //Cache old value
					_CountryVersion = value;
				}
			}
		}
		public virtual string CountryNorm {
			get { return _CountryNorm; }
			set {
				if(!CompareProperty(_CountryNorm, value)) {
					AddPersistenceValue("CountryNorm", _CountryNorm); //Cache old value
					_CountryNorm = value;
				}
			}
		}
		public virtual string CountryDivisionCode {
			get { return _CountryDivisionCode; }
			set {
				if(!CompareProperty(_CountryDivisionCode, value)) {
					AddPersistenceValue("CountryDivisionCode", _CountryDivisionCode); //Cache old value
					_CountryDivisionCode = value;
				}
			}
		}
		public virtual string CountryDivisionVersion {
			get { return _CountryDivisionVersion; }
			set {
				if(!CompareProperty(_CountryDivisionVersion, value)) {
					AddPersistenceValue("CountryDivisionVersion", _CountryDivisionVersion); //Cache old value
					_CountryDivisionVersion = value;
				}
			}
		}
		public virtual string CountryDivisionNorm {
			get { return _CountryDivisionNorm; }
			set {
				if(!CompareProperty(_CountryDivisionNorm, value)) {
					AddPersistenceValue("CountryDivisionNorm", _CountryDivisionNorm); //Cache old value
					_CountryDivisionNorm = value;
				}
			}
		}
		public virtual string CountrySubDivisionCode {
			get { return _CountrySubDivisionCode; }
			set {
				if(!CompareProperty(_CountrySubDivisionCode, value)) {
					AddPersistenceValue("CountrySubDivisionCode", _CountrySubDivisionCode); //Cache old value
					_CountrySubDivisionCode = value;
				}
			}
		}
		public virtual string CountrySubDivisionVersion {
			get { return _CountrySubDivisionVersion; }
			set {
				if(!CompareProperty(_CountrySubDivisionVersion, value)) {
					AddPersistenceValue("CountrySubDivisionVersion", _CountrySubDivisionVersion); //Cache old value
					_CountrySubDivisionVersion = value;
				}
			}
		}
		public virtual string CountrySubDivisionNorm {
			get { return _CountrySubDivisionNorm; }
			set {
				if(!CompareProperty(_CountrySubDivisionNorm, value)) {
					AddPersistenceValue("CountrySubDivisionNorm", _CountrySubDivisionNorm); //Cache old value
					_CountrySubDivisionNorm = value;
				}
			}
		}
		public virtual string CurrencyCode {
			get { return _CurrencyCode; }
			set {
				if(!CompareProperty(_CurrencyCode, value)) {
					AddPersistenceValue("CurrencyCode", _CurrencyCode); //Cache old value
					_CurrencyCode = value;
				}
			}
		}
		public virtual string LanguageCode {
			get { return _LanguageCode; }
			set {
				if(!CompareProperty(_LanguageCode, value)) {
					AddPersistenceValue("LanguageCode", _LanguageCode); //Cache old value
					_LanguageCode = value;
				}
			}
		}
		public virtual string LanguageVersion {
			get { return _LanguageVersion; }
			set {
				if(!CompareProperty(_LanguageVersion, value)) {
					AddPersistenceValue("LanguageVersion", _LanguageVersion); //Cache old value
					_LanguageVersion = value;
				}
			}
		}
		public virtual string LanguageNorm {
			get { return _LanguageNorm; }
			set {
				if(!CompareProperty(_LanguageNorm, value)) {
					AddPersistenceValue("LanguageNorm", _LanguageNorm); //Cache old value
					_LanguageNorm = value;
				}
			}
		}
		public virtual string TimeZoneCode {
			get { return _TimeZoneCode; }
			set {
				if(!CompareProperty(_TimeZoneCode, value)) {
					AddPersistenceValue("TimeZoneCode", _TimeZoneCode); //Cache old value
					_TimeZoneCode = value;
				}
			}
		}
		public virtual string CultureCode {
			get { return _CultureCode; }
			set {
				if(!CompareProperty(_CultureCode, value)) {
					AddPersistenceValue("CultureCode", _CultureCode); //Cache old value
					_CultureCode = value;
				}
			}
		}
		public override string GetEntityUniqueCode { get { return Id.ToString(); } }
		private static volatile AllAttributesEntityRepository repository;
		public static AllAttributesEntityRepository Repository {
			get {
				if(repository == null) {
					lock(typeof(AllAttributesEntity)) {
						if(repository == null) {
							AllAttributesEntityRepository newRepository = new AllAttributesEntityRepository(dataBaseName);
							newRepository.Initialize();
							repository = newRepository;
						}
					}
				}
				return repository;
			}
			set {
				repository = value;
			}
		}
		public override void Persist()
		{
			using (var scope = new TransactionScope(TransactionScopeOption.Required, DefaultTransactionOptions))
			{
				Repository.Save((AllAttributesEntity)this);
				OnAfterPersist();
				scope.Complete();
			}
		}
		public override void Delete()
		{
			using (var scope = new TransactionScope(TransactionScopeOption.Required, DefaultTransactionOptions))
			{
				Repository.Delete((AllAttributesEntity)this);
				OnAfterPersist();
				scope.Complete();
			}
		}
		public override object Clone()
		{
			return Clone(EntityCloneConfiguration.DefaultConfiguration);
		}
		public virtual AllAttributesEntity Clone(bool markAsNew)
		{
			return Clone(new EntityCloneConfiguration() { MarkAsNew = markAsNew });
		}
		public virtual AllAttributesEntity Clone(EntityCloneConfiguration configuration)
		{
			AllAttributesEntity clone = new AllAttributesEntity();
			if (configuration.CleanParents)
			{
				configuration.CleanParents = false;
			}
			else
			{
				clone.AggregationId = this.AggregationId;
			}
			if (!configuration.WithoutChilds)
			{
				clone.AddRemoveAggregation.AddRange(this.AddRemoveAggregation);
			}
			clone.Binary = this.Binary;
			clone.Boolean = this.Boolean;
			clone.CommercialTerm = this.CommercialTerm;
			clone.CommercialTermCode = this.CommercialTermCode;
			clone.CommercialTermNorm = this.CommercialTermNorm;
			clone.CommercialTermVersion = this.CommercialTermVersion;
			if(this.Composition != null && !configuration.WithoutChilds)
			{
				clone.Composition = this.Composition.Clone(configuration);
				clone.Composition.AllAttributesEntityComposition = clone;
			}
			clone.Country = this.Country;
			clone.CountryCode = this.CountryCode;
			clone.CountryDivision = this.CountryDivision;
			clone.CountryDivisionCode = this.CountryDivisionCode;
			clone.CountryDivisionNorm = this.CountryDivisionNorm;
			clone.CountryDivisionVersion = this.CountryDivisionVersion;
			clone.CountryNorm = this.CountryNorm;
			clone.CountrySubDivision = this.CountrySubDivision;
			clone.CountrySubDivisionCode = this.CountrySubDivisionCode;
			clone.CountrySubDivisionNorm = this.CountrySubDivisionNorm;
			clone.CountrySubDivisionVersion = this.CountrySubDivisionVersion;
			clone.CountryVersion = this.CountryVersion;
			clone.Culture = this.Culture;
			clone.CultureCode = this.CultureCode;
			clone.Currency = this.Currency;
			clone.CurrencyCode = this.CurrencyCode;
			clone.CurrencyValue = this.CurrencyValue;
			clone.Date = this.Date;
			clone.DecimalValue = this.DecimalValue;
			clone.Double = this.Double;
			clone.Enum = this.Enum;
			clone.Float = this.Float;
			clone.Id = this.Id;
			clone.Integer = this.Integer;
			clone.Language = this.Language;
			clone.LanguageCode = this.LanguageCode;
			clone.LanguageNorm = this.LanguageNorm;
			clone.LanguageVersion = this.LanguageVersion;
			clone.Long = this.Long;
			if (!configuration.WithoutChilds)
			{
				clone.MultipleAggregation.AddRange(this.MultipleAggregation);
			}
			if(this.MultipleComposition != null && !configuration.WithoutChilds && this.MultipleComposition.Count > 0)
			{
				clone.MultipleComposition = new EntityList<AllAttributesEntityMultipleChild>(new List<AllAttributesEntityMultipleChild>(), 0, int.MaxValue);
				AllAttributesEntityMultipleChild cloned;
				foreach(var item in this.MultipleComposition)
				{
					cloned = item.Clone(configuration);
					cloned.AllAttributesEntityMultipleComposition = clone;
					clone.MultipleComposition.Add(cloned);
				}
			}
			clone.NullableBoolean = this.NullableBoolean;
			clone.Password = this.Password;
			clone.PhoneNumber = this.PhoneNumber;
			clone.Short = this.Short;
			clone.Text = this.Text;
			clone.TimeZone = this.TimeZone;
			clone.TimeZoneCode = this.TimeZoneCode;
			clone.VersionNumber = this.VersionNumber;
			if (configuration.MarkAsNew)
			{
				clone.MarkNew();
				clone.Id = GenerateRandomId();
			}
			return clone;
		}
		#region Serialization
		public override int GetSerializationTypeCode() {
			return -118289856;
		}
		public override string GetXmlSerializationElementName() {
			return CLASS_NAME;
		}
		protected override void SerializeFields(System.IO.BinaryWriter bw) {
			if(AddRemoveAggregation != null && (AddRemoveAggregation.Count > 0 || AddRemoveAggregationRemovedIdsFilled)) {
				bw.Write((short)1);
				int AddRemoveAggregationIdsCount = AddRemoveAggregationIds.Count;
				bw.Write(AddRemoveAggregationIdsCount);				int AddRemoveAggregationIdsAddedCount = AddRemoveAggregationIds != null && AddRemoveAggregationIds.AddedIds != null ? AddRemoveAggregationIds.AddedIds.Count : 0;
				bw.Write(AddRemoveAggregationIdsAddedCount);				int AddRemoveAggregationIdsRemovedCount = AddRemoveAggregationIds != null && AddRemoveAggregationIds.RemovedIds != null ? AddRemoveAggregationIds.RemovedIds.Count : 0;
				bw.Write(AddRemoveAggregationIdsRemovedCount);
				if(AddRemoveAggregationIdsCount > 0) {
					foreach(var item in AddRemoveAggregationIds) {
						bw.Write(item);
					}
				}
				if(AddRemoveAggregationIdsAddedCount > 0) {
					foreach(var item in AddRemoveAggregationIds.AddedIds) {
						bw.Write(item);
					}
				}
				if(AddRemoveAggregationIdsRemovedCount > 0) {
					foreach(var item in AddRemoveAggregationIds.RemovedIds) {
						bw.Write(item);
					}
				}
			}
			if(Aggregation != null) {
				bw.Write((short)2);
				bw.Write((long)AggregationId);
			}
			if(Binary != null) {
				bw.Write((short)4);
				bw.Write(Binary.Length);
				bw.Write(Binary);
			}
			if(Boolean != null) {
				bw.Write((short)5);
				bw.Write((bool)Boolean);
			}
			if(CommercialTermCode != null) {
				bw.Write((short)7);
				bw.Write(CommercialTermCode);
			}
			if(CommercialTermNorm != null) {
				bw.Write((short)8);
				bw.Write(CommercialTermNorm);
			}
			if(CommercialTermVersion != null) {
				bw.Write((short)9);
				bw.Write(CommercialTermVersion);
			}
			if(Composition != null) {
				bw.Write((short)10);
				Composition.SerializeToBinary(bw);
			}
			if(CountryCode != null) {
				bw.Write((short)12);
				bw.Write(CountryCode);
			}
			if(CountryDivisionCode != null) {
				bw.Write((short)14);
				bw.Write(CountryDivisionCode);
			}
			if(CountryDivisionNorm != null) {
				bw.Write((short)15);
				bw.Write(CountryDivisionNorm);
			}
			if(CountryDivisionVersion != null) {
				bw.Write((short)16);
				bw.Write(CountryDivisionVersion);
			}
			if(CountryNorm != null) {
				bw.Write((short)17);
				bw.Write(CountryNorm);
			}
			if(CountrySubDivisionCode != null) {
				bw.Write((short)19);
				bw.Write(CountrySubDivisionCode);
			}
			if(CountrySubDivisionNorm != null) {
				bw.Write((short)20);
				bw.Write(CountrySubDivisionNorm);
			}
			if(CountrySubDivisionVersion != null) {
				bw.Write((short)21);
				bw.Write(CountrySubDivisionVersion);
			}
			if(CountryVersion != null) {
				bw.Write((short)22);
				bw.Write(CountryVersion);
			}
			if(CultureCode != null) {
				bw.Write((short)31);
				bw.Write(CultureCode);
			}
			if(CurrencyCode != null) {
				bw.Write((short)33);
				bw.Write(CurrencyCode);
			}
			if(CurrencyValue != null) {
				bw.Write((short)34);
				bw.Write((decimal)CurrencyValue);
			}
			if(Date != null) {
				bw.Write((short)35);
				bw.Write(((DateTime)Date).Ticks);
			}
			if(DecimalValue != null) {
				bw.Write((short)36);
				bw.Write((decimal)DecimalValue);
			}
			if(Double != null) {
				bw.Write((short)37);
				bw.Write((double)Double);
			}
			if(Enum != null) {
				bw.Write((short)38);
				bw.Write(((EnumAttributeEnum)Enum).GetHashCode());
			}
			if(Float != null) {
				bw.Write((short)39);
				bw.Write((float)Float);
			}
			if(Integer != null) {
				bw.Write((short)41);
				bw.Write((int)Integer);
			}
			if(LanguageCode != null) {
				bw.Write((short)43);
				bw.Write(LanguageCode);
			}
			if(LanguageNorm != null) {
				bw.Write((short)44);
				bw.Write(LanguageNorm);
			}
			if(LanguageVersion != null) {
				bw.Write((short)45);
				bw.Write(LanguageVersion);
			}
			if(Long != null) {
				bw.Write((short)46);
				bw.Write((long)Long);
			}
			if(MultipleAggregation != null && (MultipleAggregation.Count > 0 || MultipleAggregationRemovedIdsFilled)) {
				bw.Write((short)47);
				int MultipleAggregationIdsCount = MultipleAggregationIds.Count;
				bw.Write(MultipleAggregationIdsCount);				int MultipleAggregationIdsAddedCount = MultipleAggregationIds != null && MultipleAggregationIds.AddedIds != null ? MultipleAggregationIds.AddedIds.Count : 0;
				bw.Write(MultipleAggregationIdsAddedCount);				int MultipleAggregationIdsRemovedCount = MultipleAggregationIds != null && MultipleAggregationIds.RemovedIds != null ? MultipleAggregationIds.RemovedIds.Count : 0;
				bw.Write(MultipleAggregationIdsRemovedCount);
				if(MultipleAggregationIdsCount > 0) {
					foreach(var item in MultipleAggregationIds) {
						bw.Write(item);
					}
				}
				if(MultipleAggregationIdsAddedCount > 0) {
					foreach(var item in MultipleAggregationIds.AddedIds) {
						bw.Write(item);
					}
				}
				if(MultipleAggregationIdsRemovedCount > 0) {
					foreach(var item in MultipleAggregationIds.RemovedIds) {
						bw.Write(item);
					}
				}
			}
			if(MultipleComposition != null && (MultipleComposition.Count > 0 || (MultipleComposition.RemovedIds != null && MultipleComposition.RemovedIds.Count > 0))) {
				bw.Write((short)48);
				int MultipleCompositionListCount = MultipleComposition != null ? MultipleComposition.Count : 0;
				int MultipleCompositionRemovedIdsCount = MultipleComposition != null && MultipleComposition.RemovedIds != null ? MultipleComposition.RemovedIds.Count : 0;
				bw.Write(MultipleCompositionListCount);
				bw.Write(MultipleCompositionRemovedIdsCount);
				for(int i=0; i < MultipleCompositionListCount; i++) {
					MultipleComposition[i].SerializeToBinary(bw);
				}
				for(int i=0; i < MultipleCompositionRemovedIdsCount; i++) {
					bw.Write(MultipleComposition.RemovedIds[i]);
				}
			}
			if(NullableBoolean != null) {
				bw.Write((short)49);
				bw.Write((bool)NullableBoolean);
			}
			if(Password != null) {
				bw.Write((short)50);
				bw.Write(Password);
			}
			if(PhoneNumber != null) {
				bw.Write((short)52);
				bw.Write(PhoneNumber);
			}
			if(Short != null) {
				bw.Write((short)53);
				bw.Write((short)Short);
			}
			if(Text != null) {
				bw.Write((short)54);
				bw.Write(Text);
			}
			if(TimeZoneCode != null) {
				bw.Write((short)56);
				bw.Write(TimeZoneCode);
			}
			bw.Write(GO_TO_BASE_SERIALIZATION_TOKEN); //End Serialization of current object fields
			base.SerializeFields(bw);
		}

		protected override void DeserializeFieldsFromBinary(System.IO.BinaryReader br) {
			for(short token = br.ReadInt16(); token != END_OF_OBJECT_SERIALIZATION_TOKEN && token != END_OF_SERIALIZATION_STREAM_TOKEN; token = br.ReadInt16()) {
				switch(token) {
					case GO_TO_BASE_SERIALIZATION_TOKEN: {
							base.DeserializeFieldsFromBinary(br);
							break;
						}
					case 1: {
							int AddRemoveAggregationIdsCount = br.ReadInt32();
							int AddRemoveAggregationIdsAddedCount = br.ReadInt32();
							int AddRemoveAggregationIdsRemovedCount = br.ReadInt32();
							long[] addRemoveAggregationIds = new long[AddRemoveAggregationIdsCount];
							long[] addRemoveAggregationIdsAdded = new long[AddRemoveAggregationIdsAddedCount];
							long[] addRemoveAggregationIdsRemoved = new long[AddRemoveAggregationIdsRemovedCount];
							for(int i = 0; i < AddRemoveAggregationIdsCount; i++) {
								addRemoveAggregationIds[i] = br.ReadInt64();
							}
							for(int i = 0; i < AddRemoveAggregationIdsAddedCount; i++) {
								addRemoveAggregationIdsAdded[i] = br.ReadInt64();
							}
							for(int i = 0; i < AddRemoveAggregationIdsRemovedCount; i++) {
								addRemoveAggregationIdsRemoved[i] = br.ReadInt64();
							}
							AddRemoveAggregationIds = new AggregationList(addRemoveAggregationIdsAdded, addRemoveAggregationIds, addRemoveAggregationIdsRemoved);
							break;
						}
					case 2: {
							_AggregationId = br.ReadInt64();
							break;
						}
					case 4: {
							int BinaryLength = br.ReadInt32();
							Binary = br.ReadBytes(BinaryLength);
							break;
						}
					case 5: {
							Boolean = br.ReadBoolean();
							break;
						}
					case 7: {
							CommercialTermCode = br.ReadString();
							break;
						}
					case 8: {
							CommercialTermNorm = br.ReadString();
							break;
						}
					case 9: {
							CommercialTermVersion = br.ReadString();
							break;
						}
					case 10: {
							Composition = BaseEntityDeserializer.DeserializeFromBinary<AllAttributesEntityChild>(br);
							break;
						}
					case 12: {
							CountryCode = br.ReadString();
							break;
						}
					case 14: {
							CountryDivisionCode = br.ReadString();
							break;
						}
					case 15: {
							CountryDivisionNorm = br.ReadString();
							break;
						}
					case 16: {
							CountryDivisionVersion = br.ReadString();
							break;
						}
					case 17: {
							CountryNorm = br.ReadString();
							break;
						}
					case 19: {
							CountrySubDivisionCode = br.ReadString();
							break;
						}
					case 20: {
							CountrySubDivisionNorm = br.ReadString();
							break;
						}
					case 21: {
							CountrySubDivisionVersion = br.ReadString();
							break;
						}
					case 22: {
							CountryVersion = br.ReadString();
							break;
						}
					case 31: {
							CultureCode = br.ReadString();
							break;
						}
					case 33: {
							CurrencyCode = br.ReadString();
							break;
						}
					case 34: {
							CurrencyValue = br.ReadDecimal();
							break;
						}
					case 35: {
							Date = new DateTime(br.ReadInt64());
							break;
						}
					case 36: {
							DecimalValue = br.ReadDecimal();
							break;
						}
					case 37: {
							Double = br.ReadDouble();
							break;
						}
					case 38: {
							Enum = (EnumAttributeEnum)br.ReadInt32();
							break;
						}
					case 39: {
							Float = br.ReadSingle();
							break;
						}
					case 41: {
							Integer = br.ReadInt32();
							break;
						}
					case 43: {
							LanguageCode = br.ReadString();
							break;
						}
					case 44: {
							LanguageNorm = br.ReadString();
							break;
						}
					case 45: {
							LanguageVersion = br.ReadString();
							break;
						}
					case 46: {
							Long = br.ReadInt64();
							break;
						}
					case 47: {
							int MultipleAggregationIdsCount = br.ReadInt32();
							int MultipleAggregationIdsAddedCount = br.ReadInt32();
							int MultipleAggregationIdsRemovedCount = br.ReadInt32();
							long[] multipleAggregationIds = new long[MultipleAggregationIdsCount];
							long[] multipleAggregationIdsAdded = new long[MultipleAggregationIdsAddedCount];
							long[] multipleAggregationIdsRemoved = new long[MultipleAggregationIdsRemovedCount];
							for(int i = 0; i < MultipleAggregationIdsCount; i++) {
								multipleAggregationIds[i] = br.ReadInt64();
							}
							for(int i = 0; i < MultipleAggregationIdsAddedCount; i++) {
								multipleAggregationIdsAdded[i] = br.ReadInt64();
							}
							for(int i = 0; i < MultipleAggregationIdsRemovedCount; i++) {
								multipleAggregationIdsRemoved[i] = br.ReadInt64();
							}
							MultipleAggregationIds = new AggregationList(multipleAggregationIdsAdded, multipleAggregationIds, multipleAggregationIdsRemoved);
							break;
						}
					case 48: {
							int MultipleCompositionListCount = br.ReadInt32();
							int MultipleCompositionRemovedIdsCount = br.ReadInt32();
							MultipleComposition = new EntityList<AllAttributesEntityMultipleChild>(MultipleCompositionListCount);
							for(int i = 0; i < MultipleCompositionListCount; i++) {
								MultipleComposition.Add(BaseEntityDeserializer.DeserializeFromBinary<AllAttributesEntityMultipleChild>(br));
							}
							for(int i = 0; i < MultipleCompositionRemovedIdsCount; i++) {
								MultipleComposition.RemovedIds.Add(br.ReadInt64());
							}
							break;
						}
					case 49: {
							NullableBoolean = br.ReadBoolean();
							break;
						}
					case 50: {
							Password = br.ReadString();
							break;
						}
					case 52: {
							PhoneNumber = br.ReadString();
							break;
						}
					case 53: {
							Short = br.ReadInt16();
							break;
						}
					case 54: {
							Text = br.ReadString();
							break;
						}
					case 56: {
							TimeZoneCode = br.ReadString();
							break;
						}
				}
			}
		}
		protected override void SerializeFieldAsXmlAttribute(XmlWriter writer, AttributeXmlSerializationConfig config, string fieldName, string attributeName) {
			if(string.Equals(fieldName, "AddRemoveAggregation")) {
				if(AddRemoveAggregation != null && AddRemoveAggregation.Count > 0)
					throw new NotSupportedException("Cannot serialize the multiple aggregation field named \"AddRemoveAggregation\" as an attribute!");
			}
			else if(string.Equals(fieldName, "Aggregation")) {
				if(Aggregation != null)
					writer.WriteAttributeString(attributeName, AggregationId.ToString());
			}
			else if(string.Equals(fieldName, "Binary")) {
				if(Binary != null)
					writer.WriteAttributeString(attributeName, System.Convert.ToBase64String(_Binary));
			}
			else if(string.Equals(fieldName, "Boolean")) {
				if(Boolean != null)
					writer.WriteAttributeString(attributeName, Boolean.ToString());
			}
			else if(string.Equals(fieldName, "CommercialTermCode")) {
				if(CommercialTermCode != null)
					writer.WriteAttributeString(attributeName, CommercialTermCode.ToString());
			}
			else if(string.Equals(fieldName, "CommercialTermNorm")) {
				if(CommercialTermNorm != null)
					writer.WriteAttributeString(attributeName, CommercialTermNorm.ToString());
			}
			else if(string.Equals(fieldName, "CommercialTermVersion")) {
				if(CommercialTermVersion != null)
					writer.WriteAttributeString(attributeName, CommercialTermVersion.ToString());
			}
			else if(string.Equals(fieldName, "Composition")) {
				if(Composition != null)
					writer.WriteAttributeString(attributeName, Composition.ToString());
			}
			else if(string.Equals(fieldName, "CountryCode")) {
				if(CountryCode != null)
					writer.WriteAttributeString(attributeName, CountryCode.ToString());
			}
			else if(string.Equals(fieldName, "CountryDivisionCode")) {
				if(CountryDivisionCode != null)
					writer.WriteAttributeString(attributeName, CountryDivisionCode.ToString());
			}
			else if(string.Equals(fieldName, "CountryDivisionNorm")) {
				if(CountryDivisionNorm != null)
					writer.WriteAttributeString(attributeName, CountryDivisionNorm.ToString());
			}
			else if(string.Equals(fieldName, "CountryDivisionVersion")) {
				if(CountryDivisionVersion != null)
					writer.WriteAttributeString(attributeName, CountryDivisionVersion.ToString());
			}
			else if(string.Equals(fieldName, "CountryNorm")) {
				if(CountryNorm != null)
					writer.WriteAttributeString(attributeName, CountryNorm.ToString());
			}
			else if(string.Equals(fieldName, "CountrySubDivisionCode")) {
				if(CountrySubDivisionCode != null)
					writer.WriteAttributeString(attributeName, CountrySubDivisionCode.ToString());
			}
			else if(string.Equals(fieldName, "CountrySubDivisionNorm")) {
				if(CountrySubDivisionNorm != null)
					writer.WriteAttributeString(attributeName, CountrySubDivisionNorm.ToString());
			}
			else if(string.Equals(fieldName, "CountrySubDivisionVersion")) {
				if(CountrySubDivisionVersion != null)
					writer.WriteAttributeString(attributeName, CountrySubDivisionVersion.ToString());
			}
			else if(string.Equals(fieldName, "CountryVersion")) {
				if(CountryVersion != null)
					writer.WriteAttributeString(attributeName, CountryVersion.ToString());
			}
			else if(string.Equals(fieldName, "CultureCode")) {
				if(CultureCode != null)
					writer.WriteAttributeString(attributeName, CultureCode.ToString());
			}
			else if(string.Equals(fieldName, "CurrencyCode")) {
				if(CurrencyCode != null)
					writer.WriteAttributeString(attributeName, CurrencyCode.ToString());
			}
			else if(string.Equals(fieldName, "CurrencyValue")) {
				if(CurrencyValue != null)
					writer.WriteAttributeString(attributeName, ((decimal)_CurrencyValue).ToString("N", Fenlalio.CommonLibrary.EntitiesBase.Helpers.CultureHelper.DecimalPlacesConfig));
			}
			else if(string.Equals(fieldName, "Date")) {
				if(Date != null)
					writer.WriteAttributeString(attributeName, ((DateTime)Date).ToString("MM/dd/yyyy HH:mm:ss.fffffff", System.Globalization.CultureInfo.InvariantCulture.DateTimeFormat));
			}
			else if(string.Equals(fieldName, "DecimalValue")) {
				if(DecimalValue != null)
					writer.WriteAttributeString(attributeName, ((decimal)_DecimalValue).ToString("N", Fenlalio.CommonLibrary.EntitiesBase.Helpers.CultureHelper.DecimalPlacesConfig));
			}
			else if(string.Equals(fieldName, "Double")) {
				if(Double != null)
					writer.WriteAttributeString(attributeName, ((double)_Double).ToString("R", Fenlalio.CommonLibrary.EntitiesBase.Helpers.CultureHelper.DecimalPlacesConfig));
			}
			else if(string.Equals(fieldName, "Enum")) {
				if(Enum != null)
					writer.WriteAttributeString(attributeName, Enum.ToString());
			}
			else if(string.Equals(fieldName, "Float")) {
				if(Float != null)
					writer.WriteAttributeString(attributeName, ((float)_Float).ToString("R", Fenlalio.CommonLibrary.EntitiesBase.Helpers.CultureHelper.DecimalPlacesConfig));
			}
			else if(string.Equals(fieldName, "Integer")) {
				if(Integer != null)
					writer.WriteAttributeString(attributeName, ((int)_Integer).ToString());
			}
			else if(string.Equals(fieldName, "LanguageCode")) {
				if(LanguageCode != null)
					writer.WriteAttributeString(attributeName, LanguageCode.ToString());
			}
			else if(string.Equals(fieldName, "LanguageNorm")) {
				if(LanguageNorm != null)
					writer.WriteAttributeString(attributeName, LanguageNorm.ToString());
			}
			else if(string.Equals(fieldName, "LanguageVersion")) {
				if(LanguageVersion != null)
					writer.WriteAttributeString(attributeName, LanguageVersion.ToString());
			}
			else if(string.Equals(fieldName, "Long")) {
				if(Long != null)
					writer.WriteAttributeString(attributeName, ((long)_Long).ToString());
			}
			else if(string.Equals(fieldName, "MultipleAggregation")) {
				if(MultipleAggregation != null && MultipleAggregation.Count > 0)
					throw new NotSupportedException("Cannot serialize the multiple aggregation field named \"MultipleAggregation\" as an attribute!");
			}
			else if(string.Equals(fieldName, "MultipleComposition")) {
				if(MultipleComposition != null && MultipleComposition.Count > 0)
					writer.WriteAttributeString(attributeName, MultipleComposition.ToString());
			}
			else if(string.Equals(fieldName, "NullableBoolean")) {
				if(NullableBoolean != null)
					writer.WriteAttributeString(attributeName, NullableBoolean.ToString());
			}
			else if(string.Equals(fieldName, "Password")) {
				if(Password != null)
					writer.WriteAttributeString(attributeName, Password.ToString());
			}
			else if(string.Equals(fieldName, "PhoneNumber")) {
				if(PhoneNumber != null)
					writer.WriteAttributeString(attributeName, PhoneNumber.ToString());
			}
			else if(string.Equals(fieldName, "Short")) {
				if(Short != null)
					writer.WriteAttributeString(attributeName, ((short)_Short).ToString());
			}
			else if(string.Equals(fieldName, "Text")) {
				if(Text != null)
					writer.WriteAttributeString(attributeName, Text.ToString());
			}
			else if(string.Equals(fieldName, "TimeZoneCode")) {
				if(TimeZoneCode != null)
					writer.WriteAttributeString(attributeName, TimeZoneCode.ToString());
			}
		}
		protected override void SerializeFieldAsXmlAttributeExtended(System.Collections.Generic.Dictionary<string, BaseEntityToSerialize> aggregatedEntities, string currentPath, 
			XmlWriter writer, AttributeXmlSerializationConfig config, string fieldName, string attributeName) {
			if(string.Equals(fieldName, "AddRemoveAggregation")) {
				if(AddRemoveAggregation != null && AddRemoveAggregation.Count > 0)
					throw new NotSupportedException("Cannot serialize the multiple aggregation field named \"AddRemoveAggregation\" as an attribute!");
			}
			else if(string.Equals(fieldName, "Aggregation")) {
				if(Aggregation != null) {
					writer.WriteAttributeString(attributeName, AggregationId.ToString());
					string aggregatedEntityCode = Aggregation.GetExtendedEntityKey();
					if(!aggregatedEntities.ContainsKey(aggregatedEntityCode)) {
						BaseEntityToSerialize entityToSerialize = new BaseEntityToSerialize() { Key = aggregatedEntityCode, Entity = Aggregation, Path = currentPath + ".Aggregation" };
						aggregatedEntities.Add(aggregatedEntityCode, entityToSerialize);
					}
				}
			}
			else if(string.Equals(fieldName, "Binary")) {
				if(Binary != null)
					writer.WriteAttributeString(attributeName, System.Convert.ToBase64String(_Binary));
			}
			else if(string.Equals(fieldName, "Boolean")) {
				if(Boolean != null)
					writer.WriteAttributeString(attributeName, Boolean.ToString());
			}
			else if(string.Equals(fieldName, "CommercialTermCode")) {
				if(CommercialTermCode != null)
					writer.WriteAttributeString(attributeName, CommercialTermCode.ToString());
			}
			else if(string.Equals(fieldName, "CommercialTermNorm")) {
				if(CommercialTermNorm != null)
					writer.WriteAttributeString(attributeName, CommercialTermNorm.ToString());
			}
			else if(string.Equals(fieldName, "CommercialTermVersion")) {
				if(CommercialTermVersion != null)
					writer.WriteAttributeString(attributeName, CommercialTermVersion.ToString());
			}
			else if(string.Equals(fieldName, "Composition")) {
				if(Composition != null)
					writer.WriteAttributeString(attributeName, Composition.ToString());
			}
			else if(string.Equals(fieldName, "CountryCode")) {
				if(CountryCode != null)
					writer.WriteAttributeString(attributeName, CountryCode.ToString());
			}
			else if(string.Equals(fieldName, "CountryDivisionCode")) {
				if(CountryDivisionCode != null)
					writer.WriteAttributeString(attributeName, CountryDivisionCode.ToString());
			}
			else if(string.Equals(fieldName, "CountryDivisionNorm")) {
				if(CountryDivisionNorm != null)
					writer.WriteAttributeString(attributeName, CountryDivisionNorm.ToString());
			}
			else if(string.Equals(fieldName, "CountryDivisionVersion")) {
				if(CountryDivisionVersion != null)
					writer.WriteAttributeString(attributeName, CountryDivisionVersion.ToString());
			}
			else if(string.Equals(fieldName, "CountryNorm")) {
				if(CountryNorm != null)
					writer.WriteAttributeString(attributeName, CountryNorm.ToString());
			}
			else if(string.Equals(fieldName, "CountrySubDivisionCode")) {
				if(CountrySubDivisionCode != null)
					writer.WriteAttributeString(attributeName, CountrySubDivisionCode.ToString());
			}
			else if(string.Equals(fieldName, "CountrySubDivisionNorm")) {
				if(CountrySubDivisionNorm != null)
					writer.WriteAttributeString(attributeName, CountrySubDivisionNorm.ToString());
			}
			else if(string.Equals(fieldName, "CountrySubDivisionVersion")) {
				if(CountrySubDivisionVersion != null)
					writer.WriteAttributeString(attributeName, CountrySubDivisionVersion.ToString());
			}
			else if(string.Equals(fieldName, "CountryVersion")) {
				if(CountryVersion != null)
					writer.WriteAttributeString(attributeName, CountryVersion.ToString());
			}
			else if(string.Equals(fieldName, "CultureCode")) {
				if(CultureCode != null)
					writer.WriteAttributeString(attributeName, CultureCode.ToString());
			}
			else if(string.Equals(fieldName, "CurrencyCode")) {
				if(CurrencyCode != null)
					writer.WriteAttributeString(attributeName, CurrencyCode.ToString());
			}
			else if(string.Equals(fieldName, "CurrencyValue")) {
				if(CurrencyValue != null)
					writer.WriteAttributeString(attributeName, ((decimal)_CurrencyValue).ToString("N", Fenlalio.CommonLibrary.EntitiesBase.Helpers.CultureHelper.DecimalPlacesConfig));
			}
			else if(string.Equals(fieldName, "Date")) {
				if(Date != null)
					writer.WriteAttributeString(attributeName, ((DateTime)Date).ToString("MM/dd/yyyy HH:mm:ss.fffffff", System.Globalization.CultureInfo.InvariantCulture.DateTimeFormat));
			}
			else if(string.Equals(fieldName, "DecimalValue")) {
				if(DecimalValue != null)
					writer.WriteAttributeString(attributeName, ((decimal)_DecimalValue).ToString("N", Fenlalio.CommonLibrary.EntitiesBase.Helpers.CultureHelper.DecimalPlacesConfig));
			}
			else if(string.Equals(fieldName, "Double")) {
				if(Double != null)
					writer.WriteAttributeString(attributeName, ((double)_Double).ToString("R", Fenlalio.CommonLibrary.EntitiesBase.Helpers.CultureHelper.DecimalPlacesConfig));
			}
			else if(string.Equals(fieldName, "Enum")) {
				if(Enum != null)
					writer.WriteAttributeString(attributeName, Enum.ToString());
			}
			else if(string.Equals(fieldName, "Float")) {
				if(Float != null)
					writer.WriteAttributeString(attributeName, ((float)_Float).ToString("R", Fenlalio.CommonLibrary.EntitiesBase.Helpers.CultureHelper.DecimalPlacesConfig));
			}
			else if(string.Equals(fieldName, "Integer")) {
				if(Integer != null)
					writer.WriteAttributeString(attributeName, ((int)_Integer).ToString());
			}
			else if(string.Equals(fieldName, "LanguageCode")) {
				if(LanguageCode != null)
					writer.WriteAttributeString(attributeName, LanguageCode.ToString());
			}
			else if(string.Equals(fieldName, "LanguageNorm")) {
				if(LanguageNorm != null)
					writer.WriteAttributeString(attributeName, LanguageNorm.ToString());
			}
			else if(string.Equals(fieldName, "LanguageVersion")) {
				if(LanguageVersion != null)
					writer.WriteAttributeString(attributeName, LanguageVersion.ToString());
			}
			else if(string.Equals(fieldName, "Long")) {
				if(Long != null)
					writer.WriteAttributeString(attributeName, ((long)_Long).ToString());
			}
			else if(string.Equals(fieldName, "MultipleAggregation")) {
				if(MultipleAggregation != null && MultipleAggregation.Count > 0)
					throw new NotSupportedException("Cannot serialize the multiple aggregation field named \"MultipleAggregation\" as an attribute!");
			}
			else if(string.Equals(fieldName, "MultipleComposition")) {
				if(MultipleComposition != null && MultipleComposition.Count > 0)
					writer.WriteAttributeString(attributeName, MultipleComposition.ToString());
			}
			else if(string.Equals(fieldName, "NullableBoolean")) {
				if(NullableBoolean != null)
					writer.WriteAttributeString(attributeName, NullableBoolean.ToString());
			}
			else if(string.Equals(fieldName, "Password")) {
				if(Password != null)
					writer.WriteAttributeString(attributeName, Password.ToString());
			}
			else if(string.Equals(fieldName, "PhoneNumber")) {
				if(PhoneNumber != null)
					writer.WriteAttributeString(attributeName, PhoneNumber.ToString());
			}
			else if(string.Equals(fieldName, "Short")) {
				if(Short != null)
					writer.WriteAttributeString(attributeName, ((short)_Short).ToString());
			}
			else if(string.Equals(fieldName, "Text")) {
				if(Text != null)
					writer.WriteAttributeString(attributeName, Text.ToString());
			}
			else if(string.Equals(fieldName, "TimeZoneCode")) {
				if(TimeZoneCode != null)
					writer.WriteAttributeString(attributeName, TimeZoneCode.ToString());
			}
		}
		protected override void SerializeFieldAsXmlElement(XmlWriter writer, ElementXmlSerializationConfig elemConfig, string fieldName, string elementName) {
			if(string.Equals(fieldName, "AddRemoveAggregation")) {
				if(AddRemoveAggregation != null && AddRemoveAggregation.Count > 0)
					AddRemoveAggregationIds.ToXml(writer, elementName);
			}
			else if(string.Equals(fieldName, "Aggregation")) {
				if(Aggregation != null)
					writer.WriteElementString(elementName, AggregationId.ToString());
			}
			else if(string.Equals(fieldName, "Binary")) {
				if(Binary != null)
					writer.WriteElementString(elementName, Convert.ToBase64String(Binary));
			}
			else {
				XmlSerializationConfig subConfig;
				if(string.Equals(fieldName, "Boolean")) {
					if(Boolean != null)
						writer.WriteElementString(elementName, Boolean.ToString());
				}
				else if(string.Equals(fieldName, "CommercialTermCode")) {
					if(CommercialTermCode != null)
						writer.WriteElementString(elementName, CommercialTermCode.ToString());
				}
				else if(string.Equals(fieldName, "CommercialTermNorm")) {
					if(CommercialTermNorm != null)
						writer.WriteElementString(elementName, CommercialTermNorm.ToString());
				}
				else if(string.Equals(fieldName, "CommercialTermVersion")) {
					if(CommercialTermVersion != null)
						writer.WriteElementString(elementName, CommercialTermVersion.ToString());
				}
				else if(string.Equals(fieldName, "Composition")) {
					if(Composition != null) {
						writer.WriteStartElement(elementName);
						subConfig = null;
						elemConfig.GetConfig(Composition.GetSerializationTypeCode(), out subConfig);
						Composition.SerializeToXml(writer, subConfig);
						writer.WriteEndElement();
					}
				}
				else if(string.Equals(fieldName, "CountryCode")) {
					if(CountryCode != null)
						writer.WriteElementString(elementName, CountryCode.ToString());
				}
				else if(string.Equals(fieldName, "CountryDivisionCode")) {
					if(CountryDivisionCode != null)
						writer.WriteElementString(elementName, CountryDivisionCode.ToString());
				}
				else if(string.Equals(fieldName, "CountryDivisionNorm")) {
					if(CountryDivisionNorm != null)
						writer.WriteElementString(elementName, CountryDivisionNorm.ToString());
				}
				else if(string.Equals(fieldName, "CountryDivisionVersion")) {
					if(CountryDivisionVersion != null)
						writer.WriteElementString(elementName, CountryDivisionVersion.ToString());
				}
				else if(string.Equals(fieldName, "CountryNorm")) {
					if(CountryNorm != null)
						writer.WriteElementString(elementName, CountryNorm.ToString());
				}
				else if(string.Equals(fieldName, "CountrySubDivisionCode")) {
					if(CountrySubDivisionCode != null)
						writer.WriteElementString(elementName, CountrySubDivisionCode.ToString());
				}
				else if(string.Equals(fieldName, "CountrySubDivisionNorm")) {
					if(CountrySubDivisionNorm != null)
						writer.WriteElementString(elementName, CountrySubDivisionNorm.ToString());
				}
				else if(string.Equals(fieldName, "CountrySubDivisionVersion")) {
					if(CountrySubDivisionVersion != null)
						writer.WriteElementString(elementName, CountrySubDivisionVersion.ToString());
				}
				else if(string.Equals(fieldName, "CountryVersion")) {
					if(CountryVersion != null)
						writer.WriteElementString(elementName, CountryVersion.ToString());
				}
				else if(string.Equals(fieldName, "CultureCode")) {
					if(CultureCode != null)
						writer.WriteElementString(elementName, CultureCode.ToString());
				}
				else if(string.Equals(fieldName, "CurrencyCode")) {
					if(CurrencyCode != null)
						writer.WriteElementString(elementName, CurrencyCode.ToString());
				}
				else if(string.Equals(fieldName, "CurrencyValue")) {
					if(CurrencyValue != null)
						writer.WriteElementString(elementName, CurrencyValue.Value.ToString("N", Fenlalio.CommonLibrary.EntitiesBase.Helpers.CultureHelper.DecimalPlacesConfig));
				}
				else if(string.Equals(fieldName, "Date")) {
					if(Date != null)
						writer.WriteElementString(elementName, Date.Value.ToString("MM/dd/yyyy HH:mm:ss.fffffff", System.Globalization.CultureInfo.InvariantCulture.DateTimeFormat));
				}
				else if(string.Equals(fieldName, "DecimalValue")) {
					if(DecimalValue != null)
						writer.WriteElementString(elementName, DecimalValue.Value.ToString("N", Fenlalio.CommonLibrary.EntitiesBase.Helpers.CultureHelper.DecimalPlacesConfig));
				}
				else if(string.Equals(fieldName, "Double")) {
					if(Double != null)
						writer.WriteElementString(elementName, Double.Value.ToString("R", Fenlalio.CommonLibrary.EntitiesBase.Helpers.CultureHelper.DecimalPlacesConfig));
				}
				else if(string.Equals(fieldName, "Enum")) {
					if(Enum != null)
						writer.WriteElementString(elementName, Enum.ToString());
				}
				else if(string.Equals(fieldName, "Float")) {
					if(Float != null)
						writer.WriteElementString(elementName, Float.Value.ToString("R", Fenlalio.CommonLibrary.EntitiesBase.Helpers.CultureHelper.DecimalPlacesConfig));
				}
				else if(string.Equals(fieldName, "Integer")) {
					if(Integer != null)
						writer.WriteElementString(elementName, Integer.ToString());
				}
				else if(string.Equals(fieldName, "LanguageCode")) {
					if(LanguageCode != null)
						writer.WriteElementString(elementName, LanguageCode.ToString());
				}
				else if(string.Equals(fieldName, "LanguageNorm")) {
					if(LanguageNorm != null)
						writer.WriteElementString(elementName, LanguageNorm.ToString());
				}
				else if(string.Equals(fieldName, "LanguageVersion")) {
					if(LanguageVersion != null)
						writer.WriteElementString(elementName, LanguageVersion.ToString());
				}
				else if(string.Equals(fieldName, "Long")) {
					if(Long != null)
						writer.WriteElementString(elementName, Long.ToString());
				}
				else if(string.Equals(fieldName, "MultipleAggregation")) {
					if(MultipleAggregation != null && MultipleAggregation.Count > 0)
						MultipleAggregationIds.ToXml(writer, elementName);
				}
				else if(string.Equals(fieldName, "MultipleComposition")) {
					if(MultipleComposition != null && MultipleComposition.Count > 0) {
						writer.WriteStartElement(elementName);
						MultipleComposition.ToXml(writer, elemConfig);
						writer.WriteEndElement();
					}
				}
				else if(string.Equals(fieldName, "NullableBoolean")) {
					if(NullableBoolean != null)
						writer.WriteElementString(elementName, NullableBoolean.ToString());
				}
				else if(string.Equals(fieldName, "Password")) {
					if(Password != null)
						writer.WriteElementString(elementName, Password.ToString());
				}
				else if(string.Equals(fieldName, "PhoneNumber")) {
					if(PhoneNumber != null)
						writer.WriteElementString(elementName, PhoneNumber.ToString());
				}
				else if(string.Equals(fieldName, "Short")) {
					if(Short != null)
						writer.WriteElementString(elementName, Short.ToString());
				}
				else if(string.Equals(fieldName, "Text")) {
					if(Text != null)
						writer.WriteElementString(elementName, Text.ToString());
				}
				else if(string.Equals(fieldName, "TimeZoneCode")) {
					if(TimeZoneCode != null)
						writer.WriteElementString(elementName, TimeZoneCode.ToString());
				}
			}
		}
		protected override void SerializeFieldAsXmlElementExtended(Dictionary<string, BaseEntityToSerialize> aggregatedEntities, string currentPath, 
			XmlWriter writer, ElementXmlSerializationConfig elemConfig, string fieldName, string elementName) {
			if(string.Equals(fieldName, "AddRemoveAggregation")) {
				if(AddRemoveAggregation != null && AddRemoveAggregation.Count > 0) {
					AddRemoveAggregationIds.ToXml(writer, elementName);
					string aggregatedEntityCode = "";
					foreach(var aggregatedEntity in AddRemoveAggregation) {
						aggregatedEntityCode = aggregatedEntity.GetExtendedEntityKey();
						if(!aggregatedEntities.ContainsKey(aggregatedEntityCode)) {
							BaseEntityToSerialize entityToSerialize = new BaseEntityToSerialize() { Key = aggregatedEntityCode, Entity = aggregatedEntity, Path = currentPath + ".AddRemoveAggregation" };
							aggregatedEntities.Add(aggregatedEntityCode, entityToSerialize);
						}
					}	
				}
			}
			else if(string.Equals(fieldName, "Aggregation")) {
				if(Aggregation != null) {
					writer.WriteElementString(elementName, AggregationId.ToString());
					string aggregatedEntityCode = Aggregation.GetExtendedEntityKey();
					if(!aggregatedEntities.ContainsKey(aggregatedEntityCode)) {
						BaseEntityToSerialize entityToSerialize = new BaseEntityToSerialize() { Key = aggregatedEntityCode, Entity = Aggregation, Path = currentPath + ".Aggregation" };
						aggregatedEntities.Add(aggregatedEntityCode, entityToSerialize);
					}
				}
			}
			else if(string.Equals(fieldName, "Binary")) {
				if(Binary != null)
					writer.WriteElementString(elementName, Convert.ToBase64String(Binary));
			}
			else {
				XmlSerializationConfig subConfig;
				if(string.Equals(fieldName, "Boolean")) {
					if(Boolean != null)
						writer.WriteElementString(elementName, Boolean.ToString());
				}
				else if(string.Equals(fieldName, "CommercialTermCode")) {
					if(CommercialTermCode != null)
						writer.WriteElementString(elementName, CommercialTermCode.ToString());
				}
				else if(string.Equals(fieldName, "CommercialTermNorm")) {
					if(CommercialTermNorm != null)
						writer.WriteElementString(elementName, CommercialTermNorm.ToString());
				}
				else if(string.Equals(fieldName, "CommercialTermVersion")) {
					if(CommercialTermVersion != null)
						writer.WriteElementString(elementName, CommercialTermVersion.ToString());
				}
				else if(string.Equals(fieldName, "Composition")) {
					if(Composition != null) {
						writer.WriteStartElement(elementName);
						subConfig = null;
						elemConfig.GetConfig(Composition.GetSerializationTypeCode(), out subConfig);
						Composition.SerializeToXml(writer, subConfig);
						writer.WriteEndElement();
					}
				}
				else if(string.Equals(fieldName, "CountryCode")) {
					if(CountryCode != null)
						writer.WriteElementString(elementName, CountryCode.ToString());
				}
				else if(string.Equals(fieldName, "CountryDivisionCode")) {
					if(CountryDivisionCode != null)
						writer.WriteElementString(elementName, CountryDivisionCode.ToString());
				}
				else if(string.Equals(fieldName, "CountryDivisionNorm")) {
					if(CountryDivisionNorm != null)
						writer.WriteElementString(elementName, CountryDivisionNorm.ToString());
				}
				else if(string.Equals(fieldName, "CountryDivisionVersion")) {
					if(CountryDivisionVersion != null)
						writer.WriteElementString(elementName, CountryDivisionVersion.ToString());
				}
				else if(string.Equals(fieldName, "CountryNorm")) {
					if(CountryNorm != null)
						writer.WriteElementString(elementName, CountryNorm.ToString());
				}
				else if(string.Equals(fieldName, "CountrySubDivisionCode")) {
					if(CountrySubDivisionCode != null)
						writer.WriteElementString(elementName, CountrySubDivisionCode.ToString());
				}
				else if(string.Equals(fieldName, "CountrySubDivisionNorm")) {
					if(CountrySubDivisionNorm != null)
						writer.WriteElementString(elementName, CountrySubDivisionNorm.ToString());
				}
				else if(string.Equals(fieldName, "CountrySubDivisionVersion")) {
					if(CountrySubDivisionVersion != null)
						writer.WriteElementString(elementName, CountrySubDivisionVersion.ToString());
				}
				else if(string.Equals(fieldName, "CountryVersion")) {
					if(CountryVersion != null)
						writer.WriteElementString(elementName, CountryVersion.ToString());
				}
				else if(string.Equals(fieldName, "CultureCode")) {
					if(CultureCode != null)
						writer.WriteElementString(elementName, CultureCode.ToString());
				}
				else if(string.Equals(fieldName, "CurrencyCode")) {
					if(CurrencyCode != null)
						writer.WriteElementString(elementName, CurrencyCode.ToString());
				}
				else if(string.Equals(fieldName, "CurrencyValue")) {
					if(CurrencyValue != null)
						writer.WriteElementString(elementName, CurrencyValue.Value.ToString("N", Fenlalio.CommonLibrary.EntitiesBase.Helpers.CultureHelper.DecimalPlacesConfig));
				}
				else if(string.Equals(fieldName, "Date")) {
					if(Date != null)
						writer.WriteElementString(elementName, Date.Value.ToString("MM/dd/yyyy HH:mm:ss.fffffff", System.Globalization.CultureInfo.InvariantCulture.DateTimeFormat));
				}
				else if(string.Equals(fieldName, "DecimalValue")) {
					if(DecimalValue != null)
						writer.WriteElementString(elementName, DecimalValue.Value.ToString("N", Fenlalio.CommonLibrary.EntitiesBase.Helpers.CultureHelper.DecimalPlacesConfig));
				}
				else if(string.Equals(fieldName, "Double")) {
					if(Double != null)
						writer.WriteElementString(elementName, Double.Value.ToString("R", Fenlalio.CommonLibrary.EntitiesBase.Helpers.CultureHelper.DecimalPlacesConfig));
				}
				else if(string.Equals(fieldName, "Enum")) {
					if(Enum != null)
						writer.WriteElementString(elementName, Enum.ToString());
				}
				else if(string.Equals(fieldName, "Float")) {
					if(Float != null)
						writer.WriteElementString(elementName, Float.Value.ToString("R", Fenlalio.CommonLibrary.EntitiesBase.Helpers.CultureHelper.DecimalPlacesConfig));
				}
				else if(string.Equals(fieldName, "Integer")) {
					if(Integer != null)
						writer.WriteElementString(elementName, Integer.ToString());
				}
				else if(string.Equals(fieldName, "LanguageCode")) {
					if(LanguageCode != null)
						writer.WriteElementString(elementName, LanguageCode.ToString());
				}
				else if(string.Equals(fieldName, "LanguageNorm")) {
					if(LanguageNorm != null)
						writer.WriteElementString(elementName, LanguageNorm.ToString());
				}
				else if(string.Equals(fieldName, "LanguageVersion")) {
					if(LanguageVersion != null)
						writer.WriteElementString(elementName, LanguageVersion.ToString());
				}
				else if(string.Equals(fieldName, "Long")) {
					if(Long != null)
						writer.WriteElementString(elementName, Long.ToString());
				}
				else if(string.Equals(fieldName, "MultipleAggregation")) {
					if(MultipleAggregation != null && MultipleAggregation.Count > 0) {
						MultipleAggregationIds.ToXml(writer, elementName);
						string aggregatedEntityCode = "";
						foreach(var aggregatedEntity in MultipleAggregation) {
							aggregatedEntityCode = aggregatedEntity.GetExtendedEntityKey();
							if(!aggregatedEntities.ContainsKey(aggregatedEntityCode)) {
								BaseEntityToSerialize entityToSerialize = new BaseEntityToSerialize() { Key = aggregatedEntityCode, Entity = aggregatedEntity, Path = currentPath + ".MultipleAggregation" };
								aggregatedEntities.Add(aggregatedEntityCode, entityToSerialize);
							}
						}
					}
				}
				else if(string.Equals(fieldName, "MultipleComposition")) {
					if(MultipleComposition != null && MultipleComposition.Count > 0) {
						writer.WriteStartElement(elementName);
						MultipleComposition.ToXml(writer, elemConfig);
						writer.WriteEndElement();
					}
				}
				else if(string.Equals(fieldName, "NullableBoolean")) {
					if(NullableBoolean != null)
						writer.WriteElementString(elementName, NullableBoolean.ToString());
				}
				else if(string.Equals(fieldName, "Password")) {
					if(Password != null)
						writer.WriteElementString(elementName, Password.ToString());
				}
				else if(string.Equals(fieldName, "PhoneNumber")) {
					if(PhoneNumber != null)
						writer.WriteElementString(elementName, PhoneNumber.ToString());
				}
				else if(string.Equals(fieldName, "Short")) {
					if(Short != null)
						writer.WriteElementString(elementName, Short.ToString());
				}
				else if(string.Equals(fieldName, "Text")) {
					if(Text != null)
						writer.WriteElementString(elementName, Text.ToString());
				}
				else if(string.Equals(fieldName, "TimeZoneCode")) {
					if(TimeZoneCode != null)
						writer.WriteElementString(elementName, TimeZoneCode.ToString());
				}
			}
		}
		protected override void DeserializeFieldFromXmlElement(XmlReader reader, string fieldName, ElementXmlSerializationConfig elemConfig) {
			if(string.Equals(fieldName, "AddRemoveAggregation")) {
				if(!reader.IsEmptyElement) {
					AddRemoveAggregationIds = new AggregationList(reader);
				}
			}
			else if(string.Equals(fieldName, "Aggregation")) {
				reader.Read();
				AggregationId = Convert.ToInt64(reader.Value);
				reader.Read();
			}
			else if(string.Equals(fieldName, "Binary")) {
				reader.Read();
				Binary = System.Convert.FromBase64String(reader.Value);
				reader.Read();
			}
			else if(string.Equals(fieldName, "Boolean")) {
				reader.Read();
				Boolean = Convert.ToBoolean(reader.Value);
				reader.Read();
			}
			else if(string.Equals(fieldName, "CommercialTermCode")) {
				reader.Read();
				CommercialTermCode = reader.Value;
				reader.Read();
			}
			else if(string.Equals(fieldName, "CommercialTermNorm")) {
				reader.Read();
				CommercialTermNorm = reader.Value;
				reader.Read();
			}
			else if(string.Equals(fieldName, "CommercialTermVersion")) {
				reader.Read();
				CommercialTermVersion = reader.Value;
				reader.Read();
			}
			else if(string.Equals(fieldName, "Composition")) {
				reader.Read();
				XmlSerializationConfig subConfig = null;
				elemConfig.GetConfig(reader.Name, out subConfig);
				Composition = BaseEntityDeserializer.DeserializeFromXml<AllAttributesEntityChild>(reader, subConfig);
				reader.Read();
			}
			else if(string.Equals(fieldName, "CountryCode")) {
				reader.Read();
				CountryCode = reader.Value;
				reader.Read();
			}
			else if(string.Equals(fieldName, "CountryDivisionCode")) {
				reader.Read();
				CountryDivisionCode = reader.Value;
				reader.Read();
			}
			else if(string.Equals(fieldName, "CountryDivisionNorm")) {
				reader.Read();
				CountryDivisionNorm = reader.Value;
				reader.Read();
			}
			else if(string.Equals(fieldName, "CountryDivisionVersion")) {
				reader.Read();
				CountryDivisionVersion = reader.Value;
				reader.Read();
			}
			else if(string.Equals(fieldName, "CountryNorm")) {
				reader.Read();
				CountryNorm = reader.Value;
				reader.Read();
			}
			else if(string.Equals(fieldName, "CountrySubDivisionCode")) {
				reader.Read();
				CountrySubDivisionCode = reader.Value;
				reader.Read();
			}
			else if(string.Equals(fieldName, "CountrySubDivisionNorm")) {
				reader.Read();
				CountrySubDivisionNorm = reader.Value;
				reader.Read();
			}
			else if(string.Equals(fieldName, "CountrySubDivisionVersion")) {
				reader.Read();
				CountrySubDivisionVersion = reader.Value;
				reader.Read();
			}
			else if(string.Equals(fieldName, "CountryVersion")) {
				reader.Read();
				CountryVersion = reader.Value;
				reader.Read();
			}
			else if(string.Equals(fieldName, "CultureCode")) {
				reader.Read();
				CultureCode = reader.Value;
				reader.Read();
			}
			else if(string.Equals(fieldName, "CurrencyCode")) {
				reader.Read();
				CurrencyCode = reader.Value;
				reader.Read();
			}
			else if(string.Equals(fieldName, "CurrencyValue")) {
				reader.Read();
				CurrencyValue = Convert.ToDecimal(reader.Value, System.Globalization.CultureInfo.InvariantCulture.NumberFormat);
				reader.Read();
			}
			else if(string.Equals(fieldName, "Date")) {
				reader.Read();
				Date = DateTime.SpecifyKind(Convert.ToDateTime(reader.Value, System.Globalization.CultureInfo.InvariantCulture.DateTimeFormat), DateTimeKind.Utc);
				reader.Read();
			}
			else if(string.Equals(fieldName, "DecimalValue")) {
				reader.Read();
				DecimalValue = Convert.ToDecimal(reader.Value, System.Globalization.CultureInfo.InvariantCulture.NumberFormat);
				reader.Read();
			}
			else if(string.Equals(fieldName, "Double")) {
				reader.Read();
				Double = Convert.ToDouble(reader.Value, System.Globalization.CultureInfo.InvariantCulture.NumberFormat);
				reader.Read();
			}
			else if(string.Equals(fieldName, "Enum")) {
				reader.Read();
				Enum = (EnumAttributeEnum)System.Enum.Parse(typeof(EnumAttributeEnum), reader.Value);
				reader.Read();
			}
			else if(string.Equals(fieldName, "Float")) {
				reader.Read();
				Float = Convert.ToSingle(reader.Value, System.Globalization.CultureInfo.InvariantCulture.NumberFormat);
				reader.Read();
			}
			else if(string.Equals(fieldName, "Integer")) {
				reader.Read();
				Integer = Convert.ToInt32(reader.Value);
				reader.Read();
			}
			else if(string.Equals(fieldName, "LanguageCode")) {
				reader.Read();
				LanguageCode = reader.Value;
				reader.Read();
			}
			else if(string.Equals(fieldName, "LanguageNorm")) {
				reader.Read();
				LanguageNorm = reader.Value;
				reader.Read();
			}
			else if(string.Equals(fieldName, "LanguageVersion")) {
				reader.Read();
				LanguageVersion = reader.Value;
				reader.Read();
			}
			else if(string.Equals(fieldName, "Long")) {
				reader.Read();
				Long = Convert.ToInt64(reader.Value);
				reader.Read();
			}
			else if(string.Equals(fieldName, "MultipleAggregation")) {
				if(!reader.IsEmptyElement) {
					MultipleAggregationIds = new AggregationList(reader);
				}
			}
			else if(string.Equals(fieldName, "MultipleComposition")) {
				MultipleComposition = new EntityList<AllAttributesEntityMultipleChild>(reader, elemConfig);
			}
			else if(string.Equals(fieldName, "NullableBoolean")) {
				reader.Read();
				NullableBoolean = Convert.ToBoolean(reader.Value);
				reader.Read();
			}
			else if(string.Equals(fieldName, "Password")) {
				reader.Read();
				Password = reader.Value;
				reader.Read();
			}
			else if(string.Equals(fieldName, "PhoneNumber")) {
				reader.Read();
				PhoneNumber = reader.Value;
				reader.Read();
			}
			else if(string.Equals(fieldName, "Short")) {
				reader.Read();
				Short = Convert.ToInt16(reader.Value);
				reader.Read();
			}
			else if(string.Equals(fieldName, "Text")) {
				reader.Read();
				Text = reader.Value;
				reader.Read();
			}
			else if(string.Equals(fieldName, "TimeZoneCode")) {
				reader.Read();
				TimeZoneCode = reader.Value;
				reader.Read();
			}
		}
		public override void SetFieldValue(string fieldName, string fieldValue) {
			if(string.Equals(fieldName, "AddRemoveAggregation")) {
				throw new NotSupportedException("Cannot set the value of the multiple aggregation field named \"AddRemoveAggregation\" from a String because its not supported!");
			}
			else if(string.Equals(fieldName, "Aggregation")) {
				AggregationId = Convert.ToInt64(fieldValue);
			}
			else if(string.Equals(fieldName, "Binary")) {
				this._Binary = System.Convert.FromBase64String(fieldValue);
			}
			else if(string.Equals(fieldName, "Boolean")) {
				this._Boolean = Convert.ToBoolean(fieldValue);
			}
			else if(string.Equals(fieldName, "CommercialTermCode")) {
				this._CommercialTermCode = fieldValue;
			}
			else if(string.Equals(fieldName, "CommercialTermNorm")) {
				this._CommercialTermNorm = fieldValue;
			}
			else if(string.Equals(fieldName, "CommercialTermVersion")) {
				this._CommercialTermVersion = fieldValue;
			}
			else if(string.Equals(fieldName, "Composition")) {
				throw new NotSupportedException("Cannot set the value of the composition field named \"Composition\" from a String because its not supported!");
			}
			else if(string.Equals(fieldName, "CountryCode")) {
				this._CountryCode = fieldValue;
			}
			else if(string.Equals(fieldName, "CountryDivisionCode")) {
				this._CountryDivisionCode = fieldValue;
			}
			else if(string.Equals(fieldName, "CountryDivisionNorm")) {
				this._CountryDivisionNorm = fieldValue;
			}
			else if(string.Equals(fieldName, "CountryDivisionVersion")) {
				this._CountryDivisionVersion = fieldValue;
			}
			else if(string.Equals(fieldName, "CountryNorm")) {
				this._CountryNorm = fieldValue;
			}
			else if(string.Equals(fieldName, "CountrySubDivisionCode")) {
				this._CountrySubDivisionCode = fieldValue;
			}
			else if(string.Equals(fieldName, "CountrySubDivisionNorm")) {
				this._CountrySubDivisionNorm = fieldValue;
			}
			else if(string.Equals(fieldName, "CountrySubDivisionVersion")) {
				this._CountrySubDivisionVersion = fieldValue;
			}
			else if(string.Equals(fieldName, "CountryVersion")) {
				this._CountryVersion = fieldValue;
			}
			else if(string.Equals(fieldName, "CultureCode")) {
				this._CultureCode = fieldValue;
			}
			else if(string.Equals(fieldName, "CurrencyCode")) {
				this._CurrencyCode = fieldValue;
			}
			else if(string.Equals(fieldName, "CurrencyValue")) {
				this._CurrencyValue = Convert.ToDecimal(fieldValue, System.Globalization.CultureInfo.InvariantCulture.NumberFormat);
			}
			else if(string.Equals(fieldName, "Date")) {
				this._Date = DateTime.SpecifyKind(Convert.ToDateTime(fieldValue, System.Globalization.CultureInfo.InvariantCulture.DateTimeFormat), DateTimeKind.Utc);
			}
			else if(string.Equals(fieldName, "DecimalValue")) {
				this._DecimalValue = Convert.ToDecimal(fieldValue, System.Globalization.CultureInfo.InvariantCulture.NumberFormat);
			}
			else if(string.Equals(fieldName, "Double")) {
				this._Double = Convert.ToDouble(fieldValue, System.Globalization.CultureInfo.InvariantCulture.NumberFormat);
			}
			else if(string.Equals(fieldName, "Enum")) {
				this._Enum = (EnumAttributeEnum)System.Enum.Parse(typeof(EnumAttributeEnum), fieldValue);
			}
			else if(string.Equals(fieldName, "Float")) {
				this._Float = Convert.ToSingle(fieldValue, System.Globalization.CultureInfo.InvariantCulture.NumberFormat);
			}
			else if(string.Equals(fieldName, "Integer")) {
				this._Integer = Convert.ToInt32(fieldValue);
			}
			else if(string.Equals(fieldName, "LanguageCode")) {
				this._LanguageCode = fieldValue;
			}
			else if(string.Equals(fieldName, "LanguageNorm")) {
				this._LanguageNorm = fieldValue;
			}
			else if(string.Equals(fieldName, "LanguageVersion")) {
				this._LanguageVersion = fieldValue;
			}
			else if(string.Equals(fieldName, "Long")) {
				this._Long = Convert.ToInt64(fieldValue);
			}
			else if(string.Equals(fieldName, "MultipleAggregation")) {
				throw new NotSupportedException("Cannot set the value of the multiple aggregation field named \"MultipleAggregation\" from a String because its not supported!");
			}
			else if(string.Equals(fieldName, "MultipleComposition")) {
				throw new NotSupportedException("Cannot set the value of the composition field named \"MultipleComposition\" from a String because its not supported!");
			}
			else if(string.Equals(fieldName, "NullableBoolean")) {
				this._NullableBoolean = Convert.ToBoolean(fieldValue);
			}
			else if(string.Equals(fieldName, "Password")) {
				this._Password = fieldValue;
			}
			else if(string.Equals(fieldName, "PhoneNumber")) {
				this._PhoneNumber = fieldValue;
			}
			else if(string.Equals(fieldName, "Short")) {
				this._Short = Convert.ToInt16(fieldValue);
			}
			else if(string.Equals(fieldName, "Text")) {
				this._Text = fieldValue;
			}
			else if(string.Equals(fieldName, "TimeZoneCode")) {
				this._TimeZoneCode = fieldValue;
			}
		}
		public override void SetAggregationValue(string fieldName, BaseEntity value) {
			if(string.Equals(fieldName, "AddRemoveAggregation")) {
				var entityValue = (AggregatedEntity)value;
				AddRemoveAggregationIds.Remove(entityValue.Id);
				AddRemoveAggregation.Add(entityValue);
			}
			else if(string.Equals(fieldName, "Aggregation")) {
				Aggregation = (AggregatedEntity)value;
			}
			else if(string.Equals(fieldName, "MultipleAggregation")) {
				var entityValue = (AggregatedEntity)value;
				MultipleAggregationIds.Remove(entityValue.Id);
				MultipleAggregation.Add(entityValue);
			}
			else
				throw new NotSupportedException(string.Format("Unknown Aggregation field: {0}!", fieldName));
		}
		public override List<AggregationPropertyInformation> GetAggregationsInfo() {
			List<AggregationPropertyInformation> result = new List<AggregationPropertyInformation>();
			foreach(long id in AddRemoveAggregationIds) {
				result.Add(new AggregationPropertyInformation() {
					EntityId = id, 
					PropertyName = "AddRemoveAggregation",
Namespace = "AlraBex.Entities.Test.AggregatedEntity" 
				});
			}
			if(AggregationId!=null)
				result.Add(new AggregationPropertyInformation() { 
				EntityId = AggregationId, 
				PropertyName = "Aggregation",
Namespace = "AlraBex.Entities.Test.AggregatedEntity" 
			});
			foreach(long id in MultipleAggregationIds) {
				result.Add(new AggregationPropertyInformation() {
					EntityId = id, 
					PropertyName = "MultipleAggregation",
Namespace = "AlraBex.Entities.Test.AggregatedEntity" 
				});
			}
			return result;
		}
		public override void MarkCompositionsNew(bool deep) {
			if (Composition != null) Composition.MarkNew(deep);
			foreach(BaseEntity item in MultipleComposition)
				item.MarkNew(deep);
		}
		private static XmlSerializationConfig _defaultXmlConfig = null;
		private static object _xmlConfigLockObj = new object();
		public override XmlSerializationConfig GetDefaultXmlSerializationConfiguration() {
			if (_defaultXmlConfig == null) {
				lock (_xmlConfigLockObj) {
					if (_defaultXmlConfig == null) {
						XmlSerializationConfig config = new XmlSerializationConfig();
						var fieldAttrSerialization = new AttributeXmlSerializationConfig();
						var fieldElemSerialization = new ElementXmlSerializationConfig();
						config.AddFieldSerialization("Id", fieldAttrSerialization);
						config.AddFieldSerialization("VersionNumber", fieldAttrSerialization);
						config.AddFieldSerialization("AddRemoveAggregation", fieldElemSerialization);
						config.AddFieldSerialization("Aggregation", fieldAttrSerialization);
						config.AddFieldSerialization("Binary", fieldAttrSerialization);
						config.AddFieldSerialization("Boolean", fieldAttrSerialization);
						config.AddFieldSerialization("CommercialTermCode", fieldAttrSerialization);
						config.AddFieldSerialization("CommercialTermNorm", fieldAttrSerialization);
						config.AddFieldSerialization("CommercialTermVersion", fieldAttrSerialization);
						config.AddFieldSerialization("Composition", fieldElemSerialization);
						config.AddFieldSerialization("CountryCode", fieldAttrSerialization);
						config.AddFieldSerialization("CountryDivisionCode", fieldAttrSerialization);
						config.AddFieldSerialization("CountryDivisionNorm", fieldAttrSerialization);
						config.AddFieldSerialization("CountryDivisionVersion", fieldAttrSerialization);
						config.AddFieldSerialization("CountryNorm", fieldAttrSerialization);
						config.AddFieldSerialization("CountrySubDivisionCode", fieldAttrSerialization);
						config.AddFieldSerialization("CountrySubDivisionNorm", fieldAttrSerialization);
						config.AddFieldSerialization("CountrySubDivisionVersion", fieldAttrSerialization);
						config.AddFieldSerialization("CountryVersion", fieldAttrSerialization);
						config.AddFieldSerialization("CultureCode", fieldAttrSerialization);
						config.AddFieldSerialization("CurrencyCode", fieldAttrSerialization);
						config.AddFieldSerialization("CurrencyValue", fieldAttrSerialization);
						config.AddFieldSerialization("Date", fieldAttrSerialization);
						config.AddFieldSerialization("DecimalValue", fieldAttrSerialization);
						config.AddFieldSerialization("Double", fieldAttrSerialization);
						config.AddFieldSerialization("Enum", fieldAttrSerialization);
						config.AddFieldSerialization("Float", fieldAttrSerialization);
						config.AddFieldSerialization("Integer", fieldAttrSerialization);
						config.AddFieldSerialization("LanguageCode", fieldAttrSerialization);
						config.AddFieldSerialization("LanguageNorm", fieldAttrSerialization);
						config.AddFieldSerialization("LanguageVersion", fieldAttrSerialization);
						config.AddFieldSerialization("Long", fieldAttrSerialization);
						config.AddFieldSerialization("MultipleAggregation", fieldElemSerialization);
						config.AddFieldSerialization("MultipleComposition", fieldElemSerialization);
						config.AddFieldSerialization("NullableBoolean", fieldAttrSerialization);
						config.AddFieldSerialization("Password", fieldAttrSerialization);
						config.AddFieldSerialization("PhoneNumber", fieldAttrSerialization);
						config.AddFieldSerialization("Short", fieldAttrSerialization);
						config.AddFieldSerialization("Text", fieldAttrSerialization);
						config.AddFieldSerialization("TimeZoneCode", fieldAttrSerialization);
						_defaultXmlConfig = config;
					}
				}
			}
			return _defaultXmlConfig;	
		}
		#endregion
		public override bool Equals(object other) {
			return other is AllAttributesEntity && this.Equals((AllAttributesEntity)other, null);
		}
		public override int GetHashCode() {
			return base.GetHashCode();
		}
		public bool Equals(AllAttributesEntity other, BaseEntityComparisonOptionsCollection compareOptionsList) {
			return Equals(other, compareOptionsList, null);
		}
		public bool Equals(AllAttributesEntity other, BaseEntityComparisonOptionsCollection compareOptionsList, BaseEntityComparisonOptionsShouldCompareObjectsHandler compareHandler) {
			bool result = true;
			if(compareHandler == null || compareHandler(this, other)) {
				if(other != null) {
					BaseEntityComparisonOptions compareOptions = compareOptionsList != null ? compareOptionsList.GetOptionsForType(this.GetType()) : null;
					bool compareAllValues =  compareOptions == null || compareOptions.CompareAllValues;
					if(result) {
						if(compareOptions == null || compareOptions.ShouldCompare("AddRemoveAggregation")) {
							if(other.AddRemoveAggregationIds == null && AddRemoveAggregationIds == null)
								result = true;
							else if(AddRemoveAggregationIds != null && other.AddRemoveAggregationIds != null)
								result = AddRemoveAggregationIds.Equals(other.AddRemoveAggregationIds);
							else
								result = false;
						}
					}
					if(result) {
						if(compareOptions == null || compareOptions.ShouldCompare("Aggregation")) {
							if(other.AggregationId == null && AggregationId == null)
								result = true;
							else if(AggregationId != null && other.AggregationId != null)
								result = AggregationId.Equals(other.AggregationId);
							else
								result = false;
						}
					}
					if(result) {
						if(compareOptions == null || compareOptions.ShouldCompare("Binary")) {
							if(other.Binary == null && Binary == null)
								result = true;
							else if(Binary != null && other.Binary != null)
								result = System.Linq.Enumerable.SequenceEqual(Binary, other.Binary);
							else
								result = false;
						}
					}
					if(result) {
						if(compareOptions == null || compareOptions.ShouldCompare("Boolean")) {
							if(other.Boolean == null && Boolean == null)
								result = true;
							else if(Boolean != null && other.Boolean != null)
								result = Boolean.Equals(other.Boolean);
							else
								result = false;
						}
					}
					if(result) {
						if(compareOptions == null || compareOptions.ShouldCompare("CommercialTerm")) {
							if(other.CommercialTerm == null && CommercialTerm == null)
								result = true;
							else if(CommercialTerm != null && other.CommercialTerm != null)
								result = CommercialTerm.Equals(other.CommercialTerm);
							else
								result = false;
						}
					}
					if(result) {
						if(compareOptions == null || compareOptions.ShouldCompare("CommercialTermCode")) {
							if(other.CommercialTermCode == null && CommercialTermCode == null)
								result = true;
							else if(CommercialTermCode != null && other.CommercialTermCode != null)
								result = CommercialTermCode.Equals(other.CommercialTermCode);
							else
								result = false;
						}
					}
					if(result) {
						if(compareOptions == null || compareOptions.ShouldCompare("CommercialTermNorm")) {
							if(other.CommercialTermNorm == null && CommercialTermNorm == null)
								result = true;
							else if(CommercialTermNorm != null && other.CommercialTermNorm != null)
								result = CommercialTermNorm.Equals(other.CommercialTermNorm);
							else
								result = false;
						}
					}
					if(result) {
						if(compareOptions == null || compareOptions.ShouldCompare("CommercialTermVersion")) {
							if(other.CommercialTermVersion == null && CommercialTermVersion == null)
								result = true;
							else if(CommercialTermVersion != null && other.CommercialTermVersion != null)
								result = CommercialTermVersion.Equals(other.CommercialTermVersion);
							else
								result = false;
						}
					}
					if(result) {
						if(compareOptions == null || compareOptions.ShouldCompare("Composition")) {
							if(other.Composition == null && Composition == null)
								result = true;
							else if(Composition != null && other.Composition != null)
								result = Composition.Equals(other.Composition, compareOptionsList, compareHandler);
							else
								result = false;
						}
					}
					if(result) {
						if(compareOptions == null || compareOptions.ShouldCompare("Country")) {
							if(other.Country == null && Country == null)
								result = true;
							else if(Country != null && other.Country != null)
								result = Country.Equals(other.Country);
							else
								result = false;
						}
					}
					if(result) {
						if(compareOptions == null || compareOptions.ShouldCompare("CountryCode")) {
							if(other.CountryCode == null && CountryCode == null)
								result = true;
							else if(CountryCode != null && other.CountryCode != null)
								result = CountryCode.Equals(other.CountryCode);
							else
								result = false;
						}
					}
					if(result) {
						if(compareOptions == null || compareOptions.ShouldCompare("CountryDivision")) {
							if(other.CountryDivision == null && CountryDivision == null)
								result = true;
							else if(CountryDivision != null && other.CountryDivision != null)
								result = CountryDivision.Equals(other.CountryDivision);
							else
								result = false;
						}
					}
					if(result) {
						if(compareOptions == null || compareOptions.ShouldCompare("CountryDivisionCode")) {
							if(other.CountryDivisionCode == null && CountryDivisionCode == null)
								result = true;
							else if(CountryDivisionCode != null && other.CountryDivisionCode != null)
								result = CountryDivisionCode.Equals(other.CountryDivisionCode);
							else
								result = false;
						}
					}
					if(result) {
						if(compareOptions == null || compareOptions.ShouldCompare("CountryDivisionNorm")) {
							if(other.CountryDivisionNorm == null && CountryDivisionNorm == null)
								result = true;
							else if(CountryDivisionNorm != null && other.CountryDivisionNorm != null)
								result = CountryDivisionNorm.Equals(other.CountryDivisionNorm);
							else
								result = false;
						}
					}
					if(result) {
						if(compareOptions == null || compareOptions.ShouldCompare("CountryDivisionVersion")) {
							if(other.CountryDivisionVersion == null && CountryDivisionVersion == null)
								result = true;
							else if(CountryDivisionVersion != null && other.CountryDivisionVersion != null)
								result = CountryDivisionVersion.Equals(other.CountryDivisionVersion);
							else
								result = false;
						}
					}
					if(result) {
						if(compareOptions == null || compareOptions.ShouldCompare("CountryNorm")) {
							if(other.CountryNorm == null && CountryNorm == null)
								result = true;
							else if(CountryNorm != null && other.CountryNorm != null)
								result = CountryNorm.Equals(other.CountryNorm);
							else
								result = false;
						}
					}
					if(result) {
						if(compareOptions == null || compareOptions.ShouldCompare("CountrySubDivision")) {
							if(other.CountrySubDivision == null && CountrySubDivision == null)
								result = true;
							else if(CountrySubDivision != null && other.CountrySubDivision != null)
								result = CountrySubDivision.Equals(other.CountrySubDivision);
							else
								result = false;
						}
					}
					if(result) {
						if(compareOptions == null || compareOptions.ShouldCompare("CountrySubDivisionCode")) {
							if(other.CountrySubDivisionCode == null && CountrySubDivisionCode == null)
								result = true;
							else if(CountrySubDivisionCode != null && other.CountrySubDivisionCode != null)
								result = CountrySubDivisionCode.Equals(other.CountrySubDivisionCode);
							else
								result = false;
						}
					}
					if(result) {
						if(compareOptions == null || compareOptions.ShouldCompare("CountrySubDivisionNorm")) {
							if(other.CountrySubDivisionNorm == null && CountrySubDivisionNorm == null)
								result = true;
							else if(CountrySubDivisionNorm != null && other.CountrySubDivisionNorm != null)
								result = CountrySubDivisionNorm.Equals(other.CountrySubDivisionNorm);
							else
								result = false;
						}
					}
					if(result) {
						if(compareOptions == null || compareOptions.ShouldCompare("CountrySubDivisionVersion")) {
							if(other.CountrySubDivisionVersion == null && CountrySubDivisionVersion == null)
								result = true;
							else if(CountrySubDivisionVersion != null && other.CountrySubDivisionVersion != null)
								result = CountrySubDivisionVersion.Equals(other.CountrySubDivisionVersion);
							else
								result = false;
						}
					}
					if(result) {
						if(compareOptions == null || compareOptions.ShouldCompare("CountryVersion")) {
							if(other.CountryVersion == null && CountryVersion == null)
								result = true;
							else if(CountryVersion != null && other.CountryVersion != null)
								result = CountryVersion.Equals(other.CountryVersion);
							else
								result = false;
						}
					}
					if(result) {
						if(compareOptions == null || compareOptions.ShouldCompare("Culture")) {
							if(other.Culture == null && Culture == null)
								result = true;
							else if(Culture != null && other.Culture != null)
								result = Culture.Equals(other.Culture);
							else
								result = false;
						}
					}
					if(result) {
						if(compareOptions == null || compareOptions.ShouldCompare("CultureCode")) {
							if(other.CultureCode == null && CultureCode == null)
								result = true;
							else if(CultureCode != null && other.CultureCode != null)
								result = CultureCode.Equals(other.CultureCode);
							else
								result = false;
						}
					}
					if(result) {
						if(compareOptions == null || compareOptions.ShouldCompare("Currency")) {
							if(other.Currency == null && Currency == null)
								result = true;
							else if(Currency != null && other.Currency != null)
								result = Currency.Equals(other.Currency);
							else
								result = false;
						}
					}
					if(result) {
						if(compareOptions == null || compareOptions.ShouldCompare("CurrencyCode")) {
							if(other.CurrencyCode == null && CurrencyCode == null)
								result = true;
							else if(CurrencyCode != null && other.CurrencyCode != null)
								result = CurrencyCode.Equals(other.CurrencyCode);
							else
								result = false;
						}
					}
					if(result) {
						if(compareOptions == null || compareOptions.ShouldCompare("CurrencyValue")) {
							if(other.CurrencyValue == null && CurrencyValue == null)
								result = true;
							else if(CurrencyValue != null && other.CurrencyValue != null)
								result = CurrencyValue.Equals(other.CurrencyValue);
							else
								result = false;
						}
					}
					if(result) {
						if(compareOptions == null || compareOptions.ShouldCompare("Date")) {
							if(other.Date == null && Date == null)
								result = true;
							else if(Date != null && other.Date != null)
								result = Date.Equals(other.Date);
							else
								result = false;
						}
					}
					if(result) {
						if(compareOptions == null || compareOptions.ShouldCompare("DecimalValue")) {
							if(other.DecimalValue == null && DecimalValue == null)
								result = true;
							else if(DecimalValue != null && other.DecimalValue != null)
								result = DecimalValue.Equals(other.DecimalValue);
							else
								result = false;
						}
					}
					if(result) {
						if(compareOptions == null || compareOptions.ShouldCompare("Double")) {
							if(other.Double == null && Double == null)
								result = true;
							else if(Double != null && other.Double != null)
								result = Double.Equals(other.Double);
							else
								result = false;
						}
					}
					if(result) {
						if(compareOptions == null || compareOptions.ShouldCompare("Enum")) {
							if(other.Enum == null && Enum == null)
								result = true;
							else if(Enum != null && other.Enum != null)
								result = Enum.Equals(other.Enum);
							else
								result = false;
						}
					}
					if(result) {
						if(compareOptions == null || compareOptions.ShouldCompare("Float")) {
							if(other.Float == null && Float == null)
								result = true;
							else if(Float != null && other.Float != null)
								result = Float.Equals(other.Float);
							else
								result = false;
						}
					}
					if(result) {
						if(compareAllValues && (compareOptions == null || compareOptions.ShouldCompare("Id"))){
							result = Id.Equals(other.Id);
						}
					}
					if(result) {
						if(compareOptions == null || compareOptions.ShouldCompare("Integer")) {
							if(other.Integer == null && Integer == null)
								result = true;
							else if(Integer != null && other.Integer != null)
								result = Integer.Equals(other.Integer);
							else
								result = false;
						}
					}
					if(result) {
						if(compareOptions == null || compareOptions.ShouldCompare("Language")) {
							if(other.Language == null && Language == null)
								result = true;
							else if(Language != null && other.Language != null)
								result = Language.Equals(other.Language);
							else
								result = false;
						}
					}
					if(result) {
						if(compareOptions == null || compareOptions.ShouldCompare("LanguageCode")) {
							if(other.LanguageCode == null && LanguageCode == null)
								result = true;
							else if(LanguageCode != null && other.LanguageCode != null)
								result = LanguageCode.Equals(other.LanguageCode);
							else
								result = false;
						}
					}
					if(result) {
						if(compareOptions == null || compareOptions.ShouldCompare("LanguageNorm")) {
							if(other.LanguageNorm == null && LanguageNorm == null)
								result = true;
							else if(LanguageNorm != null && other.LanguageNorm != null)
								result = LanguageNorm.Equals(other.LanguageNorm);
							else
								result = false;
						}
					}
					if(result) {
						if(compareOptions == null || compareOptions.ShouldCompare("LanguageVersion")) {
							if(other.LanguageVersion == null && LanguageVersion == null)
								result = true;
							else if(LanguageVersion != null && other.LanguageVersion != null)
								result = LanguageVersion.Equals(other.LanguageVersion);
							else
								result = false;
						}
					}
					if(result) {
						if(compareOptions == null || compareOptions.ShouldCompare("Long")) {
							if(other.Long == null && Long == null)
								result = true;
							else if(Long != null && other.Long != null)
								result = Long.Equals(other.Long);
							else
								result = false;
						}
					}
					if(result) {
						if(compareOptions == null || compareOptions.ShouldCompare("MultipleAggregation")) {
							if(other.MultipleAggregationIds == null && MultipleAggregationIds == null)
								result = true;
							else if(MultipleAggregationIds != null && other.MultipleAggregationIds != null)
								result = MultipleAggregationIds.Equals(other.MultipleAggregationIds);
							else
								result = false;
						}
					}
					if(result) {
						if(compareOptions == null || compareOptions.ShouldCompare("MultipleComposition")) {
							if(other.MultipleComposition == null && MultipleComposition == null)
								result = true;
							else if(MultipleComposition != null && other.MultipleComposition != null) {
								if(MultipleComposition.Count == other.MultipleComposition.Count) {
									for(int i=0; result && i < MultipleComposition.Count; i++) {
										if(MultipleComposition[i] == null && other.MultipleComposition[i] == null)
											result = true;
										else if(MultipleComposition[i] != null && other.MultipleComposition[i] != null)
											result = MultipleComposition[i].Equals(other.MultipleComposition[i], compareOptionsList, compareHandler);
										else
											result = false;
									}
								}
								else {
									result = false;
								}
							}
							else
								result = false;
						}
					}
					if(result) {
						if(compareOptions == null || compareOptions.ShouldCompare("NullableBoolean")) {
							if(other.NullableBoolean == null && NullableBoolean == null)
								result = true;
							else if(NullableBoolean != null && other.NullableBoolean != null)
								result = NullableBoolean.Equals(other.NullableBoolean);
							else
								result = false;
						}
					}
					if(result) {
						if(compareOptions == null || compareOptions.ShouldCompare("Password")) {
							if(other.Password == null && Password == null)
								result = true;
							else if(Password != null && other.Password != null)
								result = Password.Equals(other.Password);
							else
								result = false;
						}
					}
					if(result) {
						if(compareOptions == null || compareOptions.ShouldCompare("PhoneNumber")) {
							if(other.PhoneNumber == null && PhoneNumber == null)
								result = true;
							else if(PhoneNumber != null && other.PhoneNumber != null)
								result = PhoneNumber.Equals(other.PhoneNumber);
							else
								result = false;
						}
					}
					if(result) {
						if(compareOptions == null || compareOptions.ShouldCompare("Short")) {
							if(((short?)other.Short) == null && ((short?)Short) == null)
								result = true;
							else if(((short?)Short) != null && ((short?)other.Short) != null)
								result = Short.Equals(other.Short);
							else
								result = false;
						}
					}
					if(result) {
						if(compareOptions == null || compareOptions.ShouldCompare("Text")) {
							if(other.Text == null && Text == null)
								result = true;
							else if(Text != null && other.Text != null)
								result = Text.Equals(other.Text);
							else
								result = false;
						}
					}
					if(result) {
						if(compareOptions == null || compareOptions.ShouldCompare("TimeZone")) {
							if(other.TimeZone == null && TimeZone == null)
								result = true;
							else if(TimeZone != null && other.TimeZone != null)
								result = TimeZone.Equals(other.TimeZone);
							else
								result = false;
						}
					}
					if(result) {
						if(compareOptions == null || compareOptions.ShouldCompare("TimeZoneCode")) {
							if(other.TimeZoneCode == null && TimeZoneCode == null)
								result = true;
							else if(TimeZoneCode != null && other.TimeZoneCode != null)
								result = TimeZoneCode.Equals(other.TimeZoneCode);
							else
								result = false;
						}
					}
				}
				else
					result = false;
			}
			return result;
		}
		public override Repository GetRepository()
		{
			return AllAttributesEntity.Repository;
		}
		public override bool AutoMergeIsPossible(BaseEntity entity) {
			#pragma warning disable 168
			AllAttributesEntity repositoryVersion = (AllAttributesEntity)entity;
			if (DirtyProperties != null && DirtyProperties.Count > 0)
			{
				foreach (string propertyName in DirtyProperties) {
					switch (propertyName) {
					case "Binary": {
						if (!System.Collections.StructuralComparisons.StructuralEqualityComparer.Equals(this.GetPersistenceValue("Binary"), repositoryVersion.Binary)) return false;
						break;
					}
					case "Boolean": {
						if (!object.Equals(this.GetPersistenceValue("Boolean"), repositoryVersion.Boolean)) return false;
						break;
					}
					case "CommercialTerm": {
						if (!object.Equals(this.GetPersistenceValue("CommercialTerm"), repositoryVersion.CommercialTerm)) return false;
						break;
					}
					case "CommercialTermCode": {
						if (!object.Equals(this.GetPersistenceValue("CommercialTermCode"), repositoryVersion.CommercialTermCode)) return false;
						break;
					}
					case "CommercialTermNorm": {
						if (!object.Equals(this.GetPersistenceValue("CommercialTermNorm"), repositoryVersion.CommercialTermNorm)) return false;
						break;
					}
					case "CommercialTermVersion": {
						if (!object.Equals(this.GetPersistenceValue("CommercialTermVersion"), repositoryVersion.CommercialTermVersion)) return false;
						break;
					}
					case "Country": {
						if (!object.Equals(this.GetPersistenceValue("Country"), repositoryVersion.Country)) return false;
						break;
					}
					case "CountryCode": {
						if (!object.Equals(this.GetPersistenceValue("CountryCode"), repositoryVersion.CountryCode)) return false;
						break;
					}
					case "CountryDivision": {
						if (!object.Equals(this.GetPersistenceValue("CountryDivision"), repositoryVersion.CountryDivision)) return false;
						break;
					}
					case "CountryDivisionCode": {
						if (!object.Equals(this.GetPersistenceValue("CountryDivisionCode"), repositoryVersion.CountryDivisionCode)) return false;
						break;
					}
					case "CountryDivisionNorm": {
						if (!object.Equals(this.GetPersistenceValue("CountryDivisionNorm"), repositoryVersion.CountryDivisionNorm)) return false;
						break;
					}
					case "CountryDivisionVersion": {
						if (!object.Equals(this.GetPersistenceValue("CountryDivisionVersion"), repositoryVersion.CountryDivisionVersion)) return false;
						break;
					}
					case "CountryNorm": {
						if (!object.Equals(this.GetPersistenceValue("CountryNorm"), repositoryVersion.CountryNorm)) return false;
						break;
					}
					case "CountrySubDivision": {
						if (!object.Equals(this.GetPersistenceValue("CountrySubDivision"), repositoryVersion.CountrySubDivision)) return false;
						break;
					}
					case "CountrySubDivisionCode": {
						if (!object.Equals(this.GetPersistenceValue("CountrySubDivisionCode"), repositoryVersion.CountrySubDivisionCode)) return false;
						break;
					}
					case "CountrySubDivisionNorm": {
						if (!object.Equals(this.GetPersistenceValue("CountrySubDivisionNorm"), repositoryVersion.CountrySubDivisionNorm)) return false;
						break;
					}
					case "CountrySubDivisionVersion": {
						if (!object.Equals(this.GetPersistenceValue("CountrySubDivisionVersion"), repositoryVersion.CountrySubDivisionVersion)) return false;
						break;
					}
					case "CountryVersion": {
						if (!object.Equals(this.GetPersistenceValue("CountryVersion"), repositoryVersion.CountryVersion)) return false;
						break;
					}
					case "Culture": {
						if (!object.Equals(this.GetPersistenceValue("Culture"), repositoryVersion.Culture)) return false;
						break;
					}
					case "CultureCode": {
						if (!object.Equals(this.GetPersistenceValue("CultureCode"), repositoryVersion.CultureCode)) return false;
						break;
					}
					case "Currency": {
						if (!object.Equals(this.GetPersistenceValue("Currency"), repositoryVersion.Currency)) return false;
						break;
					}
					case "CurrencyCode": {
						if (!object.Equals(this.GetPersistenceValue("CurrencyCode"), repositoryVersion.CurrencyCode)) return false;
						break;
					}
					case "CurrencyValue": {
						if (!object.Equals(this.GetPersistenceValue("CurrencyValue"), repositoryVersion.CurrencyValue)) return false;
						break;
					}
					case "Date": {
						if (!object.Equals(this.GetPersistenceValue("Date"), repositoryVersion.Date)) return false;
						break;
					}
					case "DecimalValue": {
						if (!object.Equals(this.GetPersistenceValue("DecimalValue"), repositoryVersion.DecimalValue)) return false;
						break;
					}
					case "Double": {
						if (!object.Equals(this.GetPersistenceValue("Double"), repositoryVersion.Double)) return false;
						break;
					}
					case "Enum": {
						if (!object.Equals(this.GetPersistenceValue("Enum"), repositoryVersion.Enum)) return false;
						break;
					}
					case "Float": {
						if (!object.Equals(this.GetPersistenceValue("Float"), repositoryVersion.Float)) return false;
						break;
					}
					case "Integer": {
						if (!object.Equals(this.GetPersistenceValue("Integer"), repositoryVersion.Integer)) return false;
						break;
					}
					case "Language": {
						if (!object.Equals(this.GetPersistenceValue("Language"), repositoryVersion.Language)) return false;
						break;
					}
					case "LanguageCode": {
						if (!object.Equals(this.GetPersistenceValue("LanguageCode"), repositoryVersion.LanguageCode)) return false;
						break;
					}
					case "LanguageNorm": {
						if (!object.Equals(this.GetPersistenceValue("LanguageNorm"), repositoryVersion.LanguageNorm)) return false;
						break;
					}
					case "LanguageVersion": {
						if (!object.Equals(this.GetPersistenceValue("LanguageVersion"), repositoryVersion.LanguageVersion)) return false;
						break;
					}
					case "Long": {
						if (!object.Equals(this.GetPersistenceValue("Long"), repositoryVersion.Long)) return false;
						break;
					}
					case "NullableBoolean": {
						if (!object.Equals(this.GetPersistenceValue("NullableBoolean"), repositoryVersion.NullableBoolean)) return false;
						break;
					}
					case "Password": {
						if (!object.Equals(this.GetPersistenceValue("Password"), repositoryVersion.Password)) return false;
						break;
					}
					case "PhoneNumber": {
						if (!object.Equals(this.GetPersistenceValue("PhoneNumber"), repositoryVersion.PhoneNumber)) return false;
						break;
					}
					case "Short": {
						if (!object.Equals(this.GetPersistenceValue("Short"), repositoryVersion.Short)) return false;
						break;
					}
					case "Text": {
						if (!object.Equals(this.GetPersistenceValue("Text"), repositoryVersion.Text)) return false;
						break;
					}
					case "TimeZone": {
						if (!object.Equals(this.GetPersistenceValue("TimeZone"), repositoryVersion.TimeZone)) return false;
						break;
					}
					case "TimeZoneCode": {
						if (!object.Equals(this.GetPersistenceValue("TimeZoneCode"), repositoryVersion.TimeZoneCode)) return false;
						break;
					}
						default:
							break;
					}
				}
			}
			return true;
		}
		public override void MergeVersions(BaseEntity entity) {
			AllAttributesEntity repositoryVersion = (AllAttributesEntity)entity;
			if (DirtyProperties == null || !DirtyProperties.ContainsKey("Binary")) Binary = repositoryVersion.Binary;
			if (DirtyProperties == null || !DirtyProperties.ContainsKey("Boolean")) Boolean = repositoryVersion.Boolean;
			if (DirtyProperties == null || !DirtyProperties.ContainsKey("CommercialTerm")) CommercialTerm = repositoryVersion.CommercialTerm;
			if (DirtyProperties == null || !DirtyProperties.ContainsKey("CommercialTermCode")) CommercialTermCode = repositoryVersion.CommercialTermCode;
			if (DirtyProperties == null || !DirtyProperties.ContainsKey("CommercialTermNorm")) CommercialTermNorm = repositoryVersion.CommercialTermNorm;
			if (DirtyProperties == null || !DirtyProperties.ContainsKey("CommercialTermVersion")) CommercialTermVersion = repositoryVersion.CommercialTermVersion;
			if (DirtyProperties == null || !DirtyProperties.ContainsKey("Country")) Country = repositoryVersion.Country;
			if (DirtyProperties == null || !DirtyProperties.ContainsKey("CountryCode")) CountryCode = repositoryVersion.CountryCode;
			if (DirtyProperties == null || !DirtyProperties.ContainsKey("CountryDivision")) CountryDivision = repositoryVersion.CountryDivision;
			if (DirtyProperties == null || !DirtyProperties.ContainsKey("CountryDivisionCode")) CountryDivisionCode = repositoryVersion.CountryDivisionCode;
			if (DirtyProperties == null || !DirtyProperties.ContainsKey("CountryDivisionNorm")) CountryDivisionNorm = repositoryVersion.CountryDivisionNorm;
			if (DirtyProperties == null || !DirtyProperties.ContainsKey("CountryDivisionVersion")) CountryDivisionVersion = repositoryVersion.CountryDivisionVersion;
			if (DirtyProperties == null || !DirtyProperties.ContainsKey("CountryNorm")) CountryNorm = repositoryVersion.CountryNorm;
			if (DirtyProperties == null || !DirtyProperties.ContainsKey("CountrySubDivision")) CountrySubDivision = repositoryVersion.CountrySubDivision;
			if (DirtyProperties == null || !DirtyProperties.ContainsKey("CountrySubDivisionCode")) CountrySubDivisionCode = repositoryVersion.CountrySubDivisionCode;
			if (DirtyProperties == null || !DirtyProperties.ContainsKey("CountrySubDivisionNorm")) CountrySubDivisionNorm = repositoryVersion.CountrySubDivisionNorm;
			if (DirtyProperties == null || !DirtyProperties.ContainsKey("CountrySubDivisionVersion")) CountrySubDivisionVersion = repositoryVersion.CountrySubDivisionVersion;
			if (DirtyProperties == null || !DirtyProperties.ContainsKey("CountryVersion")) CountryVersion = repositoryVersion.CountryVersion;
			if (DirtyProperties == null || !DirtyProperties.ContainsKey("Culture")) Culture = repositoryVersion.Culture;
			if (DirtyProperties == null || !DirtyProperties.ContainsKey("CultureCode")) CultureCode = repositoryVersion.CultureCode;
			if (DirtyProperties == null || !DirtyProperties.ContainsKey("Currency")) Currency = repositoryVersion.Currency;
			if (DirtyProperties == null || !DirtyProperties.ContainsKey("CurrencyCode")) CurrencyCode = repositoryVersion.CurrencyCode;
			if (DirtyProperties == null || !DirtyProperties.ContainsKey("CurrencyValue")) CurrencyValue = repositoryVersion.CurrencyValue;
			if (DirtyProperties == null || !DirtyProperties.ContainsKey("Date")) Date = repositoryVersion.Date;
			if (DirtyProperties == null || !DirtyProperties.ContainsKey("DecimalValue")) DecimalValue = repositoryVersion.DecimalValue;
			if (DirtyProperties == null || !DirtyProperties.ContainsKey("Double")) Double = repositoryVersion.Double;
			if (DirtyProperties == null || !DirtyProperties.ContainsKey("Enum")) Enum = repositoryVersion.Enum;
			if (DirtyProperties == null || !DirtyProperties.ContainsKey("Float")) Float = repositoryVersion.Float;
			if (DirtyProperties == null || !DirtyProperties.ContainsKey("Integer")) Integer = repositoryVersion.Integer;
			if (DirtyProperties == null || !DirtyProperties.ContainsKey("Language")) Language = repositoryVersion.Language;
			if (DirtyProperties == null || !DirtyProperties.ContainsKey("LanguageCode")) LanguageCode = repositoryVersion.LanguageCode;
			if (DirtyProperties == null || !DirtyProperties.ContainsKey("LanguageNorm")) LanguageNorm = repositoryVersion.LanguageNorm;
			if (DirtyProperties == null || !DirtyProperties.ContainsKey("LanguageVersion")) LanguageVersion = repositoryVersion.LanguageVersion;
			if (DirtyProperties == null || !DirtyProperties.ContainsKey("Long")) Long = repositoryVersion.Long;
			if (DirtyProperties == null || !DirtyProperties.ContainsKey("NullableBoolean")) NullableBoolean = repositoryVersion.NullableBoolean;
			if (DirtyProperties == null || !DirtyProperties.ContainsKey("Password")) Password = repositoryVersion.Password;
			if (DirtyProperties == null || !DirtyProperties.ContainsKey("PhoneNumber")) PhoneNumber = repositoryVersion.PhoneNumber;
			if (DirtyProperties == null || !DirtyProperties.ContainsKey("Short")) Short = repositoryVersion.Short;
			if (DirtyProperties == null || !DirtyProperties.ContainsKey("Text")) Text = repositoryVersion.Text;
			if (DirtyProperties == null || !DirtyProperties.ContainsKey("TimeZone")) TimeZone = repositoryVersion.TimeZone;
			if (DirtyProperties == null || !DirtyProperties.ContainsKey("TimeZoneCode")) TimeZoneCode = repositoryVersion.TimeZoneCode;
			VersionNumber = repositoryVersion.VersionNumber;
		}
		protected override void OnAfterPersist() {
			base.OnAfterPersist();
			if(AddRemoveAggregationRemovedIdsFilled)
				AddRemoveAggregationIds.RemovedIds.Clear();
			if(AddRemoveAggregationAddedIdsFilled)
				AddRemoveAggregationIds.AddedIds.Clear();
			if(MultipleAggregationRemovedIdsFilled)
				MultipleAggregationIds.RemovedIds.Clear();
			if(MultipleAggregationAddedIdsFilled)
				MultipleAggregationIds.AddedIds.Clear();
			if(MultipleCompositionFilled) {
				foreach(var item in MultipleComposition) {
					item.IsDirty = false;
					item.AfterPersist();
				}
			}
			if(MultipleCompositionRemovedIdsFilled && MultipleComposition.RemovedIds != null)
				MultipleComposition.RemovedIds.Clear();
		}
		protected override void FillInternal(System.Data.IDataReader dr) {
			base.FillInternal(dr);
			if(!dr.IsDBNull(dr.GetOrdinal("Aggregation"))) {
				_AggregationId = GetInt64(dr, "Aggregation");
			}
			if(!dr.IsDBNull(dr.GetOrdinal("Binary"))) {
				long size = GetBytes(dr, "Binary", 0, null, 0, 0);
				_Binary = new byte[size];
				const int bufferSize = int.MaxValue;
				long bytesRead = 0;
				int curPos = 0;
				while(bytesRead < size) {
					bytesRead += GetBytes(dr, "Binary", curPos, _Binary, curPos, bufferSize);
					curPos += bufferSize;
				}
			}
			if(!dr.IsDBNull(dr.GetOrdinal("Boolean"))) {
				_Boolean = GetBoolean(dr, "Boolean");
			}
			if(!dr.IsDBNull(dr.GetOrdinal("CommercialTermCode"))) {
				_CommercialTermCode = GetString(dr, "CommercialTermCode");
			}
			if(!dr.IsDBNull(dr.GetOrdinal("CommercialTermNorm"))) {
				_CommercialTermNorm = GetString(dr, "CommercialTermNorm");
			}
			if(!dr.IsDBNull(dr.GetOrdinal("CommercialTermVersion"))) {
				_CommercialTermVersion = GetString(dr, "CommercialTermVersion");
			}
			if(!dr.IsDBNull(dr.GetOrdinal("CountryCode"))) {
				_CountryCode = GetString(dr, "CountryCode");
			}
			if(!dr.IsDBNull(dr.GetOrdinal("CountryDivisionCode"))) {
				_CountryDivisionCode = GetString(dr, "CountryDivisionCode");
			}
			if(!dr.IsDBNull(dr.GetOrdinal("CountryDivisionNorm"))) {
				_CountryDivisionNorm = GetString(dr, "CountryDivisionNorm");
			}
			if(!dr.IsDBNull(dr.GetOrdinal("CountryDivisionVersion"))) {
				_CountryDivisionVersion = GetString(dr, "CountryDivisionVersion");
			}
			if(!dr.IsDBNull(dr.GetOrdinal("CountryNorm"))) {
				_CountryNorm = GetString(dr, "CountryNorm");
			}
			if(!dr.IsDBNull(dr.GetOrdinal("CountrySubDivisionCode"))) {
				_CountrySubDivisionCode = GetString(dr, "CountrySubDivisionCode");
			}
			if(!dr.IsDBNull(dr.GetOrdinal("CountrySubDivisionNorm"))) {
				_CountrySubDivisionNorm = GetString(dr, "CountrySubDivisionNorm");
			}
			if(!dr.IsDBNull(dr.GetOrdinal("CountrySubDivisionVersion"))) {
				_CountrySubDivisionVersion = GetString(dr, "CountrySubDivisionVersion");
			}
			if(!dr.IsDBNull(dr.GetOrdinal("CountryVersion"))) {
				_CountryVersion = GetString(dr, "CountryVersion");
			}
			if(!dr.IsDBNull(dr.GetOrdinal("CultureCode"))) {
				_CultureCode = GetString(dr, "CultureCode");
			}
			if(!dr.IsDBNull(dr.GetOrdinal("CurrencyCode"))) {
				_CurrencyCode = GetString(dr, "CurrencyCode");
			}
			if(!dr.IsDBNull(dr.GetOrdinal("CurrencyValue"))) {
				_CurrencyValue = GetDecimal(dr, "CurrencyValue");
			}
			if(!dr.IsDBNull(dr.GetOrdinal("Date"))) {
				_Date = GetDateTime(dr, "Date");
			}
			if(!dr.IsDBNull(dr.GetOrdinal("DecimalValue"))) {
				_DecimalValue = GetDecimal(dr, "DecimalValue");
			}
			if(!dr.IsDBNull(dr.GetOrdinal("Double"))) {
				_Double = GetDouble(dr, "Double");
			}
			if(!dr.IsDBNull(dr.GetOrdinal("Enum"))) {
				_Enum = (EnumAttributeEnum)GetInt32(dr, "Enum");
			}
			if(!dr.IsDBNull(dr.GetOrdinal("Float"))) {
				_Float = GetFloat(dr, "Float");
			}
			if(!dr.IsDBNull(dr.GetOrdinal("Integer"))) {
				_Integer = GetInt32(dr, "Integer");
			}
			if(!dr.IsDBNull(dr.GetOrdinal("LanguageCode"))) {
				_LanguageCode = GetString(dr, "LanguageCode");
			}
			if(!dr.IsDBNull(dr.GetOrdinal("LanguageNorm"))) {
				_LanguageNorm = GetString(dr, "LanguageNorm");
			}
			if(!dr.IsDBNull(dr.GetOrdinal("LanguageVersion"))) {
				_LanguageVersion = GetString(dr, "LanguageVersion");
			}
			if(!dr.IsDBNull(dr.GetOrdinal("Long"))) {
				_Long = GetInt64(dr, "Long");
			}
			if(!dr.IsDBNull(dr.GetOrdinal("NullableBoolean"))) {
				_NullableBoolean = GetBoolean(dr, "NullableBoolean");
			}
			if(!dr.IsDBNull(dr.GetOrdinal("Password"))) {
				_Password = GetString(dr, "Password");
			}
			if(!dr.IsDBNull(dr.GetOrdinal("PhoneNumber"))) {
				_PhoneNumber = GetString(dr, "PhoneNumber");
			}
			if(!dr.IsDBNull(dr.GetOrdinal("Short"))) {
				_Short = GetInt16(dr, "Short");
			}
			if(!dr.IsDBNull(dr.GetOrdinal("Text"))) {
				_Text = GetString(dr, "Text");
			}
			if(!dr.IsDBNull(dr.GetOrdinal("TimeZoneCode"))) {
				_TimeZoneCode = GetString(dr, "TimeZoneCode");
			}
		}
		#region Indexer
		public static bool IsIndexable {
			get { return false; }
		}
		#endregion
		#region Validations
		public virtual void Validate() {
		}
		#endregion
		protected AllAttributesEntityGenerated() {
		}
		#region Localization
		private static string dataBaseName = "MDATests";
		#endregion
	}
}
