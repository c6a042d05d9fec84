/*
 * Lets the generated GrandChildListEntityGetById transaction be built from explicit context, from
 * a parent transaction, or with a chosen name and billing flag. Each constructor runs its base
 * constructor first and only then calls SetEventInfo.
 */
namespace AlraBex.Entities.Test.BusinessTransactions
{
    using Fenlalio.CommonLibrary.BusinessTransactions;
	
	/// <summary>
	/// Business transaction GrandChildListEntityGetById.
	/// </summary>
    public class GrandChildListEntityGetByIdBusinessTransaction : GrandChildListEntityGetByIdBusinessTransactionGenerated
    {
        #region Constructor
        /// <summary>
        /// Passes no name, so the generated base registers the transaction as
        /// "AlraBex.Test.GrandChildListEntityGetById" and not billable.
        /// </summary>
        public GrandChildListEntityGetByIdBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base(applicationInfo,sessionInfo,processInfo)
        {
            SetEventInfo();
        }
        
        /// <summary>
        /// Reuses the parent's application, session and process info through the three-argument
        /// base, so name and billing follow that constructor. A null parent throws
        /// NullReferenceException before the base runs.
        /// </summary>
        public GrandChildListEntityGetByIdBusinessTransaction(BusinessTransaction parent) : base(parent.ApplicationInfo,parent.SessionInfo,parent.ProcessInfo)
        {
            SetEventInfo();
        }
        
        /// <summary>
        /// Name and billing flag pass to the base unchanged, and no default is applied here.
        /// </summary>
        public GrandChildListEntityGetByIdBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }
        #endregion
    }
}
