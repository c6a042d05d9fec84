/*
 * Concrete init transaction for the auto-refresh sample. It adds three constructors that pass
 * their arguments to the base class and call SetEventInfo. It inherits the base's execution, which
 * returns an output whose own fields are all null.
 */
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;

namespace AlraBex.Entities.Test.BusinessTransactions
{	
	public class InitAutoRefreshSampleModelBusinessTransaction : InitAutoRefreshSampleModelBusinessTransactionGenerated
	{
		#region Constructor

		public InitAutoRefreshSampleModelBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
			: base(applicationInfo, sessionInfo, processInfo)
		{
			SetEventInfo();
		}

        /// <summary>
        /// Reads three properties of parent, so a null parent throws NullReferenceException.
        /// </summary>
        public InitAutoRefreshSampleModelBusinessTransaction(BusinessTransaction parent)
            : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            SetEventInfo();
        }

		public InitAutoRefreshSampleModelBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
			: base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
		{
			SetEventInfo();			
		}
		
		#endregion
	}
}
