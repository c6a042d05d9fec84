using NextWay.ReferenceData.Entities.Client;
using Vortal.CommonLibrary.Common;
using Vortal.Translator.Services.Contracts;
using Vortal.CommonLibrary.BusinessTransactions;
using Vortal.CommonLibrary.Common.Helpers;
using Vortal.CommonLibrary.EntitiesBase.Helpers;

namespace AlraBex.Entities.LoadTests.BusinessTransactions
{
    public class InitLoadTestsModelBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
        #region Properties
        /// <summary>
        /// Path to a file, intended for the open-file transaction's FilePath input.
        /// </summary>
        public string FilePath { get; set; }
        #endregion Properties
    }

    public class InitLoadTestsModelBusinessTransactionOuput : InitLoadTestsModelBusinessTransactionOuputGenerated
    {
    }
}
