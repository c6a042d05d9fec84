/*
 * Element-triggers output that adds two strings and a nullable integer to
 * BusinessTransactionOutput.
 */
using System;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.BusinessTransactions;

namespace AlraBex.Entities.Test.BusinessTransactions
{	
	public class InitElementsTriggersTestsModelBusinessTransactionOuputGenerated : BusinessTransactionOutput
	{
		public string JSONSTestValues{ get; set; }

		/// <summary>
		/// Because it is Nullable&lt;int&gt;, an unset value reads as null rather than 0.
		/// </summary>
		public Nullable<int> TestIntegerNumber{ get; set; }

		public string CultureCode{ get; set; }

        public InitElementsTriggersTestsModelBusinessTransactionOuputGenerated()
        {
        }
	}
}
