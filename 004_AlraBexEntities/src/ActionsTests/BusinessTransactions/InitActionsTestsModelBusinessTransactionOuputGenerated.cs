/*
 * Output of InitActionsTestsModel, made of two parallel groups, Posted and ViewModel, each holding
 * a nullable int, decimal, string, date and date-time, plus one JSON string.
 */
using System;

using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;

using Fenlalio.ReferenceData.Entities;


namespace AlraBex.Entities.ActionsTests.BusinessTransactions
{
	public class InitActionsTestsModelBusinessTransactionOuputGenerated
		: BusinessTransactionOutput
	{

		public Nullable<int> PostedIntValue { get; set; }
		public Nullable<decimal> PostedDecimalValue { get; set; }
		public String PostedStringValue { get; set; }
		/// <summary>
		/// Date and date-time values share the DateTime? type, so nothing here removes the time
		/// part from the date-only properties; null means the value was not set.
		/// </summary>
		public Nullable<DateTime> PostedDateValue { get; set; }
		public Nullable<DateTime> PostedDateTimeValue { get; set; }

		public Nullable<int> ViewModelIntValue { get; set; }
		public Nullable<decimal> ViewModelDecimalValue { get; set; }
		public String ViewModelStringValue { get; set; }
		public Nullable<DateTime> ViewModelDateValue { get; set; }
		public Nullable<DateTime> ViewModelDateTimeValue { get; set; }

		public string ActionsTestsViewModelJSON { get; set; }

	}
}
