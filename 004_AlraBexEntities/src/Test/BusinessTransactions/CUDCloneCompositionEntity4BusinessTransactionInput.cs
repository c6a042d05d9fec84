namespace AlraBex.Entities.Test.BusinessTransactions
{
    /// <summary>
    /// Represents the input for the business transaction CUDCloneCompositionEntity4BusinessTransaction 
    /// </summary>
    public class CUDCloneCompositionEntity4BusinessTransactionInput : CUDCloneCompositionEntity4BusinessTransactionInputGenerated
    {

    }
}
