namespace AlraBex.Entities.Test.BusinessTransactions
{
	/// <summary>
	/// Input of the Create Business Transaction that will create one instance of ValidationEntity.
	/// </summary>
	public class CUDValidationEntityBusinessTransactionInput : CUDValidationEntityBusinessTransactionInputGenerated
	{

	}
}
