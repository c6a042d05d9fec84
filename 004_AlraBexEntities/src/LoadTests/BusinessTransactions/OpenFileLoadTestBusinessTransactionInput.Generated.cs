using NextWay.ReferenceData.Entities.Client;
using Vortal.CommonLibrary.Common;
using Vortal.Translator.Services.Contracts;
using Vortal.CommonLibrary.BusinessTransactions;
using Vortal.CommonLibrary.Common.Helpers;
using Vortal.CommonLibrary.EntitiesBase.Helpers;

namespace AlraBex.Entities.LoadTests.BusinessTransactions
{
    /// <summary>
    /// Input for the open-file transaction.
    /// </summary>
    public class OpenFileLoadTestBusinessTransactionInputGenerated
    {
        #region Properties
        /// <summary>
        /// Full or relative path of the file to read; it must exist when the transaction executes.
        /// </summary>
        public string FilePath { get; set; }
        #endregion Properties
    }

    public class OpenFileLoadTestBusinessTransactionInput : OpenFileLoadTestBusinessTransactionInputGenerated
    {
    }
}
