/*
 * Carries the single input value, ControllerInitActionName, as a string that may be null.
 */
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;

namespace AlraBex.Entities.Sybetec.BusinessTransactions
{
    public class InitEmployeeEditModelBusinessTransactionInputGenerated
    {
		public string ControllerInitActionName
        {
            get;
            set;
        }
    }
}
