/*
 * Echoes the created and updated Access entities after a CUD run; each list stays null when its
 * input batch was null or empty.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using System.Transactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities;



namespace AlraBex.Entities.Sybetec.BusinessTransactions
{
	public class CUDAccessBusinessTransactionOuputGenerated : BusinessTransactionOutput
	{
		public CustomList<Access> CreatedEntities { get; set; }
		public CustomList<Access> UpdatedEntities { get; set; }
	}
}
