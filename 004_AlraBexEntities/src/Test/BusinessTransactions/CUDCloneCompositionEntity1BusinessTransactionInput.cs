namespace AlraBex.Entities.Test.BusinessTransactions
{
    /// <summary>
    /// Represents the input for the business transaction CUDCloneCompositionEntity1BusinessTransaction 
    /// </summary>
    public class CUDCloneCompositionEntity1BusinessTransactionInput : CUDCloneCompositionEntity1BusinessTransactionInputGenerated
    {

    }
}
