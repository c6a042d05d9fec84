using System;

using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Core;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.EntitiesBase.Entities;
using Fenlalio.CommonLibrary.PaginationAndFilters;

using Fenlalio.ReferenceData.Entities;
using Fenlalio.ReferenceData.Entities.ReferenceData;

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
