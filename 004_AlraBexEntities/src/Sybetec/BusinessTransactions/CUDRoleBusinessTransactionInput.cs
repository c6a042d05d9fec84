using System.Transactions;
using Vortal.CommonLibrary.BusinessTransactions;
using Vortal.CommonLibrary.Entities;
using Vortal.CommonLibrary.EntitiesBase.Infra;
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
