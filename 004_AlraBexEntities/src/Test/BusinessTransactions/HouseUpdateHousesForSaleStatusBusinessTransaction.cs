/*
 * Gives the generated HouseUpdateHousesForSaleStatus transaction three constructors, one taking
 * explicit context, one taking a parent transaction and one taking a name and billing flag. In
 * each, the base constructor runs before SetEventInfo is called.
 */
namespace AlraBex.Entities.Test.BusinessTransactions
{
    using Fenlalio.CommonLibrary.BusinessTransactions;
	
	/// <summary>
	/// Business transaction HouseUpdateHousesForSaleStatus.
	/// </summary>
    public class HouseUpdateHousesForSaleStatusBusinessTransaction : HouseUpdateHousesForSaleStatusBusinessTransactionGenerated
    {
        #region Constructor
        /// <summary>
        /// Defaults to the name "AlraBex.Test.HouseUpdateHousesForSaleStatus" with billing
        /// off.
        /// </summary>
        public HouseUpdateHousesForSaleStatusBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base(applicationInfo,sessionInfo,processInfo)
        {
            SetEventInfo();
        }
        
        /// <summary>
        /// Runs inside the parent's application, session and process context and uses the
        /// three-argument base, so name and billing match the first constructor. A null parent
        /// throws NullReferenceException before the base starts.
        /// </summary>
        public HouseUpdateHousesForSaleStatusBusinessTransaction(BusinessTransaction parent) : base(parent.ApplicationInfo,parent.SessionInfo,parent.ProcessInfo)
        {
            SetEventInfo();
        }
        
        /// <summary>
        /// Use this constructor when a name or billing setting other than the default is needed.
        /// </summary>
        public HouseUpdateHousesForSaleStatusBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }
        #endregion
    }
}
