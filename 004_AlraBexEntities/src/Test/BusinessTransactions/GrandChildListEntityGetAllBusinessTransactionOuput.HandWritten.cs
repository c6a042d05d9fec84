namespace AlraBex.Entities.Test.BusinessTransactions
{
    /// <summary>
    /// Partial half of the output type; it adds nothing to the generated base, so hand-written
    /// members belong here and survive regeneration.
    /// </summary>
    public partial class GrandChildListEntityGetAllBusinessTransactionOuput : GrandChildListEntityGetAllBusinessTransactionOuputGenerated
    {
    }
}
