/*
 * Generated base model that holds an init action, a perspective and nine child value nodes
 * describing a currency input: a placeholder, an enabled flag, minimum and maximum, the number of
 * decimal digits, a list of currency code pairs, a display flag, the value and the chosen code.
 * The constructor stores the nullable start values, names the node, creates and registers each
 * child in declaration order, and then attaches an MvcViewCurrencyBoxTestsModelValidator. IsDirty
 * is true when the base flag or any child's flag is set.
 */
using System;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlraBex.Mvc.ViewElements.Models.Generated
{
	[Serializable]
	public abstract class MvcViewCurrencyBoxTestsModelGenerated : MVCInstanceModelBase
	{
		
		#region Fields
		private MvcViewCurrencyBoxTestsInitActionEnum? _initAction;
		
		/// <summary>
		/// Each child value node is set once by the constructor and added as a child there, so the
		/// field and the tree share one instance.
		/// </summary>
		private StringValueNode _placeholder;
		
		private BooleanValueNode _boxIsEnabled;
		
		private DecimalValueNode _minValue;
		
		private DecimalValueNode _maxValue;
		
		private Int16ValueNode _decimalDigits;
		
		private KeyValuePairModelValueNodeCollectionValueNode _currencyCodes;
		
		private BooleanValueNode _displayCurrency;

		private DecimalValueNode _currencyValue;
		
		private StringValueNode _currencyCode;
		
		#endregion
		
		public MvcViewCurrencyBoxTestsInitActionEnum InitAction
		{
			get
			{
				// A null action is replaced by Index on the first read and kept, so later reads
				// return the stored Index.
				if (!_initAction.HasValue)
				{
					_initAction = MvcViewCurrencyBoxTestsInitActionEnum.Index;
				}
					return _initAction.Value;
			}
			set
			{
				_initAction = value;
			}
		}

		private MvcViewCurrencyBoxTestsPerspectiveEnum? _enumCurrentPerspective = null;

		public MvcViewCurrencyBoxTestsPerspectiveEnum CurrentPerspective
		{
			get
			{
				// When no perspective was given, every read returns Default, but the field itself
				// stays null.
				if (!_enumCurrentPerspective.HasValue)
				{
					return MvcViewCurrencyBoxTestsPerspectiveEnum.Default;
				}
					return _enumCurrentPerspective.Value;
			}
			set
			{
				_enumCurrentPerspective = value;
			}
		}
		/// <summary>
		/// The child accessors are virtual with protected setters. The setters only replace the
		/// field and do not call AddChildNode.
		/// </summary>
		public virtual StringValueNode Placeholder
		{
			get
			{
				return _placeholder;
			}
			protected set
			{
				_placeholder = value;
			}
		}

		public virtual BooleanValueNode BoxIsEnabled
		{
			get
			{
				return _boxIsEnabled;
			}
			protected set
			{
				_boxIsEnabled = value;
			}
		}

		public virtual DecimalValueNode MinValue
		{
			get
			{
				return _minValue;
			}
			protected set
			{
				_minValue = value;
			}
		}

		public virtual DecimalValueNode MaxValue
		{
			get
			{
				return _maxValue;
			}
			protected set
			{
				_maxValue = value;
			}
		}

		public virtual Int16ValueNode DecimalDigits
		{
			get
			{
				return _decimalDigits;
			}
			protected set
			{
				_decimalDigits = value;
			}
		}

		public virtual KeyValuePairModelValueNodeCollectionValueNode CurrencyCodes
		{
			get
			{
				return _currencyCodes;
			}
			protected set
			{
				_currencyCodes = value;
			}
		}

		public virtual BooleanValueNode DisplayCurrency
		{
			get
			{
				return _displayCurrency;
			}
			protected set
			{
				_displayCurrency = value;
			}
		}

		public virtual DecimalValueNode CurrencyValue
		{
			get
			{
				return _currencyValue;
			}
			protected set
			{
				_currencyValue = value;
			}
		}

		public virtual StringValueNode CurrencyCode
		{
			get
			{
				return _currencyCode;
			}
			protected set
			{
				_currencyCode = value;
			}
		}
		public MvcViewCurrencyBoxTestsModelGenerated(MvcViewCurrencyBoxTestsInitActionEnum? initAction, MvcViewCurrencyBoxTestsPerspectiveEnum? initPerspective)
			: base()
		{
			_initAction = initAction;
			_enumCurrentPerspective = initPerspective;
			NodeId = new NodeIdentifier{Name = "MvcViewCurrencyBoxTestsModel",Owner = this};
			
			// Each child is written and read back through its virtual property, so any subclass
			// override of these accessors already takes effect during base construction.
			Placeholder = new StringValueNode{};
			AddChildNode(Placeholder);
			BoxIsEnabled = new BooleanValueNode{};
			AddChildNode(BoxIsEnabled);
			MinValue = new DecimalValueNode{};
			AddChildNode(MinValue);
			MaxValue = new DecimalValueNode{};
			AddChildNode(MaxValue);
			DecimalDigits = new Int16ValueNode{};
			AddChildNode(DecimalDigits);
			CurrencyCodes = new KeyValuePairModelValueNodeCollectionValueNode{};
			AddChildNode(CurrencyCodes);
			DisplayCurrency = new BooleanValueNode{};
			AddChildNode(DisplayCurrency);
			CurrencyValue = new DecimalValueNode{};
			AddChildNode(CurrencyValue);
			CurrencyCode = new StringValueNode{};
			AddChildNode(CurrencyCode);
			
			Validator = new MvcViewCurrencyBoxTestsModelValidator();
		}

		public override bool IsDirty
		{
			get
			{
				// This uses the fields directly, so overridden getters do not affect the result.
				// All nine fields must be non-null, which the constructor ensures, and the check
				// stops at the first dirty one.
				return base.IsDirty || _placeholder.IsDirty || _boxIsEnabled.IsDirty || _minValue.IsDirty || _maxValue.IsDirty || _decimalDigits.IsDirty || _currencyCodes.IsDirty || _displayCurrency.IsDirty || _currencyValue.IsDirty || _currencyCode.IsDirty;
			}
		}
	}
}
