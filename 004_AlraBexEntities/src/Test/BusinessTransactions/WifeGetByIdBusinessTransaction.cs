namespace AlraBex.Entities.Test.BusinessTransactions
{
    using Fenlalio.CommonLibrary.BusinessTransactions;
    using AlraBex.Entities.Test;

    /// <summary>
    /// This class contains the method, that will not be generated.
    /// Any modification made to the methods of this class will never be overwritten, 
    /// i.e. the next time this class is generated it will not do it.
    /// </summary>
    public class WifeGetByIdBusinessTransaction : WifeGetByIdBusinessTransactionGenerated
    {
        #region Constructors

        /// <summary>
        /// SetEventInfo runs after the base constructor has already called it.
        /// </summary>
        public WifeGetByIdBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base(applicationInfo, sessionInfo, processInfo)
        {
      SetEventInfo();
        }

        /// <summary>
        /// Inherits only the parent's context information, not its name or billing setting.
        /// </summary>
        public WifeGetByIdBusinessTransaction(BusinessTransaction parent)
            : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
      SetEventInfo();
        }

        public WifeGetByIdBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
      SetEventInfo();
        }

        #endregion Constructors
    }
}
