/*
 * Input for the third level: everything from the second-level input, including InputInDerived and
 * AggEntity used by CreateOutput, plus the ThirdDerivedInputAtt string.
 */
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;

namespace AlraBex.Entities.Test.BusinessTransactions
{
	public class ThirdDerivedBusinessTransactionBusinessTransactionInputGenerated : SecondDerivedBusinessTransactionBusinessTransactionInput
	{
		public string ThirdDerivedInputAtt { get; set; }
	}
}
