/*
 * Concrete get-all transaction for EntityWithoutDefaultOperationsAtServiceModel. The query and
 * credit handling come from the generated abstract base. Each constructor here only forwards its
 * context and then calls SetEventInfo.
 */
#region using

using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;

#endregion using

namespace AlraBex.Entities.Test.BusinessTransactions {
    public class EntityWithoutDefaultOperationsAtServiceModelGetAllBusinessTransaction : EntityWithoutDefaultOperationsAtServiceModelGetAllBusinessTransactionGenerated {

        //CTS
        public EntityWithoutDefaultOperationsAtServiceModelGetAllBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base(applicationInfo, sessionInfo, processInfo) { SetEventInfo(); }

        /// <summary>
        /// Takes the application, session and process context from the parent transaction, so a
        /// nested run shares it. The parent's name and billable flag are not copied: the generated
        /// default name and a non-billable flag apply. A null parent throws as soon as its
        /// properties are read.
        /// </summary>
        public EntityWithoutDefaultOperationsAtServiceModelGetAllBusinessTransaction(BusinessTransaction parent): base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo) { SetEventInfo(); }

        /// <summary>
        /// Lets a caller choose its own transaction name and billable flag instead of the generated
        /// defaults.
        /// </summary>
        public EntityWithoutDefaultOperationsAtServiceModelGetAllBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable) { SetEventInfo(); }


    }
}
