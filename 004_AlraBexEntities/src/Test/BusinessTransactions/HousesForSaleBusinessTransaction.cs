/*
 * Provides three ways to construct the generated HousesForSale transaction: from explicit context,
 * from a parent transaction, or from a name and billing flag. Each calls SetEventInfo once its
 * base constructor has run.
 */
namespace AlraBex.Entities.Test.BusinessTransactions
{
    using Fenlalio.CommonLibrary.BusinessTransactions;
	
	/// <summary>
	/// Business transaction HousesForSale.
	/// </summary>
    public class HousesForSaleBusinessTransaction : HousesForSaleBusinessTransactionGenerated
    {
        #region Constructor
        /// <summary>
        /// Defaults to the name "AlraBex.Test.HousesForSale" with billing off.
        /// </summary>
        public HousesForSaleBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base(applicationInfo,sessionInfo,processInfo)
        {
            SetEventInfo();
        }
        
        /// <summary>
        /// Shares the parent's three context objects and keeps the default name and billing.
        /// Passing a null parent throws NullReferenceException while the base arguments are being
        /// read.
        /// </summary>
        public HousesForSaleBusinessTransaction(BusinessTransaction parent) : base(parent.ApplicationInfo,parent.SessionInfo,parent.ProcessInfo)
        {
            SetEventInfo();
        }
        
        /// <summary>
        /// Name and billing flag go to the base unchanged.
        /// </summary>
        public HousesForSaleBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }
        #endregion
    }
}
