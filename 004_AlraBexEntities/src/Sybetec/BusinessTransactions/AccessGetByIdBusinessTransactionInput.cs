/*
 * Declares the get-by-id input type for Access; it adds no members, so every member comes from its
 * generated base.
 */
using System.Transactions;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Entities;



namespace AlraBex.Entities.Sybetec.BusinessTransactions
{
	public class AccessGetByIdBusinessTransactionInput : AccessGetByIdBusinessTransactionInputGenerated
	{
	}
}
