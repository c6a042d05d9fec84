namespace AlraBex.Entities.Test.BusinessTransactions
{
    /// <summary>
    /// Represents the input for the business transaction CUDCloneCompositionEntity2BusinessTransaction 
    /// </summary>
    public class CUDCloneCompositionEntity2BusinessTransactionInput : CUDCloneCompositionEntity2BusinessTransactionInputGenerated
    {

    }
}
