/*
 * Declares the Role CUD input type; every member comes from the generated base.
 */
using System.Transactions;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Entities;



namespace AlraBex.Entities.Sybetec.BusinessTransactions
{
	public class CUDRoleBusinessTransactionInput : CUDRoleBusinessTransactionInputGenerated
	{
	}
}
