/*
 * Adds three constructors to the generated HouseGetById transaction, taking context directly, from
 * a parent transaction, or with a name and billing flag. Every one calls SetEventInfo only after
 * its base constructor completes.
 */
namespace AlraBex.Entities.Test.BusinessTransactions
{
    using Fenlalio.CommonLibrary.BusinessTransactions;
	
	/// <summary>
	/// Business transaction HouseGetById.
	/// </summary>
    public class HouseGetByIdBusinessTransaction : HouseGetByIdBusinessTransactionGenerated
    {
        #region Constructor
        /// <summary>
        /// Defaults to the name "AlraBex.Test.HouseGetById" with billing off.
        /// </summary>
        public HouseGetByIdBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base(applicationInfo,sessionInfo,processInfo)
        {
            SetEventInfo();
        }
        
        /// <summary>
        /// Inherits the parent's context through the three-argument base, so the default name and
        /// billing apply. The parent must be non-null, or reading its properties throws.
        /// </summary>
        public HouseGetByIdBusinessTransaction(BusinessTransaction parent) : base(parent.ApplicationInfo,parent.SessionInfo,parent.ProcessInfo)
        {
            SetEventInfo();
        }
        
        /// <summary>
        /// Caller-chosen name and billing flag reach the base unchanged.
        /// </summary>
        public HouseGetByIdBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }
        #endregion
    }
}
