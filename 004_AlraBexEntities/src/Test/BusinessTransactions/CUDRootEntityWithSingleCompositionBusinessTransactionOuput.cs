namespace AlraBex.Entities.Test.BusinessTransactions
{
	/// <summary>
	/// Summary description for CUDRootEntityWithSingleCompositionBusinessTransactionOuput
	/// </summary>
	public class CUDRootEntityWithSingleCompositionBusinessTransactionOuput : CUDRootEntityWithSingleCompositionBusinessTransactionOuputGenerated
	{
		/// <summary>
		/// C-tor.
		/// </summary>
		public CUDRootEntityWithSingleCompositionBusinessTransactionOuput()
		{
		}
	}
}
