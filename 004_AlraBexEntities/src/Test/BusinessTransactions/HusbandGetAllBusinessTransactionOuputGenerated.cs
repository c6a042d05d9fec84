/*
 * Output of the get-all transaction: it extends BusinessTransactionOutput with a list of Husband
 * records.
 */
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.BusinessTransactions;

namespace AlraBex.Entities.Test.BusinessTransactions
{    
	public class HusbandGetAllBusinessTransactionOuputGenerated : BusinessTransactionOutput
	{
		/// <summary>
		/// Null after construction, because the constructor sets nothing.
		/// </summary>
		public CustomList<Husband> QueryResult { get;  set; }
		
		public HusbandGetAllBusinessTransactionOuputGenerated()
		{
		}
	}
}
