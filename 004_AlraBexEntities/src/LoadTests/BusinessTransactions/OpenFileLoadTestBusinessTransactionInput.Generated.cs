/*
 * Input types for the file-open load test. The generated base holds the FilePath string that
 * ExecuteInternal checks and reads. It starts as null until a caller sets it.
 */
using Fenlalio.ReferenceData.Entities.Client;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;

namespace AlraBex.Entities.LoadTests.BusinessTransactions
{
    public class OpenFileLoadTestBusinessTransactionInputGenerated
    {
        #region Properties
        public string FilePath { get; set; }
        #endregion Properties
    }

    public class OpenFileLoadTestBusinessTransactionInput : OpenFileLoadTestBusinessTransactionInputGenerated
    {
    }
}
