/*
 * Concrete InTableSegmentationJoin create, update and delete transaction. The constructors only
 * decide the name and billing flag through the base, then call SetEventInfo. The actual save and
 * output logic sits in the abstract generated base class.
 */
using System;
using System.Data.Common;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;

namespace AlraBex.Entities.Test.BusinessTransactions
{
	/// <summary>
    /// The Create/Update/Delete Business Transaction
    /// </summary>
    public partial class CUDInTableSegmentationJoinBusinessTransaction : CUDInTableSegmentationJoinBusinessTransactionGenerated
    {
        #region Constructors
        #region Custom code
        /// <summary>
        /// This keeps the default name "AlraBex.Test.CUDInTableSegmentationJoin" and is not
        /// billable.
        /// </summary>
        public CUDInTableSegmentationJoinBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base(applicationInfo, sessionInfo, processInfo)
        {
			this.SetEventInfo();
        }

        /// <summary>
        /// Takes application, session and process info from the parent, but not its name or billing
        /// flag. The default name and a non-billable flag therefore apply. A null parent throws in
        /// the base initializer.
        /// </summary>
        public CUDInTableSegmentationJoinBusinessTransaction(BusinessTransaction parent) 
            : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
		{
			this.SetEventInfo();
        }

        /// <summary>
        /// Name and billing flag come straight from the caller.
        /// </summary>
        public CUDInTableSegmentationJoinBusinessTransaction(String btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
			this.SetEventInfo();
        }
        #endregion Custom code
        #endregion		
    }
}
