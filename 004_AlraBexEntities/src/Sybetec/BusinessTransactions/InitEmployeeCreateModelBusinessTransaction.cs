/*
 * Builds the model for an employee create screen. It loads the employee named by Input.Id, or
 * starts a blank Emp when there is none, and adds a new Task. It also loads all roles and the
 * TaskCategoriesEnum value list. When the role store is empty, it first seeds and saves an Admin
 * role and a User role, so a successful run never returns an empty role list.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;
using Fenlalio.CommonLibrary.Helpers;

namespace AlraBex.Entities.Sybetec.BusinessTransactions
{
    public class InitEmployeeCreateModelBusinessTransaction : InitEmployeeCreateModelBusinessTransactionGenerated
    {
        public InitEmployeeCreateModelBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) :
            base(applicationInfo, sessionInfo, processInfo) 
        {
            this.SetEventInfo();
        }

        public InitEmployeeCreateModelBusinessTransaction(BusinessTransaction parent) :
            base(parent.ApplicationInfo, 
                 parent.SessionInfo,
                 parent.ProcessInfo)
        {
            this.SetEventInfo();
        }     
        
        public InitEmployeeCreateModelBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) :
            base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            this.SetEventInfo();
        }

        protected override void ExecuteInternal()
        {
            Output = new InitEmployeeCreateModelBusinessTransactionOuput();

            // With a value, Id names an existing record to load; for example, Id 42 loads employee
            // 42 through GetById. With null, a blank new Emp is used.
            if (this.Input.Id.HasValue)
            {
                this.Output.CurrentEmployee = EmpGenerated.Repository.GetById((long)this.Input.Id);
            }
            else
            {
                this.Output.CurrentEmployee = new Emp();
            }

            // CurrentTask always starts as a new Task, whatever the Id.
            this.Output.CurrentTask = new Task();

            this.Output.RolesList = RoleGenerated.Repository.GetAll();
            // Seeding happens only when no roles are stored at all. With one or more stored roles,
            // the list is returned as loaded and nothing is saved.
            if (this.Output.RolesList.Count == 0)
            {
                this.Output.RolesList = new EntityList<Role>();
                Role userParam = new Role();
                userParam.RoleType = RoleTypeEnum.Admin;
                this.Output.RolesList.Add(userParam);

				userParam = new Role();
                userParam.RoleType = RoleTypeEnum.User;
                this.Output.RolesList.Add(userParam);

                // Both seeded roles are saved in one call, so later GetAll calls can return them
                // and skip this branch.
                RoleGenerated.Repository.Save(this.Output.RolesList);
            }



            // Fills TasksEnum with the list of values for TaskCategoriesEnum.
            this.Output.TasksEnum = LovHelper.LoadLov<TaskCategoriesEnum>();

            
        }
    }
}
