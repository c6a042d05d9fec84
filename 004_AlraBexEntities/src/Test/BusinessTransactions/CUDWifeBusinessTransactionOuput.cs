namespace AlraBex.Entities.Test.BusinessTransactions
{
	/// <summary>
	/// Summary description for CUDWifeBusinessTransactionOuput
	/// </summary>
	public class CUDWifeBusinessTransactionOuput : CUDWifeBusinessTransactionOuputGenerated
	{
		/// <summary>
		/// C-tor.
		/// </summary>
		public CUDWifeBusinessTransactionOuput()
		{
		}
	}
}
