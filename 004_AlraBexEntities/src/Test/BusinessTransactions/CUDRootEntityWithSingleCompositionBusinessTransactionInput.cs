namespace AlraBex.Entities.Test.BusinessTransactions
{
	/// <summary>
	/// Input of the Create Business Transaction that will create one instance of RootEntityWithSingleComposition.
	/// </summary>
	public class CUDRootEntityWithSingleCompositionBusinessTransactionInput : CUDRootEntityWithSingleCompositionBusinessTransactionInputGenerated
	{

	}
}
