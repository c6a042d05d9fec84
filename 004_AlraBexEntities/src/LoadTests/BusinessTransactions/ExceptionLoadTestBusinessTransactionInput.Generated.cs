/*
 * Input types for the exception load test: a generated base with no properties and an empty
 * derived class, so the transaction carries no input values.
 */
using Fenlalio.ReferenceData.Entities.Client;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;

namespace AlraBex.Entities.LoadTests.BusinessTransactions
{
    public class ExceptionLoadTestBusinessTransactionInputGenerated
    {
        #region Properties

        #endregion Properties
    }

    public class ExceptionLoadTestBusinessTransactionInput : ExceptionLoadTestBusinessTransactionInputGenerated
    {
    }
}
