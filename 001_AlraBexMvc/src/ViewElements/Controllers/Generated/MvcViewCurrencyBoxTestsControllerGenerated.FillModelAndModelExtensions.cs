/*
 * Copies the fields of an init response message into the controller's model nodes, and provides
 * small helpers that hand single model nodes or dropdown options to other code. FillModel casts
 * the response to its generated type for each field and skips any field that has no value, or, for
 * the currency code list, is null or empty. For every field it does copy, it sets Value and then
 * copies it into OriginalValue, so the two match right after loading. OnAfterFillModel runs once
 * at the end as a hook. The option builder turns currency code entries into view options and marks
 * the one matching the model's current CurrencyCode as selected.
 */
using AlraBex.Services.Contracts.ViewElements;
using AlraBex.Services.Contracts.ViewElements.Generated;
using AlraBex.Mvc.ViewElements.Models;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using System;
using System.Collections.Generic;
using System.Resources;

namespace AlraBex.Mvc.ViewElements.Controllers.Generated
{
    public abstract partial class MvcViewCurrencyBoxTestsControllerGenerated : AlraBexControllerBase<MvcViewCurrencyBoxTestsModel>
    {
		protected virtual void FillModel(InitMvcViewCurrencyBoxTestsModelResponseMessage resp)
		{
			// A null placeholder leaves whatever the model already held; it does not clear the
			// node.
			if (((InitMvcViewCurrencyBoxTestsModelResponseMessageGenerated)resp).Placeholder != null)
			{
				((ValueNodeBase<string, INode>)base.Model.Placeholder).Value = ((InitMvcViewCurrencyBoxTestsModelResponseMessageGenerated)resp).Placeholder;
				((ValueNodeBase<string, INode>)base.Model.Placeholder).OriginalValue = ((ValueNodeBase<string, INode>)base.Model.Placeholder).Value;
			}
			if (((InitMvcViewCurrencyBoxTestsModelResponseMessageGenerated)resp).BoxIsEnabled.HasValue)
			{
				((ValueNodeBase<bool?, INode>)base.Model.BoxIsEnabled).Value = ((InitMvcViewCurrencyBoxTestsModelResponseMessageGenerated)resp).BoxIsEnabled;
				((ValueNodeBase<bool?, INode>)base.Model.BoxIsEnabled).OriginalValue = ((ValueNodeBase<bool?, INode>)base.Model.BoxIsEnabled).Value;
			}
			if (((InitMvcViewCurrencyBoxTestsModelResponseMessageGenerated)resp).MinValue.HasValue)
			{
				((ValueNodeBase<decimal?, INode>)base.Model.MinValue).Value = ((InitMvcViewCurrencyBoxTestsModelResponseMessageGenerated)resp).MinValue;
				((ValueNodeBase<decimal?, INode>)base.Model.MinValue).OriginalValue = ((ValueNodeBase<decimal?, INode>)base.Model.MinValue).Value;
			}
			if (((InitMvcViewCurrencyBoxTestsModelResponseMessageGenerated)resp).MaxValue.HasValue)
			{
				((ValueNodeBase<decimal?, INode>)base.Model.MaxValue).Value = ((InitMvcViewCurrencyBoxTestsModelResponseMessageGenerated)resp).MaxValue;
				((ValueNodeBase<decimal?, INode>)base.Model.MaxValue).OriginalValue = ((ValueNodeBase<decimal?, INode>)base.Model.MaxValue).Value;
			}
			// DecimalDigits is a short?; num is its int? widening, so num.HasValue equals
			// DecimalDigits.HasValue. For example, DecimalDigits 2 gives num 2, and the short 2 is
			// assigned.
			int? num;
			if (!((InitMvcViewCurrencyBoxTestsModelResponseMessageGenerated)resp).DecimalDigits.HasValue)
			{
				num = default(int?);
			}
			else
			{
				num = new int?((int)((InitMvcViewCurrencyBoxTestsModelResponseMessageGenerated)resp).DecimalDigits.GetValueOrDefault());
			}
			if (num.HasValue)
			{
				((ValueNodeBase<short?, INode>)base.Model.DecimalDigits).Value = ((InitMvcViewCurrencyBoxTestsModelResponseMessageGenerated)resp).DecimalDigits;
				((ValueNodeBase<short?, INode>)base.Model.DecimalDigits).OriginalValue = ((ValueNodeBase<short?, INode>)base.Model.DecimalDigits).Value;
			}
			// An empty list is treated like a missing one, and the existing CurrencyCodes value
			// stays as it was. Transform receives both the current node value and the response
			// list.
			if (((InitMvcViewCurrencyBoxTestsModelResponseMessageGenerated)resp).CurrencyCodes != null && ((InitMvcViewCurrencyBoxTestsModelResponseMessageGenerated)resp).CurrencyCodes.Count > 0)
			{
				((ValueNodeBase<NodeBase<KeyValuePairModelValueNode>, NodeBase<KeyValuePairModelValueNode>>)base.Model.CurrencyCodes).Value = CommonModelsAdapter.Transform(((ValueNodeBase<NodeBase<KeyValuePairModelValueNode>, NodeBase<KeyValuePairModelValueNode>>)base.Model.CurrencyCodes).Value, ((InitMvcViewCurrencyBoxTestsModelResponseMessageGenerated)resp).CurrencyCodes);
				((ValueNodeBase<NodeBase<KeyValuePairModelValueNode>, NodeBase<KeyValuePairModelValueNode>>)base.Model.CurrencyCodes).OriginalValue = ((ValueNodeBase<NodeBase<KeyValuePairModelValueNode>, NodeBase<KeyValuePairModelValueNode>>)base.Model.CurrencyCodes).Value;
			}
			if (((InitMvcViewCurrencyBoxTestsModelResponseMessageGenerated)resp).DisplayCurrency.HasValue)
			{
				((ValueNodeBase<bool?, INode>)base.Model.DisplayCurrency).Value = ((InitMvcViewCurrencyBoxTestsModelResponseMessageGenerated)resp).DisplayCurrency;
				((ValueNodeBase<bool?, INode>)base.Model.DisplayCurrency).OriginalValue = ((ValueNodeBase<bool?, INode>)base.Model.DisplayCurrency).Value;
			}
			if (((InitMvcViewCurrencyBoxTestsModelResponseMessageGenerated)resp).CurrencyValue.HasValue)
			{
				((ValueNodeBase<decimal?, INode>)base.Model.CurrencyValue).Value = ((InitMvcViewCurrencyBoxTestsModelResponseMessageGenerated)resp).CurrencyValue;
				((ValueNodeBase<decimal?, INode>)base.Model.CurrencyValue).OriginalValue = ((ValueNodeBase<decimal?, INode>)base.Model.CurrencyValue).Value;
			}
			if (((InitMvcViewCurrencyBoxTestsModelResponseMessageGenerated)resp).CurrencyCode != null)
			{
				((ValueNodeBase<string, INode>)base.Model.CurrencyCode).Value = ((InitMvcViewCurrencyBoxTestsModelResponseMessageGenerated)resp).CurrencyCode;
				((ValueNodeBase<string, INode>)base.Model.CurrencyCode).OriginalValue = ((ValueNodeBase<string, INode>)base.Model.CurrencyCode).Value;
			}
			// Runs after all fields, so an override sees the filled model; it runs even when no
			// field was copied.
			OnAfterFillModel();
		}
		/// <summary>
		/// Empty virtual hook: unless a subclass overrides it, the init request is sent without any
		/// fields set here.
		/// </summary>
		protected virtual void FillInitModelRequestMessage(InitMvcViewCurrencyBoxTestsModelRequestMessage req)
		{
		}
		/// <summary>
		/// Each of these accessors returns the model node itself as an INode, not its value.
		/// </summary>
		private INode DecimalDigitsModelEx() { return Model.DecimalDigits; }
		private INode MinValueModelEx() { return Model.MinValue; }
		private INode MaxValueModelEx() { return Model.MaxValue; }
		private INode PlaceholderModelEx() { return Model.Placeholder; }
		private INode BoxIsEnabledModelEx() { return Model.BoxIsEnabled; }
		private INode CurrencyCodeModelEx() { return Model.CurrencyCode; }
		/// <summary>
		/// Text comes from the item's Value and the option value from its Key. Selected is true
		/// only when the model's CurrencyCode has a value equal to Key.Value; for example, model
		/// "EUR" selects the item keyed "EUR".
		/// </summary>
		private MVCViewOption CurrencyCodeTemplate_CreateViewOption_KeyValuePairModel(KeyValuePairModelValueNode item) { return new MVCViewOption((string)null) { Text =  ((KeyValuePairModelGenerated)item.Value).Value, Value = ((KeyValuePairModelGenerated)item.Value).Key, Selected = Model.CurrencyCode.HasValue && Model.CurrencyCode.Value.Equals(((KeyValuePairModelGenerated)item.Value).Key.Value)}; }
		private INode DisplayCurrencyModelEx() { return Model.DisplayCurrency; }

        /// <summary>
        /// Protected, because the class is abstract and only subclasses construct it.
        /// </summary>
        protected MvcViewCurrencyBoxTestsControllerGenerated() { }
    }
}
