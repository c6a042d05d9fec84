namespace AlraBex.Entities.Test.BusinessTransactions
{
    /// <summary>
    /// Represents the input for the business transaction CUDCloneBaseEntityBusinessTransaction 
    /// </summary>
    public class CUDCloneBaseEntityBusinessTransactionInput : CUDCloneBaseEntityBusinessTransactionInputGenerated
    {

    }
}
