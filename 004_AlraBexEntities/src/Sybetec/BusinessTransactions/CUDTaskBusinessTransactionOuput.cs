using Fenlalio.CommonLibrary.BusinessTransactions;
using System.Transactions;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.EntitiesBase.Infra;
using PropertyKeys = AlraBex.Entities.TaskProperties.PropertyKeys;



namespace AlraBex.Entities.Sybetec.BusinessTransactions
{
	/// <summary>
	/// Output type for the Task transaction.
	/// </summary>
	public class CUDTaskBusinessTransactionOuput : CUDTaskBusinessTransactionOuputGenerated
	{
		public CUDTaskBusinessTransactionOuput() : base()
		{
		}
	}
}
