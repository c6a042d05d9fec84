/*
 * Input data for the single-result by-text query: SearchText, null unless set.
 */
using System;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Common;

namespace AlraBex.Entities.ModelTests.BusinessTransactions
{
    public class SimpleGen2EntityByTextAttGrp3BusinessTransactionInputGenerated
    {
		public String SearchText { get; set; }
    }
}
