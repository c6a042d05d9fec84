/*
 * Echoes the created and updated Role entities after a CUD run; each list stays null when its
 * input batch was null or empty.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using System.Transactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities;



namespace AlraBex.Entities.Sybetec.BusinessTransactions
{
	public class CUDRoleBusinessTransactionOuputGenerated : BusinessTransactionOutput
	{
		public CustomList<Role> CreatedEntities { get; set; }
		public CustomList<Role> UpdatedEntities { get; set; }
	}
}
