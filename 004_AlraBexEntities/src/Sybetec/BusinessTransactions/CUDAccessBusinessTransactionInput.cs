using System.Transactions;
using Vortal.CommonLibrary.BusinessTransactions;
using Vortal.CommonLibrary.Entities;
using Vortal.CommonLibrary.EntitiesBase.Infra;
using PropertyKeys = AlraBex.Entities.AccessProperties.PropertyKeys;



namespace AlraBex.Entities.Sybetec.BusinessTransactions
{
	/// <summary>
	/// Input type for the Access transaction; members live in the generated base.
	/// </summary>
	public class CUDAccessBusinessTransactionInput : CUDAccessBusinessTransactionInputGenerated
	{
	}
}
