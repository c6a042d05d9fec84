using Vortal.CommonLibrary.Entities;
using Vortal.CommonLibrary.BusinessTransactions;
using Vortal.CommonLibrary.Collections;

namespace AlraBex.Entities.Sybetec.BusinessTransactions
{
    /// <summary>
    /// The edit input carries only the controller action name.
    /// </summary>
    public class InitEmployeeEditModelBusinessTransactionInputGenerated
    {
		public string ControllerInitActionName
        {
            get;
            set;
        }
    }
}
