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
	public class InitPostActionTestsModelBusinessTransactionOuputGenerated
		: BusinessTransactionOutput
	{

		public String PostedStringValue { get; set; }
		public String PostedStringValue2 { get; set; }

		/// <summary>
		/// Not created by the transaction, so it stays null until a caller assigns a list.
		/// </summary>
		public CustomList<String> DummySelectList { get; set; }


	}
}
