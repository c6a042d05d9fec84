/*
 * First nested-view output that adds one string, IncludedAtt1, which stays null until set.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;

namespace AlraBex.Entities.Test.BusinessTransactions
{	
	public class InitIncludedMvc1ModelBusinessTransactionOuputGenerated : BusinessTransactionOutput
	{
		public string IncludedAtt1{ get; set; }

        public InitIncludedMvc1ModelBusinessTransactionOuputGenerated()
        {
        }
	}
}
