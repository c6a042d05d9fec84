/*
 * Concrete get-by-id transaction for Husband. Its base class fixes the name, looks up the record
 * for Input.Id and credits an event. This class only adds constructors, and each passes its
 * arguments to the base and calls SetEventInfo, which the base constructor has already run once.
 */
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;

namespace AlraBex.Entities.Test.BusinessTransactions
{	
	public class HusbandGetByIdBusinessTransaction : HusbandGetByIdBusinessTransactionGenerated
	{
		#region Constructor

		public HusbandGetByIdBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
			: base(applicationInfo, sessionInfo, processInfo)
		{
			SetEventInfo();
		}

        /// <summary>
        /// A null parent throws NullReferenceException as soon as its properties are read.
        /// </summary>
        public HusbandGetByIdBusinessTransaction(BusinessTransaction parent)
            : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            SetEventInfo();
        }

		public HusbandGetByIdBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
			: base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
		{
			SetEventInfo();			
		}
		
		#endregion
	}
}
