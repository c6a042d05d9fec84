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
    /// Concrete ChildEntity GetAll transaction; SetEventInfo runs twice during construction.
    /// </summary>
    public class ChildEntityGetAllBusinessTransaction : ChildEntityGetAllBusinessTransactionGenerated {   

        public ChildEntityGetAllBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base(applicationInfo, sessionInfo, processInfo) {  
            SetEventInfo();
        }
           
	    /// <summary>
	    /// Child transaction that uses the parent's context under the default name.
	    /// </summary>
	    public ChildEntityGetAllBusinessTransaction (BusinessTransaction parent) : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo) {
            SetEventInfo();
        }

		public ChildEntityGetAllBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable){            
          SetEventInfo();
        }                     
    }
}
