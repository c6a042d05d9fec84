namespace AlraBex.Entities.Test.BusinessTransactions
{
	/// <summary>
	/// Summary description for CUDValidationEntityBusinessTransactionOuput
	/// </summary>
	public class CUDValidationEntityBusinessTransactionOuput : CUDValidationEntityBusinessTransactionOuputGenerated
	{
		/// <summary>
		/// C-tor.
		/// </summary>
		public CUDValidationEntityBusinessTransactionOuput()
		{
		}
	}
}
