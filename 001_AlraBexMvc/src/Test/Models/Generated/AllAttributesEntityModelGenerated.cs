/*
 * Holds an entity's data in typed value nodes, one per attribute. The constructor creates each
 * node and registers it as a child of the entity node, and IsDirty reports a change if the base or
 * any of these nodes is dirty. For the two composition attributes, change events keep each child
 * model's owner id pointing at this entity's Id: the id is written when a child arrives and
 * cleared when it leaves. Clone builds a concrete AllAttributesEntityModel, copies the attribute
 * values, and deep-copies the id lists and composed children. When markAsNew is set, Clone also
 * gives the copy a random Id and pushes that Id down to the composed children.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib;

namespace AlraBex.Mvc.Test.Models.Generated 
{
	/// <summary>
	/// Abstract, so only a subclass such as the AllAttributesEntityModel that Clone instantiates
	/// can be created; that subclass is the type Clone returns.
	/// </summary>
	[Serializable]
	public abstract class AllAttributesEntityModelGenerated : MVCEntityModelBase 
	{
		#region Value nodes
		
		/// <summary>
		/// Each attribute pairs a private node field with a virtual property whose setter is
		/// protected. Outside code never swaps the node; it reads or writes the node's Value.
		/// IsDirty reads the fields directly rather than through the properties.
		/// </summary>
		private BooleanValueNode _nullableBoolean;
		public virtual BooleanValueNode NullableBoolean 
		{ 
			get { return _nullableBoolean; } 
			protected set { _nullableBoolean = value; }
		}
		
		private StringValueNode _text;
		public virtual StringValueNode Text 
		{ 
			get { return _text; } 
			protected set { _text = value; }
		}
		
		private StringValueNode _password;
		public virtual StringValueNode Password 
		{ 
			get { return _password; } 
			protected set { _password = value; }
		}
		
		private StringValueNode _phoneNumber;
		public virtual StringValueNode PhoneNumber 
		{ 
			get { return _phoneNumber; } 
			protected set { _phoneNumber = value; }
		}
		
		private Int16ValueNode _short;
		public virtual Int16ValueNode Short 
		{ 
			get { return _short; } 
			protected set { _short = value; }
		}
		
		private Int32ValueNode _integer;
		public virtual Int32ValueNode Integer 
		{ 
			get { return _integer; } 
			protected set { _integer = value; }
		}
		
		private Int64ValueNode _long;
		public virtual Int64ValueNode Long 
		{ 
			get { return _long; } 
			protected set { _long = value; }
		}
		
		private FloatValueNode _float;
		public virtual FloatValueNode Float 
		{ 
			get { return _float; } 
			protected set { _float = value; }
		}
		
		private DoubleValueNode _double;
		public virtual DoubleValueNode Double 
		{ 
			get { return _double; } 
			protected set { _double = value; }
		}
		
		private DecimalValueNode _decimalValue;
		public virtual DecimalValueNode DecimalValue 
		{ 
			get { return _decimalValue; } 
			protected set { _decimalValue = value; }
		}
		
		/// <summary>
		/// Uses the same node type as DecimalValue; nothing in this class treats the two
		/// differently.
		/// </summary>
		private DecimalValueNode _currencyValue;
		public virtual DecimalValueNode CurrencyValue 
		{ 
			get { return _currencyValue; } 
			protected set { _currencyValue = value; }
		}
		
		private BinaryValueNode _binary;
		public virtual BinaryValueNode Binary 
		{ 
			get { return _binary; } 
			protected set { _binary = value; }
		}
		
		private BooleanValueNode _boolean;
		public virtual BooleanValueNode Boolean 
		{ 
			get { return _boolean; } 
			protected set { _boolean = value; }
		}
		
		/// <summary>
		/// This property is named Enum, so inside this class and its subclasses the bare name Enum
		/// resolves to the property, not System.Enum. Static helpers of that type need the System
		/// prefix here, and the same holds for the Boolean and Double properties.
		/// </summary>
		private EnumAttributeValueNode _enum;
		public virtual EnumAttributeValueNode Enum 
		{ 
			get { return _enum; } 
			protected set { _enum = value; }
		}
		
		private DateTimeValueNode _date;
		public virtual DateTimeValueNode Date 
		{ 
			get { return _date; } 
			protected set { _date = value; }
		}
		
		private Int64ValueNode _aggregationId;
		public virtual Int64ValueNode AggregationId 
		{ 
			get { return _aggregationId; } 
			protected set { _aggregationId = value; }
		}
		
		/// <summary>
		/// The list keeps its ids as Int64ValueNode children of a NodeBase value; Clone copies them
		/// one item at a time.
		/// </summary>
		private AggregationListValueNode _multipleAggregationIds;
		public virtual AggregationListValueNode MultipleAggregationIds 
		{ 
			get { return _multipleAggregationIds; } 
			protected set { _multipleAggregationIds = value; }
		}
		
		private AggregationListValueNode _addRemoveAggregationIds;
		public virtual AggregationListValueNode AddRemoveAggregationIds 
		{ 
			get { return _addRemoveAggregationIds; } 
			protected set { _addRemoveAggregationIds = value; }
		}
		
		/// <summary>
		/// Holds a single composed child model; the setter below wires a change handler so that the
		/// child's AllAttributesEntityCompositionId follows this entity.
		/// </summary>
		private AllAttributesEntityChildModelValueNode _composition;
		public virtual AllAttributesEntityChildModelValueNode Composition 
		{ 
			get { return _composition; } 
			protected set { 
				// Assigning the node that is already held does nothing, so one node never gets the
				// handler attached twice.
				if (_composition != value) 
				{
					// The handler is detached only if the outgoing node holds no child value,
					// which mirrors the condition under which it is attached below.
					if (_composition != null && _composition.Value == null) 
					{
						_composition.TypedValueChanged -= _composition_TypedValueChanged;
					}
					
					_composition = value;
					
					// The handler is attached only when the incoming node is empty at the moment
					// of assignment. A node that already holds a child when assigned gets no
					// handler, so later changes to it do not update owner ids.
					if (_composition != null && _composition.Value == null) 
					{
						_composition.TypedValueChanged += _composition_TypedValueChanged;
					}
				} 
			}
		}
		
		/// <summary>
		/// Runs when the composed child is replaced. With Id 42 and child A replaced by B, A's
		/// AllAttributesEntityCompositionId becomes null and B's becomes 42. The Id is read when
		/// the event fires, so a child set before the Id is assigned receives whatever value Id
		/// held at that moment.
		/// </summary>
		private void _composition_TypedValueChanged(ValueNodeValueChangedEventArguments<AllAttributesEntityChildModel, INode> args) 
		{
			if (args.OldValue != null) 
			{
				args.OldValue.AllAttributesEntityCompositionId.Value = null;
			}
			if (args.NewValue != null) 
			{
				args.NewValue.AllAttributesEntityCompositionId.Value = this.Id.Value;
			}
		}
		
		
		private AllAttributesEntityMultipleChildModelValueNodeCollectionValueNode _multipleComposition;
		/// <summary>
		/// Unlike Composition, this setter attaches its two handlers whenever a non-null collection
		/// is assigned, whether or not the collection already holds items.
		/// </summary>
		public virtual AllAttributesEntityMultipleChildModelValueNodeCollectionValueNode MultipleComposition 
		{ 
			get { return _multipleComposition; } 
			protected set { 
				// Reassigning the same collection node is skipped, so the add and remove handlers
				// are never subscribed twice to one node.
				if (_multipleComposition != value) 
				{
					if (_multipleComposition != null) 
					{
						_multipleComposition.AddedValueItem -= MultipleCompositionOnAddedValueItem;
						_multipleComposition.RemovedValueItem -= MultipleCompositionOnRemovedValueItem;
					}
					
					_multipleComposition = value;
					
					if (_multipleComposition != null) 
					{
						_multipleComposition.AddedValueItem += MultipleCompositionOnAddedValueItem;
						_multipleComposition.RemovedValueItem += MultipleCompositionOnRemovedValueItem;
					}
				} 
			}
		}
		
		/// <summary>
		/// Clears the owner id of a child that leaves the collection. It dereferences
		/// childNode.Value directly, so every item passed in must hold a model.
		/// </summary>
		private void MultipleCompositionOnRemovedValueItem(AllAttributesEntityMultipleChildModelValueNode childNode) 
		{
			childNode.Value.AllAttributesEntityMultipleCompositionId.Value = null;
		}
		/// <summary>
		/// Stamps the current Id value onto the added child; with Id 7, each child added afterwards
		/// gets AllAttributesEntityMultipleCompositionId 7. Only add events reach this handler, so
		/// items that were present before the handler was attached are not restamped here.
		/// </summary>
		private void MultipleCompositionOnAddedValueItem(AllAttributesEntityMultipleChildModelValueNode childNode) 
		{
			childNode.Value.AllAttributesEntityMultipleCompositionId.Value = this.Id.Value;
		}
		
		/// <summary>
		/// The code, version and norm triples that follow are plain string nodes; this class
		/// enforces no link between the members of a triple.
		/// </summary>
		private StringValueNode _commercialTermCode;
		public virtual StringValueNode CommercialTermCode 
		{ 
			get { return _commercialTermCode; } 
			protected set { _commercialTermCode = value; }
		}
		
		private StringValueNode _commercialTermVersion;
		public virtual StringValueNode CommercialTermVersion 
		{ 
			get { return _commercialTermVersion; } 
			protected set { _commercialTermVersion = value; }
		}
		
		private StringValueNode _commercialTermNorm;
		public virtual StringValueNode CommercialTermNorm 
		{ 
			get { return _commercialTermNorm; } 
			protected set { _commercialTermNorm = value; }
		}
		
		private StringValueNode _countryCode;
		public virtual StringValueNode CountryCode 
		{ 
			get { return _countryCode; } 
			protected set { _countryCode = value; }
		}
		
		private StringValueNode _countryVersion;
		public virtual StringValueNode CountryVersion 
		{ 
			get { return _countryVersion; } 
			protected set { _countryVersion = value; }
		}
		
		private StringValueNode _countryNorm;
		public virtual StringValueNode CountryNorm 
		{ 
			get { return _countryNorm; } 
			protected set { _countryNorm = value; }
		}
		
		private StringValueNode _countryDivisionCode;
		public virtual StringValueNode CountryDivisionCode 
		{ 
			get { return _countryDivisionCode; } 
			protected set { _countryDivisionCode = value; }
		}
		
		private StringValueNode _countryDivisionVersion;
		public virtual StringValueNode CountryDivisionVersion 
		{ 
			get { return _countryDivisionVersion; } 
			protected set { _countryDivisionVersion = value; }
		}
		
		private StringValueNode _countryDivisionNorm;
		public virtual StringValueNode CountryDivisionNorm 
		{ 
			get { return _countryDivisionNorm; } 
			protected set { _countryDivisionNorm = value; }
		}
		
		private StringValueNode _countrySubDivisionCode;
		public virtual StringValueNode CountrySubDivisionCode 
		{ 
			get { return _countrySubDivisionCode; } 
			protected set { _countrySubDivisionCode = value; }
		}
		
		private StringValueNode _countrySubDivisionVersion;
		public virtual StringValueNode CountrySubDivisionVersion 
		{ 
			get { return _countrySubDivisionVersion; } 
			protected set { _countrySubDivisionVersion = value; }
		}
		
		private StringValueNode _countrySubDivisionNorm;
		public virtual StringValueNode CountrySubDivisionNorm 
		{ 
			get { return _countrySubDivisionNorm; } 
			protected set { _countrySubDivisionNorm = value; }
		}
		
		private StringValueNode _currencyCode;
		public virtual StringValueNode CurrencyCode 
		{ 
			get { return _currencyCode; } 
			protected set { _currencyCode = value; }
		}
		
		private StringValueNode _languageCode;
		public virtual StringValueNode LanguageCode 
		{ 
			get { return _languageCode; } 
			protected set { _languageCode = value; }
		}
		
		private StringValueNode _languageVersion;
		public virtual StringValueNode LanguageVersion 
		{ 
			get { return _languageVersion; } 
			protected set { _languageVersion = value; }
		}
		
		private StringValueNode _languageNorm;
		public virtual StringValueNode LanguageNorm 
		{ 
			get { return _languageNorm; } 
			protected set { _languageNorm = value; }
		}
		
		private StringValueNode _timeZoneCode;
		public virtual StringValueNode TimeZoneCode 
		{ 
			get { return _timeZoneCode; } 
			protected set { _timeZoneCode = value; }
		}
		
		private StringValueNode _cultureCode;
		public virtual StringValueNode CultureCode 
		{ 
			get { return _cultureCode; } 
			protected set { _cultureCode = value; }
		}
		
		#endregion
		
		#region Overriden properties
		
		/// <summary>
		/// Returns true when the base or any attribute node is dirty, stopping at the first dirty
		/// one. Every field is dereferenced, so all of them must be non-null; a subclass that sets
		/// one of these properties to null makes this getter throw NullReferenceException. A new
		/// attribute must be added to this chain, or edits to it will not mark the entity dirty.
		/// </summary>
		public override bool IsDirty 
        { 
			get 
			{ 
				return base.IsDirty || _nullableBoolean.IsDirty || _text.IsDirty || _password.IsDirty || _phoneNumber.IsDirty || _short.IsDirty || _integer.IsDirty || _long.IsDirty || _float.IsDirty || _double.IsDirty || _decimalValue.IsDirty || _currencyValue.IsDirty || _binary.IsDirty || _boolean.IsDirty || _enum.IsDirty || _date.IsDirty || _aggregationId.IsDirty || _multipleAggregationIds.IsDirty || _addRemoveAggregationIds.IsDirty || _composition.IsDirty || _multipleComposition.IsDirty || _commercialTermCode.IsDirty || _commercialTermVersion.IsDirty || _commercialTermNorm.IsDirty || _countryCode.IsDirty || _countryVersion.IsDirty || _countryNorm.IsDirty || _countryDivisionCode.IsDirty || _countryDivisionVersion.IsDirty || _countryDivisionNorm.IsDirty || _countrySubDivisionCode.IsDirty || _countrySubDivisionVersion.IsDirty || _countrySubDivisionNorm.IsDirty || _currencyCode.IsDirty || _languageCode.IsDirty || _languageVersion.IsDirty || _languageNorm.IsDirty || _timeZoneCode.IsDirty || _cultureCode.IsDirty;
			} 
		}
		
		#endregion
	
		#region Initialize
		
		/// <summary>
		/// Each node is assigned through its property before AddChildNode, so the Composition and
		/// MultipleComposition setters run and attach their handlers. AddChildNode then registers
		/// that same instance in the node tree.
		/// </summary>
		public AllAttributesEntityModelGenerated() 
		{
			this.NullableBoolean = new BooleanValueNode();
			this.AddChildNode(NullableBoolean);	
			this.Text = new StringValueNode();
			this.AddChildNode(Text);	
			this.Password = new StringValueNode();
			this.AddChildNode(Password);	
			this.PhoneNumber = new StringValueNode();
			this.AddChildNode(PhoneNumber);	
			this.Short = new Int16ValueNode();
			this.AddChildNode(Short);	
			this.Integer = new Int32ValueNode();
			this.AddChildNode(Integer);	
			this.Long = new Int64ValueNode();
			this.AddChildNode(Long);	
			this.Float = new FloatValueNode();
			this.AddChildNode(Float);	
			this.Double = new DoubleValueNode();
			this.AddChildNode(Double);	
			this.DecimalValue = new DecimalValueNode();
			this.AddChildNode(DecimalValue);	
			this.CurrencyValue = new DecimalValueNode();
			this.AddChildNode(CurrencyValue);	
			this.Binary = new BinaryValueNode();
			this.AddChildNode(Binary);	
			this.Boolean = new BooleanValueNode();
			this.AddChildNode(Boolean);	
			this.Enum = new EnumAttributeValueNode();
			this.AddChildNode(Enum);	
			this.Date = new DateTimeValueNode();
			this.AddChildNode(Date);	
			this.AggregationId = new Int64ValueNode();
			this.AddChildNode(AggregationId);	
			this.MultipleAggregationIds = new AggregationListValueNode();
			this.AddChildNode(MultipleAggregationIds);	
			this.AddRemoveAggregationIds = new AggregationListValueNode();
			this.AddChildNode(AddRemoveAggregationIds);	
			this.Composition = new AllAttributesEntityChildModelValueNode();
			this.AddChildNode(Composition);	
			this.MultipleComposition = new AllAttributesEntityMultipleChildModelValueNodeCollectionValueNode();
			this.AddChildNode(MultipleComposition);	
			this.CommercialTermCode = new StringValueNode();
			this.AddChildNode(CommercialTermCode);	
			this.CommercialTermVersion = new StringValueNode();
			this.AddChildNode(CommercialTermVersion);	
			this.CommercialTermNorm = new StringValueNode();
			this.AddChildNode(CommercialTermNorm);	
			this.CountryCode = new StringValueNode();
			this.AddChildNode(CountryCode);	
			this.CountryVersion = new StringValueNode();
			this.AddChildNode(CountryVersion);	
			this.CountryNorm = new StringValueNode();
			this.AddChildNode(CountryNorm);	
			this.CountryDivisionCode = new StringValueNode();
			this.AddChildNode(CountryDivisionCode);	
			this.CountryDivisionVersion = new StringValueNode();
			this.AddChildNode(CountryDivisionVersion);	
			this.CountryDivisionNorm = new StringValueNode();
			this.AddChildNode(CountryDivisionNorm);	
			this.CountrySubDivisionCode = new StringValueNode();
			this.AddChildNode(CountrySubDivisionCode);	
			this.CountrySubDivisionVersion = new StringValueNode();
			this.AddChildNode(CountrySubDivisionVersion);	
			this.CountrySubDivisionNorm = new StringValueNode();
			this.AddChildNode(CountrySubDivisionNorm);	
			this.CurrencyCode = new StringValueNode();
			this.AddChildNode(CurrencyCode);	
			this.LanguageCode = new StringValueNode();
			this.AddChildNode(LanguageCode);	
			this.LanguageVersion = new StringValueNode();
			this.AddChildNode(LanguageVersion);	
			this.LanguageNorm = new StringValueNode();
			this.AddChildNode(LanguageNorm);	
			this.TimeZoneCode = new StringValueNode();
			this.AddChildNode(TimeZoneCode);	
			this.CultureCode = new StringValueNode();
			this.AddChildNode(CultureCode);	
			
	
			// The validator is set last, after every attribute node exists and is registered as a
			// child.
			this.Validator = new AllAttributesEntityModelValidator();
		}
		
		#endregion

		#region IModel Implementation
				
		public override object Clone() 
		{
			// The parameterless override keeps the copied Id and state because it passes markAsNew
			// as false.
			return Clone(markAsNew: false);
		}
	
		public virtual AllAttributesEntityModel Clone(bool markAsNew) 
		{
			// Building the concrete subclass runs the constructor above, so the copy starts with a
			// full set of its own empty nodes, which the lines below fill.
			var instance = new AllAttributesEntityModel();
					
						
			// Values are copied by assigning Value from node to node; the source and the copy
			// never share the node objects themselves.
			instance.NullableBoolean.Value = this.NullableBoolean.Value;
						
			instance.Text.Value = this.Text.Value;
						
			instance.Password.Value = this.Password.Value;
						
			instance.PhoneNumber.Value = this.PhoneNumber.Value;
						
			instance.Short.Value = this.Short.Value;
						
			instance.Integer.Value = this.Integer.Value;
						
			instance.Long.Value = this.Long.Value;
						
			instance.Float.Value = this.Float.Value;
						
			instance.Double.Value = this.Double.Value;
						
			instance.DecimalValue.Value = this.DecimalValue.Value;
						
			instance.CurrencyValue.Value = this.CurrencyValue.Value;
						
			instance.Binary.Value = this.Binary.Value;
						
			instance.Boolean.Value = this.Boolean.Value;
						
			instance.Enum.Value = this.Enum.Value;
						
			instance.Date.Value = this.Date.Value;
						
			instance.AggregationId.Value = this.AggregationId.Value;
			
			// A list is copied only when the source holds one with at least one item. An absent or
			// empty source list leaves the copy's list node as its constructor created it.
			if (this.MultipleAggregationIds.HasValue && this.MultipleAggregationIds.Value.ChildNodesCount > 0) 
			{
				instance.MultipleAggregationIds.Value = new NodeBase<Int64ValueNode>();
				foreach (var childNode in this.MultipleAggregationIds.Value) 
				{
					// Copies of the Int64ValueNode objects are added to the copy, so the source and
					// the clone do not share the aggregation list nodes.
					instance.MultipleAggregationIds.Value.AddChildNode(new Int64ValueNode { Value = childNode.Value });
				}
			}
			// The second id list follows the same rule: it is rebuilt item by item with fresh
			// Int64ValueNode instances.
			if (this.AddRemoveAggregationIds.HasValue && this.AddRemoveAggregationIds.Value.ChildNodesCount > 0) 
			{
				instance.AddRemoveAggregationIds.Value = new NodeBase<Int64ValueNode>();
				foreach (var childNode in this.AddRemoveAggregationIds.Value) 
				{
					instance.AddRemoveAggregationIds.Value.AddChildNode(new Int64ValueNode { Value = childNode.Value });
				}
			}
			// The Id is copied before the children are composed, so the handlers give them this value.
			instance.Id.Value = this.Id.Value;
			// When the source holds a child, the child is cloned with the same markAsNew flag; a
			// source without a child leaves the copy's composition null.
			instance.Composition.Value = this.Composition.HasValue ? this.Composition.Value.Clone(markAsNew) : null;
			// Multiple composition clone
			if (this.MultipleComposition.HasValue && this.MultipleComposition.Value.ChildNodesCount > 0) 
			{
				// Each child value is cloned and wrapped in a fresh value node, so the copy owns
				// its children. Adding each one raises AddedValueItem on the copy, which sets the
				// child's owner id to the copy's Id at that moment, which was already copied
				// from this entity's Id above.
				instance.MultipleComposition.Value = new NodeBase<AllAttributesEntityMultipleChildModelValueNode>();
				foreach (var childNode in this.MultipleComposition.Value) 
				{
					instance.MultipleComposition.Value.AddChildNode(new AllAttributesEntityMultipleChildModelValueNode(childNode.Value.Clone(markAsNew)));
				}
			}
			
			// The Id already holds this entity's Id from above; assigning it again changes nothing.
			instance.Id.Value = this.Id.Value;
						
			// The remaining string attributes are copied after the compositions. No handler reads
			// them, so their position relative to the Id assignment has no effect.
			instance.CommercialTermCode.Value = this.CommercialTermCode.Value;
						
			instance.CommercialTermVersion.Value = this.CommercialTermVersion.Value;
						
			instance.CommercialTermNorm.Value = this.CommercialTermNorm.Value;
						
			instance.CountryCode.Value = this.CountryCode.Value;
						
			instance.CountryVersion.Value = this.CountryVersion.Value;
						
			instance.CountryNorm.Value = this.CountryNorm.Value;
						
			instance.CountryDivisionCode.Value = this.CountryDivisionCode.Value;
						
			instance.CountryDivisionVersion.Value = this.CountryDivisionVersion.Value;
						
			instance.CountryDivisionNorm.Value = this.CountryDivisionNorm.Value;
						
			instance.CountrySubDivisionCode.Value = this.CountrySubDivisionCode.Value;
						
			instance.CountrySubDivisionVersion.Value = this.CountrySubDivisionVersion.Value;
						
			instance.CountrySubDivisionNorm.Value = this.CountrySubDivisionNorm.Value;
						
			instance.CurrencyCode.Value = this.CurrencyCode.Value;
						
			instance.LanguageCode.Value = this.LanguageCode.Value;
						
			instance.LanguageVersion.Value = this.LanguageVersion.Value;
						
			instance.LanguageNorm.Value = this.LanguageNorm.Value;
						
			instance.TimeZoneCode.Value = this.TimeZoneCode.Value;
						
			instance.CultureCode.Value = this.CultureCode.Value;
			
				
			// This runs after every value is copied, so the copied Id is overwritten with a random
			// one, and the composed children are restamped with it.
			if (markAsNew)
			{
				// MarkNew runs before the Id changes. The Id is then replaced with a whole new
				// node from GenerateRandomId rather than having its Value set, and code that later
				// reads instance.Id.Value sees that new node.
				instance.MarkNew();
				instance.Id = MVCEntityModelBase.GenerateRandomId();
				// The change handlers fire only when children change, not when the Id changes.
				// Children stamped earlier in this method therefore keep the copied Id until these
				// lines overwrite it with the new one.
				if (instance.Composition.HasValue)
					instance.Composition.Value.AllAttributesEntityCompositionId.Value = instance.Id.Value;
				if (instance.MultipleComposition.HasValue)
					foreach (var childNode in instance.MultipleComposition.Value)
						childNode.Value.AllAttributesEntityMultipleCompositionId.Value = instance.Id.Value;
			}
			// The copy has its own nodes, its own id lists and its own composed children, and it
			// carries either the source Id or a fresh one depending on markAsNew.
			return instance;
		}
						
		#endregion	
	}
}
