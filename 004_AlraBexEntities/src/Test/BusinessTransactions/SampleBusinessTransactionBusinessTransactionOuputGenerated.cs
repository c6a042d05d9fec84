/*
 * Output of the sample transaction, filled by its ExecuteInternal with the responsible user, the
 * login company code and, if asked, a "Processed : " context value; the derived output extends it.
 */
namespace AlraBex.Entities.Test.BusinessTransactions
{
    public class SampleBusinessTransactionBusinessTransactionOuputGenerated : Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransactionOutput
    {
        public string UserName { get; set; }
        public string CompanyCode { get; set; }
        public string SampleBusinessTransactionContextValue { get; set; }
    }

    public class SampleBusinessTransactionBusinessTransactionOuput : SampleBusinessTransactionBusinessTransactionOuputGenerated
    {
    }
}
