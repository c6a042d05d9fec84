namespace AlraBex.Entities.Test.BusinessTransactions
{
	/// <summary>
	/// Summary description for CUDSampleEntityBusinessTransactionOuput
	/// </summary>
	public class CUDSampleEntityBusinessTransactionOuput : CUDSampleEntityBusinessTransactionOuputGenerated
	{
		/// <summary>
		/// C-tor.
		/// </summary>
		public CUDSampleEntityBusinessTransactionOuput()
		{
		}
	}
}
