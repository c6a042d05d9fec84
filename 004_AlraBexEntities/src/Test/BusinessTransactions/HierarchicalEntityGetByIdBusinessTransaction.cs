/*
 * Exposes three ways to create the generated HierarchicalEntityGetById transaction: from explicit
 * context, from a parent transaction, or from a name, context and billing flag. Every path ends
 * with SetEventInfo after its base constructor has run.
 */
namespace AlraBex.Entities.Test.BusinessTransactions
{
    using Fenlalio.CommonLibrary.BusinessTransactions;
	
	/// <summary>
	/// Business transaction HierarchicalEntityGetById.
	/// </summary>
    public class HierarchicalEntityGetByIdBusinessTransaction : HierarchicalEntityGetByIdBusinessTransactionGenerated
    {
        #region Constructor
        /// <summary>
        /// Passes no name, so the base registers "AlraBex.Test.HierarchicalEntityGetById" and
        /// not billable.
        /// </summary>
        public HierarchicalEntityGetByIdBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base(applicationInfo,sessionInfo,processInfo)
        {
            SetEventInfo();
        }
        
        /// <summary>
        /// Copies nothing itself and passes the parent's ApplicationInfo, SessionInfo and
        /// ProcessInfo to the three-argument base. Reading these throws NullReferenceException if
        /// the parent is null.
        /// </summary>
        public HierarchicalEntityGetByIdBusinessTransaction(BusinessTransaction parent) : base(parent.ApplicationInfo,parent.SessionInfo,parent.ProcessInfo)
        {
            SetEventInfo();
        }
        
        /// <summary>
        /// The only constructor where the caller chooses the transaction name and whether it is
        /// billable.
        /// </summary>
        public HierarchicalEntityGetByIdBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }
        #endregion
    }
}
