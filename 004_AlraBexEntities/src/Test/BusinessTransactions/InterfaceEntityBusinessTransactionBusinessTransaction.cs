using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Exceptions;
//*****DO NOT CHANGE THE NAMESPACE DECLARATION FORMAT. SHOULD ALWAYS BE -> <ESERVICE_NAME>.Entities<NAMESPACE_SUFFIX>

namespace AlraBex.Entities.Test.BusinessTransactions
{
    /// <summary>
    /// This is the only transaction shown whose logic lives in the hand-written class. The
    /// generated base declares no ExecuteInternal.
    /// </summary>
    public class InterfaceEntityBusinessTransactionBusinessTransaction : InterfaceEntityBusinessTransactionBusinessTransactionGenerated
    {
        #region CONSTRUCTORS
        
        /// <summary>
        /// Constructor Usage :
        /// Generally Used for Controller BusinessTransactions
        /// </summary>
        /// <param name="applicationInfo">The ApplicationInfo object containing Application specific information.</param>
        /// <param name="sessionInfo">The SessionInfo object containing the Session context in which the Process is running.</param>
        /// <param name="processInfo">The Processinfo object containing the Business Process context in which the BT is running.</param>
       public InterfaceEntityBusinessTransactionBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base (applicationInfo, sessionInfo, processInfo)
        {
            base.SetEventInfo();
        }

       /// <summary>
       /// Constructor Usage : 
       /// Generally Used for Controller BusinessTransactions
       /// </summary>
       /// <param name="parent">The BT's parent Businesstransaction , it passes down application info, processinfo and sessionInfo references to the child BTs</param>
       public InterfaceEntityBusinessTransactionBusinessTransaction(BusinessTransaction parent)
           : base (parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            base.SetEventInfo();   
        }
        
        #endregion

        #region Adhoc BT Constructors

        /// <summary>
        /// btName also names the credited event.
        /// </summary>
        public InterfaceEntityBusinessTransactionBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            base.SetEventInfo();
        }
        
        #endregion
        /// <summary>
        /// Implement BusinessTransaction logic in this method.
        /// </summary>
        protected override void ExecuteInternal()
        {
			// The fixed values 80, "OutputDummyEntity" and "OutputDummyUniqueIdentifier" let a
			// test recognise that the output came from this run.
			var dummyEntity = new CloneBaseEntity()
			{
                Id = 80,
				Name = "OutputDummyEntity",
				UniqueIdentifier = "OutputDummyUniqueIdentifier"
			};
			// The input entity is added by reference, not copied, and a null InputCloneEntity is
			// added as-is. If Input itself is null, this line throws NullReferenceException.
			dummyEntity.Agg.Add(Input.InputCloneEntity);
            // Output is replaced on each run, so results from earlier runs are not kept.
            Output = new InterfaceEntityBusinessTransactionBusinessTransactionOuput();
			Output.OutputCloneEntity = dummyEntity;
        }
    }
}
