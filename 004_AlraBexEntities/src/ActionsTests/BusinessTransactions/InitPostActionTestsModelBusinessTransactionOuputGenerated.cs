/*
 * Output of InitPostActionTestsModel, holding two strings and a CustomList of strings named
 * DummySelectList, all null until something assigns them.
 */
using System;

using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;

using Fenlalio.ReferenceData.Entities;


namespace AlraBex.Entities.ActionsTests.BusinessTransactions
{
	public class InitPostActionTestsModelBusinessTransactionOuputGenerated
		: BusinessTransactionOutput
	{

		public String PostedStringValue { get; set; }
		public String PostedStringValue2 { get; set; }

		public CustomList<String> DummySelectList { get; set; }


	}
}
