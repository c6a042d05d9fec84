using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Common;


namespace AlraBex.Entities.Test.BusinessTransactions
{
    /// <summary>
    /// Without the ad hoc constructor, the name is "AlraBex.Test.JoinEntityGetAll" and the
    /// transaction is not billable.
    /// </summary>
    public class JoinEntityGetAllBusinessTransaction : JoinEntityGetAllBusinessTransactionGenerated
    {
        #region CONSTRUCTORS
        
        /// <summary>
        /// Constructor Usage :
        /// Generally Used for Controller BusinessTransactions
        /// </summary>
        /// <param name="applicationInfo">The ApplicationInfo object containing Application specific information.</param>
        /// <param name="sessionInfo">The SessionInfo object containing the Session context in which the Process is running.</param>
        /// <param name="processInfo">The Processinfo object containing the Business Process context in which the BT is running.</param>
       public JoinEntityGetAllBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base (applicationInfo, sessionInfo, processInfo)
        {
            base.SetEventInfo();
        }

       /// <summary>
       /// Constructor Usage : 
       /// Generally Used for Controller BusinessTransactions
       /// </summary>
       /// <param name="parent">The BT's parent Businesstransaction , it passes down application info, processinfo and sessionInfo references to the child BTs</param>
       public JoinEntityGetAllBusinessTransaction(BusinessTransaction parent)
           : base (parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            base.SetEventInfo();   
        }
        
        #endregion

        #region Adhoc BT Constructors

        /// <summary>
        /// btName also becomes the credited event name.
        /// </summary>
        public JoinEntityGetAllBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            base.SetEventInfo();
        }
        
        #endregion
    }
}
