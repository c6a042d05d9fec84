/*
 * Echoes the created and updated Emp entities after a CUD run; each list stays null when its input
 * batch was null or empty.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using System.Transactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities;



namespace AlraBex.Entities.Sybetec.BusinessTransactions
{
	public class CUDEmpBusinessTransactionOuputGenerated : BusinessTransactionOutput
	{
		public CustomList<Emp> CreatedEntities { get; set; }
		public CustomList<Emp> UpdatedEntities { get; set; }
	}
}
