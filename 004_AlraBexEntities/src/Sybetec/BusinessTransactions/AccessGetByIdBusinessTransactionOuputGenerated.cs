using Vortal.CommonLibrary.BusinessTransactions;
using System.Transactions;
using Vortal.CommonLibrary.BusinessTransactions;
using Vortal.CommonLibrary.Entities;
using Vortal.CommonLibrary.EntitiesBase.Infra;
using PropertyKeys = AlraBex.Entities.AccessProperties.PropertyKeys;



namespace AlraBex.Entities.Sybetec.BusinessTransactions
{
	/// <summary>
	/// Generated output holding the single Access record found by the query.
	/// </summary>
	public class AccessGetByIdBusinessTransactionOuputGenerated : BusinessTransactionOutput
	{
		/// <summary>
		/// Stays null until the transaction sets it.
		/// </summary>
		public Access QueryResult { get; set; }
	}
}
