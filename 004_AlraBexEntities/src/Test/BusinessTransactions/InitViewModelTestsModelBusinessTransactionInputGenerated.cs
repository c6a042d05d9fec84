/*
 * Base of InitViewModelTestsModelBusinessTransactionInput, which adds only a parameterless
 * constructor; its single value is ControllerInitActionName.
 */
using Fenlalio.CommonLibrary.Collections;
using NextWay.CommonBusiness.Entities;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.ReferenceData.Entities.Client;

namespace AlraBex.Entities.Test.BusinessTransactions
{
    public class InitViewModelTestsModelBusinessTransactionInputGenerated
    {
       public string ControllerInitActionName { get; set; }
    }
}
