using NextWay.ReferenceData.Entities.Client;
using Vortal.CommonLibrary.Common;
using Vortal.Translator.Services.Contracts;
using Vortal.CommonLibrary.BusinessTransactions;
using Vortal.CommonLibrary.Common.Helpers;
using Vortal.CommonLibrary.EntitiesBase.Helpers;

namespace AlraBex.Entities.LoadTests.BusinessTransactions
{
    public class InitLoadTestsModelBusinessTransactionInputGenerated
    {
        #region Properties
        /// <summary>
        /// Name of the controller action to run when the load test model is initialized.
        /// </summary>
        public string ControllerInitActionName { get; set; }
        #endregion Properties
    }

    public class InitLoadTestsModelBusinessTransactionInput : InitLoadTestsModelBusinessTransactionInputGenerated
    {
    }
}
