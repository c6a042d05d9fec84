using Vortal.CommonLibrary.Collections;
using NextWay.CommonBusiness.Entities;
using Vortal.CommonLibrary.Common;
using NextWay.ReferenceData.Entities.Client;

namespace AlraBex.Entities.Test.BusinessTransactions
{
    /// <summary>
    /// This input holds only the controller init action name. It carries no entity data.
    /// </summary>
    public class InitViewModelTestsModelBusinessTransactionInputGenerated
    {
       /// <summary>
       /// This stays null until the caller sets it.
       /// </summary>
       public string ControllerInitActionName { get; set; }
    }
}
