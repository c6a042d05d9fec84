using NextWay.ReferenceData.Entities.Client;
using Vortal.CommonLibrary.Common;
using Vortal.Translator.Services.Contracts;
using Vortal.CommonLibrary.BusinessTransactions;
using Vortal.CommonLibrary.Common.Helpers;
using Vortal.CommonLibrary.EntitiesBase.Helpers;

namespace AlraBex.Entities.LoadTests.BusinessTransactions
{
    /// <summary>
    /// Holds only the BusinessTransactionOutput members; reading the file produces no result
    /// values.
    /// </summary>
    public class OpenFileLoadTestBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
        #region Properties

        #endregion Properties
    }

    public class OpenFileLoadTestBusinessTransactionOuput : OpenFileLoadTestBusinessTransactionOuputGenerated
    {
    }
}
