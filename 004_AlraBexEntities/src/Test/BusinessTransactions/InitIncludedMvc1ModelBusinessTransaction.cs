/*
 * Concrete init transaction for the first nested view. It adds three constructors, and each passes
 * its arguments to the base class and then calls SetEventInfo. Execution and event crediting are
 * inherited unchanged.
 */
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;

namespace AlraBex.Entities.Test.BusinessTransactions
{	
	public class InitIncludedMvc1ModelBusinessTransaction : InitIncludedMvc1ModelBusinessTransactionGenerated
	{
		#region Constructor

		public InitIncludedMvc1ModelBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
			: base(applicationInfo, sessionInfo, processInfo)
		{
			SetEventInfo();
		}

        /// <summary>
        /// A null parent throws NullReferenceException when its properties are read.
        /// </summary>
        public InitIncludedMvc1ModelBusinessTransaction(BusinessTransaction parent)
            : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            SetEventInfo();
        }

		public InitIncludedMvc1ModelBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
			: base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
		{
			SetEventInfo();			
		}
		#endregion
	}
}
