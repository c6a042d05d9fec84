/*
 * Model for an employee edit screen. The edit transaction fills EmployeeList from the repository,
 * while CurrentEmployee and CurrentEmployeeId keep whatever the caller set on a preassigned
 * Output.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Collections;


namespace AlraBex.Entities.Sybetec.BusinessTransactions
{
    public class InitEmployeeEditModelBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {      
        public CustomList<Emp> EmployeeList
        {
            get;
            set;
        }

        public Emp CurrentEmployee
        {
            get;
            set;
        }

        public long? CurrentEmployeeId
        {
            get;
            set;
        }
    }
}
