/*
 * Concrete get-all transaction for GrandChildListEntity. The query and credit reporting are
 * inherited from the generated abstract base. The constructors forward context and call
 * SetEventInfo.
 */
#region using

using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;

#endregion using

namespace AlraBex.Entities.Test.BusinessTransactions {
    public class GrandChildListEntityGetAllBusinessTransaction : GrandChildListEntityGetAllBusinessTransactionGenerated {

        //CTS
        public GrandChildListEntityGetAllBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base(applicationInfo, sessionInfo, processInfo) { SetEventInfo(); }

        /// <summary>
        /// Shares the parent's application, session and process context; the name and billable flag
        /// stay at the defaults. A null parent throws.
        /// </summary>
        public GrandChildListEntityGetAllBusinessTransaction(BusinessTransaction parent): base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo) { SetEventInfo(); }

        /// <summary>
        /// Allows a custom transaction name and billable flag.
        /// </summary>
        public GrandChildListEntityGetAllBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable) { SetEventInfo(); }


    }
}
