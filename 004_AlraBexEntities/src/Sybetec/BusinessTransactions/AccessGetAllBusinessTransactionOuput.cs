using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using AlraBex.Entities.Sybetec;
namespace AlraBex.Entities.Sybetec.BusinessTransactions
{
	/// <summary>
	/// Class implementing the Outputs of AccessGetAll
	/// Please make all output customizations here, such as helpers to output this BusinessTransaction in a certain way.
	/// </summary>
	public class AccessGetAllBusinessTransactionOuputGenerated : BusinessTransactionOutput
	{
		/// <summary>
		/// This stays null until ExecuteInternal runs, and it is replaced on every execution.
		/// </summary>
		public CustomList<Access> QueryResult { get; set; }
	}
	public class AccessGetAllBusinessTransactionOuput : AccessGetAllBusinessTransactionOuputGenerated
	{
	}
}
