namespace AlraBex.Entities.Test.BusinessTransactions
{
    /// <summary>
    /// Represents the input for the business transaction CUDCloneCompositionEntity3BusinessTransaction 
    /// </summary>
    public class CUDCloneCompositionEntity3BusinessTransactionInput : CUDCloneCompositionEntity3BusinessTransactionInputGenerated
    {

    }
}
