/*
 * Auto-refresh output with a nullable Done flag and a list of AllAttributesEntity items.
 */
using System;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.BusinessTransactions;

namespace AlraBex.Entities.Test.BusinessTransactions
{	
	public class InitAutoRefreshSampleModelBusinessTransactionOuputGenerated : BusinessTransactionOutput
	{
		/// <summary>
		/// Reads as null, not false, when nothing sets it, which is the state ExecuteInternal
		/// leaves it in.
		/// </summary>
		public Nullable<bool> Done{ get; set; }

		public CustomList<AllAttributesEntity> Regions{ get; set; }

        public InitAutoRefreshSampleModelBusinessTransactionOuputGenerated()
        {
        }
	}
}
