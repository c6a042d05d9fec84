using System.Transactions;
using Vortal.CommonLibrary.BusinessTransactions;
using Vortal.CommonLibrary.Entities;
using Vortal.CommonLibrary.EntitiesBase.Infra;
using PropertyKeys = AlraBex.Entities.EmpProperties.PropertyKeys;



namespace AlraBex.Entities.Sybetec.BusinessTransactions
{
	/// <summary>
	/// Input type for the Emp transaction; members live in the generated base.
	/// </summary>
	public class CUDEmpBusinessTransactionInput : CUDEmpBusinessTransactionInputGenerated
	{
	}
}
