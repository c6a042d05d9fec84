/*
 * Employee edit-model transaction. Its constructors follow the shared pattern, and its execution
 * extends the generated step by loading every Emp from the repository into EmployeeList.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;

namespace AlraBex.Entities.Sybetec.BusinessTransactions
{
    public class InitEmployeeEditModelBusinessTransaction : InitEmployeeEditModelBusinessTransactionGenerated
    {
        public InitEmployeeEditModelBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) :
            base(applicationInfo, sessionInfo, processInfo) 
        {
            this.SetEventInfo();
        }

        public InitEmployeeEditModelBusinessTransaction(BusinessTransaction parent) :
            base(parent.ApplicationInfo, 
                 parent.SessionInfo,
                 parent.ProcessInfo)
        {
            this.SetEventInfo();
        }     
        
        public InitEmployeeEditModelBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) :
            base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            this.SetEventInfo();
        }

        protected override void ExecuteInternal()
        {
            // This call must come first. The base step creates Output when it is null, and without
            // it the next line would throw on a null Output. An Output already set by the caller
            // is kept.
            base.ExecuteInternal();
            this.Output.EmployeeList = EmpGenerated.Repository.GetAll();
        }
    }
}
