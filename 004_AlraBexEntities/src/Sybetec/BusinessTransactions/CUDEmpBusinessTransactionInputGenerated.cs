using System.Transactions;
using Vortal.CommonLibrary.BusinessTransactions;
using Vortal.CommonLibrary.Entities;
using Vortal.CommonLibrary.EntitiesBase.Infra;
using PropertyKeys = AlraBex.Entities.EmpProperties.PropertyKeys;



namespace AlraBex.Entities.Sybetec.BusinessTransactions
{
	/// <summary>
	/// Three batches for one Save; a null or empty batch is ignored.
	/// </summary>
	public class CUDEmpBusinessTransactionInputGenerated
	{
		public Vortal.CommonLibrary.Collections.CustomList<Emp> EntitiesToCreate { get; set; }
		public Vortal.CommonLibrary.Collections.CustomList<Emp> EntitiesToUpdate { get; set; }
		public Vortal.CommonLibrary.Collections.CustomList<long> EntitiesToDelete { get; set; }
	}
}
