/*
 * Output for the second-level transaction; it adds no members to
 * DerivedBusinessTransactionBusinessTransactionOuput and only extends its type chain.
 */
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;

namespace AlraBex.Entities.Test.BusinessTransactions
{
	public class SecondDerivedBusinessTransactionBusinessTransactionOuputGenerated : DerivedBusinessTransactionBusinessTransactionOuput
	{
	}
}
