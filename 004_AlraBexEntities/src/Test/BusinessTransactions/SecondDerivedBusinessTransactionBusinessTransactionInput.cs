/*
 * Empty subclass of the generated input, so it keeps every member inherited from the Derived input
 * chain unchanged.
 */
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;

namespace AlraBex.Entities.Test.BusinessTransactions
{
	public class SecondDerivedBusinessTransactionBusinessTransactionInput : SecondDerivedBusinessTransactionBusinessTransactionInputGenerated
	{
	}
}
