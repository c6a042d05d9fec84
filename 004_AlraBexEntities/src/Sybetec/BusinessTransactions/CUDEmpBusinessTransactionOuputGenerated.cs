using Vortal.CommonLibrary.BusinessTransactions;
using System.Transactions;
using Vortal.CommonLibrary.BusinessTransactions;
using Vortal.CommonLibrary.Collections;
using Vortal.CommonLibrary.Entities;
using Vortal.CommonLibrary.EntitiesBase.Infra;
using PropertyKeys = AlraBex.Entities.EmpProperties.PropertyKeys;



namespace AlraBex.Entities.Sybetec.BusinessTransactions
{
	/// <summary>
	/// Each list is null when the matching input batch was null or empty.
	/// </summary>
	public class CUDEmpBusinessTransactionOuputGenerated : BusinessTransactionOutput
	{
		public CustomList<Emp> CreatedEntities { get; set; }
		public CustomList<Emp> UpdatedEntities { get; set; }
	}
}
