/*
 * Wraps the generated HierarchicalEntityGetAll transaction with three constructors. All of them
 * hand application, session and process context to a base constructor and then call SetEventInfo,
 * so that call always follows complete base construction.
 */
namespace AlraBex.Entities.Test.BusinessTransactions
{
    using Fenlalio.CommonLibrary.BusinessTransactions;
	
	/// <summary>
	/// Business transaction HierarchicalEntityGetAll.
	/// </summary>
    public class HierarchicalEntityGetAllBusinessTransaction : HierarchicalEntityGetAllBusinessTransactionGenerated
    {
        #region Constructor
        /// <summary>
        /// Passes no name, so the base registers "AlraBex.Test.HierarchicalEntityGetAll" and
        /// not billable.
        /// </summary>
        public HierarchicalEntityGetAllBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base(applicationInfo,sessionInfo,processInfo)
        {
            SetEventInfo();
        }
        
        /// <summary>
        /// A child built this way shares the parent's three context objects and gets the same name
        /// and billing as the first constructor. The parent must not be null, because its
        /// properties are read while the base arguments are evaluated.
        /// </summary>
        public HierarchicalEntityGetAllBusinessTransaction(BusinessTransaction parent) : base(parent.ApplicationInfo,parent.SessionInfo,parent.ProcessInfo)
        {
            SetEventInfo();
        }
        
        /// <summary>
        /// Lets the caller override the default name and billing flag, which go straight to the
        /// base.
        /// </summary>
        public HierarchicalEntityGetAllBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }
        #endregion
    }
}
