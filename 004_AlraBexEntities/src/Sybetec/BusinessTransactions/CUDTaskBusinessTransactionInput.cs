using System.Transactions;
using Vortal.CommonLibrary.BusinessTransactions;
using Vortal.CommonLibrary.Entities;
using Vortal.CommonLibrary.EntitiesBase.Infra;
using PropertyKeys = AlraBex.Entities.TaskProperties.PropertyKeys;



namespace AlraBex.Entities.Sybetec.BusinessTransactions
{
	/// <summary>
	/// Input type for the Task transaction.
	/// </summary>
	public class CUDTaskBusinessTransactionInput : CUDTaskBusinessTransactionInputGenerated
	{
	}
}
