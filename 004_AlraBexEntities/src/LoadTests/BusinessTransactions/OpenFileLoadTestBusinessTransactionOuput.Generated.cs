/*
 * Output types for the file-open load test. The generated base adds no properties to
 * BusinessTransactionOutput, so a successful execution yields only an empty output object.
 */
using Fenlalio.ReferenceData.Entities.Client;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;

namespace AlraBex.Entities.LoadTests.BusinessTransactions
{
    public class OpenFileLoadTestBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
        #region Properties

        #endregion Properties
    }

    public class OpenFileLoadTestBusinessTransactionOuput : OpenFileLoadTestBusinessTransactionOuputGenerated
    {
    }
}
