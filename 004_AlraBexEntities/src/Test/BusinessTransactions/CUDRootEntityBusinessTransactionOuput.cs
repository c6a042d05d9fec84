namespace AlraBex.Entities.Test.BusinessTransactions
{
	/// <summary>
	/// Summary description for CUDRootEntityBusinessTransactionOuput
	/// </summary>
	public class CUDRootEntityBusinessTransactionOuput : CUDRootEntityBusinessTransactionOuputGenerated
	{
		/// <summary>
		/// C-tor.
		/// </summary>
		public CUDRootEntityBusinessTransactionOuput()
		{
		}
	}
}
