/*
 * Input types for the model-initialisation load test. The generated base carries one string,
 * ControllerInitActionName, which the derived class inherits unchanged and which starts as null.
 */
using Fenlalio.ReferenceData.Entities.Client;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;

namespace AlraBex.Entities.LoadTests.BusinessTransactions
{
    public class InitLoadTestsModelBusinessTransactionInputGenerated
    {
        #region Properties
        public string ControllerInitActionName { get; set; }
        #endregion Properties
    }

    public class InitLoadTestsModelBusinessTransactionInput : InitLoadTestsModelBusinessTransactionInputGenerated
    {
    }
}
