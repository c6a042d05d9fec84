/*
 * Get-by-id output that carries a single Husband in QueryResult.
 */
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.BusinessTransactions;

namespace AlraBex.Entities.Test.BusinessTransactions
{	
	public class HusbandGetByIdBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
        /// <summary>
        /// Null until ExecuteInternal assigns the repository result; it can also stay null if the
        /// repository returns null.
        /// </summary>
        public Husband QueryResult { get;  set; }

        public HusbandGetByIdBusinessTransactionOuputGenerated()
        {
        }
	}
}
