/*
 * Model for an employee create screen. The create transaction fills CurrentEmployee, RolesList,
 * CurrentTask and TasksEnum.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Collections;


namespace AlraBex.Entities.Sybetec.BusinessTransactions
{
    public class InitEmployeeCreateModelBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {      
        public Emp CurrentEmployee
        {
            get;
            set;
        }

        /// <summary>
        /// Declared as CustomList&lt;Role&gt;, but it can hold an EntityList&lt;Role&gt; when the
        /// transaction seeds the default roles.
        /// </summary>
        public CustomList<Role> RolesList
        {
            get;
            set;
        }

        public Task CurrentTask
        {
            get;
            set;
        }

        public CustomList<TaskCategoriesEnum> TasksEnum
        {
            get;
            set;
        }

        public string PasswordText
        {
            get;
            set;
        }
    }
}
