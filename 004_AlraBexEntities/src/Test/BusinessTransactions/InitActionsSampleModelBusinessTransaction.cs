/*
 * Concrete init transaction for the actions sample. Besides constructors that pass their arguments
 * to the base and call SetEventInfo, it overrides ExecuteInternal. As a result, a run returns a
 * filled string list rather than the base's null Output.
 */
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;

namespace AlraBex.Entities.Test.BusinessTransactions
{	
	public class InitActionsSampleModelBusinessTransaction : InitActionsSampleModelBusinessTransactionGenerated
	{
		#region Constructor

		public InitActionsSampleModelBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
			: base(applicationInfo, sessionInfo, processInfo)
		{
			SetEventInfo();
		}

        public InitActionsSampleModelBusinessTransaction(BusinessTransaction parent)
            : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            SetEventInfo();
        }

		public InitActionsSampleModelBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
			: base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
		{
			SetEventInfo();			
		}
		
		#endregion
		#region Execute Method
		
		/// <summary>
		/// Replaces the base class's empty ExecuteInternal. Input is never read here, so a run
		/// works even with Input unset.
		/// </summary>
		protected override void ExecuteInternal()
		{
            Output = new InitActionsSampleModelBusinessTransactionOuput();



            // A fixed three-item list of "1", "2" and "3". Each run builds a new output and list,
            // so items never build up across runs.
            Output.SelectDataSource = new CustomList<string>(new string[] { "1", "2", "3" });

            
		}
		
		#endregion
	}
}
