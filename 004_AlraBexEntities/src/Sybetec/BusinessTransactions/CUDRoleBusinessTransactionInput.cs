using System.Transactions;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.EntitiesBase.Infra;
using PropertyKeys = AlraBex.Entities.RoleProperties.PropertyKeys;



namespace AlraBex.Entities.Sybetec.BusinessTransactions
{
	/// <summary>
	/// Input type for the Role transaction.
	/// </summary>
	public class CUDRoleBusinessTransactionInput : CUDRoleBusinessTransactionInputGenerated
	{
	}
}
