/*
 * Concrete init transaction for the second nested view. It adds three constructors, and each
 * passes its arguments to the base class and then calls SetEventInfo. Execution and event
 * crediting are inherited unchanged.
 */
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;

namespace AlraBex.Entities.Test.BusinessTransactions
{	
	public class InitIncludedMvc2ModelBusinessTransaction : InitIncludedMvc2ModelBusinessTransactionGenerated
	{
		#region Constructor

		public InitIncludedMvc2ModelBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
			: base(applicationInfo, sessionInfo, processInfo)
		{
			SetEventInfo();
		}

        /// <summary>
        /// A null parent throws NullReferenceException when its properties are read.
        /// </summary>
        public InitIncludedMvc2ModelBusinessTransaction(BusinessTransaction parent)
            : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            SetEventInfo();
        }

		public InitIncludedMvc2ModelBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
			: base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
		{
			SetEventInfo();			
		}
		#endregion
	}
}
