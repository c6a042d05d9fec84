/*
 * Output for the third level. CreateOutput sets ThirdDerivedOutputAtt to "ThirdOutput", copies the
 * input's AggEntity reference, and stores the text of the SecondDerived context value, in addition
 * to the inherited OutputFromDerived.
 */
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;

namespace AlraBex.Entities.Test.BusinessTransactions
{
	public class ThirdDerivedBusinessTransactionBusinessTransactionOuputGenerated : SecondDerivedBusinessTransactionBusinessTransactionOuput
	{
		public string ThirdDerivedOutputAtt { get; set; }

		public ITestEntity AggEntity { get; set; }

		public string SecondDerivedContextValue { get; set; }
	}
}
