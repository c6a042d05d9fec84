namespace AlraBex.Entities.Test.BusinessTransactions
{
    using Fenlalio.CommonLibrary.BusinessTransactions;
    using AlraBex.Entities.Test;

    /// <summary>
    /// This class contains the method, that will not be generated.
    /// Any modification made to the methods of this class will never be overwritten, 
    /// i.e. the next time this class is generated it will not do it.
    /// </summary>
    public class ValidationEntityGetByIdBusinessTransaction : ValidationEntityGetByIdBusinessTransactionGenerated
    {
        #region Constructors

        /// <summary>
        /// SetEventInfo runs here a second time, after the base constructor.
        /// </summary>
        public ValidationEntityGetByIdBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base(applicationInfo, sessionInfo, processInfo)
        {
      SetEventInfo();
        }

        /// <summary>
        /// Reuses the parent's application, session and process info, but registers under the
        /// default name with billing off.
        /// </summary>
        public ValidationEntityGetByIdBusinessTransaction(BusinessTransaction parent)
            : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
      SetEventInfo();
        }

        public ValidationEntityGetByIdBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
      SetEventInfo();
        }

        #endregion Constructors
    }
}
