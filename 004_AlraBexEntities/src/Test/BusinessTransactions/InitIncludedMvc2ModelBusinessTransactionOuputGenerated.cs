/*
 * Second nested-view output that adds one SampleEntity, which stays null until set.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;

namespace AlraBex.Entities.Test.BusinessTransactions
{	
	public class InitIncludedMvc2ModelBusinessTransactionOuputGenerated : BusinessTransactionOutput
	{
		public SampleEntity SampleAttribute{ get; set; }

        public InitIncludedMvc2ModelBusinessTransactionOuputGenerated()
        {
        }
	}
}
