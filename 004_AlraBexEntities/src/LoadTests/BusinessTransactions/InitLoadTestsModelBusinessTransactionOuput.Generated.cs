/*
 * Output types for the model-initialisation load test. The generated base adds a FilePath string
 * to BusinessTransactionOutput, and the derived class is the type the transaction's Output
 * property holds.
 */
using Fenlalio.ReferenceData.Entities.Client;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;

namespace AlraBex.Entities.LoadTests.BusinessTransactions
{
    public class InitLoadTestsModelBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
        #region Properties
        public string FilePath { get; set; }
        #endregion Properties
    }

    public class InitLoadTestsModelBusinessTransactionOuput : InitLoadTestsModelBusinessTransactionOuputGenerated
    {
    }
}
