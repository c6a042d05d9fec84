/*
 * Output types for the exception load test. The generated base adds nothing to
 * BusinessTransactionOutput, and the derived class is the type the transaction's Output property
 * holds.
 */
using Fenlalio.ReferenceData.Entities.Client;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;

namespace AlraBex.Entities.LoadTests.BusinessTransactions
{
    public class ExceptionLoadTestBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
        #region Properties

        #endregion Properties
    }

    public class ExceptionLoadTestBusinessTransactionOuput : ExceptionLoadTestBusinessTransactionOuputGenerated
    {
    }
}
