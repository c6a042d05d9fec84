/*
 * Concrete init transaction for the block-UI sample. Its three constructors pass their arguments
 * to the base class and call SetEventInfo, and it inherits execution unchanged.
 */
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;

namespace AlraBex.Entities.Test.BusinessTransactions    
{
    public class InitBlockUISampleModelBusinessTransaction : InitBlockUISampleModelBusinessTransactionGenerated
    {
        #region Constructor

        public InitBlockUISampleModelBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
			: base(applicationInfo, sessionInfo, processInfo)
		{
			SetEventInfo();
		}

        /// <summary>
        /// Takes the application, session and process info from parent. A null parent throws
        /// NullReferenceException.
        /// </summary>
        public InitBlockUISampleModelBusinessTransaction(BusinessTransaction parent)
            : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            SetEventInfo();
        }

		/// <summary>
		/// Lets the caller choose the name and billing flag instead of the base class's fixed
		/// values.
		/// </summary>
		public InitBlockUISampleModelBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
			: base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
		{
			SetEventInfo();			
		}
		
		#endregion
    }
}
