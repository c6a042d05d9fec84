/*
 * Id is nullable: with a value, the create model loads that employee; with null, it starts a blank
 * Emp.
 */
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;

namespace AlraBex.Entities.Sybetec.BusinessTransactions
{
    public class InitEmployeeCreateModelBusinessTransactionInputGenerated
    {

		public long? Id
        {
            get;
            set;
        }


		public string ControllerInitActionName
        {
            get;
            set;
        }
    }
}
