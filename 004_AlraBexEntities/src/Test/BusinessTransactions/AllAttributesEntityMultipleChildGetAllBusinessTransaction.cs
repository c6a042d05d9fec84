using AlraBex.Entities;
using RA.ReferenceData.Client.Repository.Contracts;
using Fenlalio.CommonLibrary.BusinessComponent;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.BusinessTransactions.Collections;
using Fenlalio.CommonLibrary.BusinessTransactions.Helpers;
using Fenlalio.CommonLibrary.BusinessTransactions.Templates;
using Fenlalio.CommonLibrary.CommonEntities;
using Fenlalio.CommonLibrary.Configuration;
using Fenlalio.CommonLibrary.Configuration.FileWatcher;
using Fenlalio.CommonLibrary.Data.Extensions;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;
using Fenlalio.CommonLibrary.RepositoryBase.SqlServer;

namespace AlraBex.Entities.Test.BusinessTransactions {
    /// <summary>
    /// Concrete GetAll transaction. Each constructor calls SetEventInfo again after the base
    /// constructor has already called it.
    /// </summary>
    public class AllAttributesEntityMultipleChildGetAllBusinessTransaction : AllAttributesEntityMultipleChildGetAllBusinessTransactionGenerated {   

        public AllAttributesEntityMultipleChildGetAllBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base(applicationInfo, sessionInfo, processInfo) {  
            SetEventInfo();
        }
           
	    /// <summary>
	    /// Child transaction that reuses the parent's application, session and process info under
	    /// the default name.
	    /// </summary>
	    public AllAttributesEntityMultipleChildGetAllBusinessTransaction (BusinessTransaction parent) : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo) {
            SetEventInfo();
        }

		public AllAttributesEntityMultipleChildGetAllBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable){            
          SetEventInfo();
        }                     
    }
}
