using NextWay.ReferenceData.Entities.Client;
using Vortal.CommonLibrary.Common;
using Vortal.Translator.Services.Contracts;
using Vortal.CommonLibrary.BusinessTransactions;
using Vortal.CommonLibrary.Common.Helpers;
using Vortal.CommonLibrary.EntitiesBase.Helpers;

namespace AlraBex.Entities.LoadTests.BusinessTransactions
{
    /// <summary>
    /// Holds only what BusinessTransactionOutput provides, since the transaction always throws
    /// before using it.
    /// </summary>
    public class ExceptionLoadTestBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
        #region Properties

        #endregion Properties
    }

    public class ExceptionLoadTestBusinessTransactionOuput : ExceptionLoadTestBusinessTransactionOuputGenerated
    {
    }
}
