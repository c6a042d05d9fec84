using NextWay.ReferenceData.Entities.Client;
using Vortal.CommonLibrary.Common;
using Vortal.Translator.Services.Contracts;
using Vortal.CommonLibrary.BusinessTransactions;
using Vortal.CommonLibrary.Common.Helpers;
using Vortal.CommonLibrary.EntitiesBase.Helpers;

namespace AlraBex.Entities.LoadTests.BusinessTransactions
{
    /// <summary>
    /// Carries no properties; the exception transaction needs no input values to run.
    /// </summary>
    public class ExceptionLoadTestBusinessTransactionInputGenerated
    {
        #region Properties

        #endregion Properties
    }

    public class ExceptionLoadTestBusinessTransactionInput : ExceptionLoadTestBusinessTransactionInputGenerated
    {
    }
}
