using Vortal.CommonLibrary.BusinessTransactions;
using System.Transactions;
using Vortal.CommonLibrary.BusinessTransactions;
using Vortal.CommonLibrary.Collections;
using Vortal.CommonLibrary.Entities;
using Vortal.CommonLibrary.EntitiesBase.Infra;
using PropertyKeys = AlraBex.Entities.TaskProperties.PropertyKeys;



namespace AlraBex.Entities.Sybetec.BusinessTransactions
{
	/// <summary>
	/// Each list is null when its input batch was null or empty.
	/// </summary>
	public class CUDTaskBusinessTransactionOuputGenerated : BusinessTransactionOutput
	{
		public CustomList<Task> CreatedEntities { get; set; }
		public CustomList<Task> UpdatedEntities { get; set; }
	}
}
