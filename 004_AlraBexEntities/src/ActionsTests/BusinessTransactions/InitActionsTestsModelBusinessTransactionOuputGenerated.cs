using System;

using Vortal.CommonLibrary.BusinessTransactions;
using Vortal.CommonLibrary.Core;
using Vortal.CommonLibrary.Collections;
using Vortal.CommonLibrary.Common;
using Vortal.CommonLibrary.EntitiesBase.Entities;
using Vortal.CommonLibrary.PaginationAndFilters;

using Vortal.ReferenceData.Entities;
using Vortal.ReferenceData.Entities.ReferenceData;

using NextWay.ReferenceData.Entities;
using NextWay.CommonBusiness.Entities.Client;
using NextWay.CommonBusiness.Entities.Common;
using NextWay.CommonBusiness.Entities.ViewModels;
using AlraBex.Entities.ActionsTests.ViewModels;

namespace AlraBex.Entities.ActionsTests.BusinessTransactions
{
	public class InitActionsTestsModelBusinessTransactionOuputGenerated
		: BusinessTransactionOutput
	{

		/// <summary>
		/// Posted values and the view-model values below are nullable, so unset fields stay null
		/// rather than zero or a minimum date.
		/// </summary>
		public Nullable<int> PostedIntValue { get; set; }
		public Nullable<decimal> PostedDecimalValue { get; set; }
		public String PostedStringValue { get; set; }
		public Nullable<DateTime> PostedDateValue { get; set; }
		public Nullable<DateTime> PostedDateTimeValue { get; set; }

		public Nullable<int> ViewModelIntValue { get; set; }
		public Nullable<decimal> ViewModelDecimalValue { get; set; }
		public String ViewModelStringValue { get; set; }
		public Nullable<DateTime> ViewModelDateValue { get; set; }
		public Nullable<DateTime> ViewModelDateTimeValue { get; set; }

		/// <summary>
		/// View model serialized as a JSON string, kept apart from the typed values.
		/// </summary>
		public string ActionsTestsViewModelJSON { get; set; }

	}
}
