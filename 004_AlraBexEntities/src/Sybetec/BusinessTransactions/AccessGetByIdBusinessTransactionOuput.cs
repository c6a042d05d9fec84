/*
 * Declares the output type for the Access get-by-id transaction; its parameterless constructor
 * only chains to the generated base constructor and adds no state.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using System.Transactions;
using Fenlalio.CommonLibrary.Entities;



namespace AlraBex.Entities.Sybetec.BusinessTransactions
{
	public class AccessGetByIdBusinessTransactionOuput : AccessGetByIdBusinessTransactionOuputGenerated
	{
		public AccessGetByIdBusinessTransactionOuput() : base()
		{
		}
	}
}
