using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Collections;
using NextWay.CommonBusiness.Entities;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.ReferenceData.Entities.Client;


namespace AlraBex.Entities.Test.BusinessTransactions
{
    public class InitViewModelTestsModelBusinessTransaction : InitViewModelTestsModelBusinessTransactionGenerated
    {
        #region CONSTRUCTORS
        
        /// <summary>
        /// Constructor Usage :
        /// Generally Used for Controller BusinessTransactions
        /// </summary>
        /// <param name="applicationInfo">The ApplicationInfo object containing Application specific information.</param>
        /// <param name="sessionInfo">The SessionInfo object containing the Session context in which the Process is running.</param>
        /// <param name="processInfo">The Processinfo object containing the Business Process context in which the BT is running.</param>
       public InitViewModelTestsModelBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base (applicationInfo, sessionInfo, processInfo)
        {
            // SetEventInfo runs here and again in every base constructor shown, so each
            // construction calls it at least twice; it must tolerate repeated calls.
            base.SetEventInfo();
        }

       /// <summary>
       /// Constructor Usage : 
       /// Generally Used for Controller BusinessTransactions
       /// </summary>
       /// <param name="parent">The BT's parent Businesstransaction , it passes down application info, processinfo and sessionInfo references to the child BTs</param>
       public InitViewModelTestsModelBusinessTransaction(BusinessTransaction parent)
           : base (parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            // The child shares the parent's application, session and process objects rather than
            // getting its own.
            base.SetEventInfo();   
        }
        
        #endregion

        #region Adhoc BT Constructors

        /// <summary>
        /// Unlike the other constructors, this one lets the caller choose the transaction name and
        /// whether it is billable.
        /// </summary>
        public InitViewModelTestsModelBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            base.SetEventInfo();
        }
        
        #endregion
    }
}
