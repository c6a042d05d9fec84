/*
 * Concrete get-by-id transaction for EntityWithoutDefaultOperationsAtServiceModel. The lookup
 * itself and credit handling are inherited from the generated abstract base. Each constructor
 * forwards its context and then calls SetEventInfo.
 */
#region using

using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;

#endregion using

namespace AlraBex.Entities.Test.BusinessTransactions {
    public class EntityWithoutDefaultOperationsAtServiceModelGetByIdBusinessTransaction : EntityWithoutDefaultOperationsAtServiceModelGetByIdBusinessTransactionGenerated {

        //CTS
        public EntityWithoutDefaultOperationsAtServiceModelGetByIdBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base(applicationInfo, sessionInfo, processInfo) { SetEventInfo(); }

        /// <summary>
        /// Copies only the parent's application, session and process context. The name and billable
        /// flag fall back to the generated defaults. Passing a null parent throws when its
        /// properties are read.
        /// </summary>
        public EntityWithoutDefaultOperationsAtServiceModelGetByIdBusinessTransaction(BusinessTransaction parent): base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo) { SetEventInfo(); }

        /// <summary>
        /// Lets a caller override the default transaction name and billable flag.
        /// </summary>
        public EntityWithoutDefaultOperationsAtServiceModelGetByIdBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable) { SetEventInfo(); }


    }
}
