/*
 * Reports who is running the operation and for which company, read from the current
 * BusinessTransaction context rather than from any input. ExecuteInternal copies
 * CurrentContext.ResponsibleUser and CurrentContext.LoginCompanyCode into a fresh Output.
 * CreditQueueManagement then reports the call under Name plus "Event". Its Input type declares no
 * members, so nothing a caller sets on Input affects the result.
 */
using NextWay.CommonBusiness.Entities;
using Fenlalio.CommonLibrary.Collections;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;
using System.Transactions;
using Fenlalio.ReferenceData.Entities;
using Fenlalio.CommonLibrary.BusinessTransactions;

namespace AlraBex.Entities.Test.BusinessTransactions
{
	public abstract class SampleBusinessTransactionWithServiceImplementationMethodBusinessTransactionGenerated : BusinessTransaction
	{
		/// <summary>
		/// Uses the fixed name
		/// "AlraBex.Test.SampleBusinessTransactionWithServiceImplementationMethod" and passes
		/// false for isBillable, so this path always builds a non-billable operation.
		/// </summary>
		public SampleBusinessTransactionWithServiceImplementationMethodBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
			: base("AlraBex.Test.SampleBusinessTransactionWithServiceImplementationMethod", applicationInfo, sessionInfo, processInfo, false)
		{
			SetEventInfo();
		}

		public SampleBusinessTransactionWithServiceImplementationMethodBusinessTransactionGenerated(string btName,
            ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable):
			base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
		{
			SetEventInfo();
		}

		public SampleBusinessTransactionWithServiceImplementationMethodBusinessTransactionInput Input { get; set; }
		public SampleBusinessTransactionWithServiceImplementationMethodBusinessTransactionOuput Output { get; set; }
        
        /// <summary>
        /// Reads the static BusinessTransaction.CurrentContext instead of Input, so the result
        /// depends on the context in effect when the operation runs; Input may even be null. Output
        /// is recreated on every run, so values from an earlier run are replaced.
        /// </summary>
        protected override void ExecuteInternal()
		{
			Output = new SampleBusinessTransactionWithServiceImplementationMethodBusinessTransactionOuput();

			Output.UserName = BusinessTransaction.CurrentContext.ResponsibleUser;
			Output.CompanyCode = BusinessTransaction.CurrentContext.LoginCompanyCode;
		}


        /// <summary>
        /// If Name is "AlraBex.Test.SampleBusinessTransactionWithServiceImplementationMethod", the
        /// event is that text with "Event" appended. The detail is CreditInfoDetail, or UniqueId's
        /// string when CreditInfoDetail is null, empty or whitespace.
        /// </summary>
        protected override void CreditQueueManagement()
		{
			EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(), 
			    GetCompanyCode(), GetUserCode(), Name + "Event", Name, 
				string.IsNullOrWhiteSpace(CreditInfoDetail) ? UniqueId.ToString() : CreditInfoDetail);
		}
	}

	
	/// <summary>
	/// Only constructors are added here; each calls SetEventInfo again after the base constructor's
	/// call.
	/// </summary>
	public class SampleBusinessTransactionWithServiceImplementationMethodBusinessTransaction : SampleBusinessTransactionWithServiceImplementationMethodBusinessTransactionGenerated
	{
		public SampleBusinessTransactionWithServiceImplementationMethodBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
			: base(applicationInfo, sessionInfo, processInfo)
		{
			SetEventInfo();
		}

		/// <summary>
		/// A null parent throws NullReferenceException while its ApplicationInfo is read, before
		/// the base constructor runs.
		/// </summary>
		public SampleBusinessTransactionWithServiceImplementationMethodBusinessTransaction(BusinessTransaction parent)
			: base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
		{
			SetEventInfo();
		}

		public SampleBusinessTransactionWithServiceImplementationMethodBusinessTransaction(string btName, ApplicationInfo applicationInfo, 
		    SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : 
			base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
		{
			SetEventInfo();
		}


	}

    
	/// <summary>
	/// Declares no members; ExecuteInternal never reads Input.
	/// </summary>
	public class SampleBusinessTransactionWithServiceImplementationMethodBusinessTransactionInputGenerated
    {
    }
    
	public class SampleBusinessTransactionWithServiceImplementationMethodBusinessTransactionInput : SampleBusinessTransactionWithServiceImplementationMethodBusinessTransactionInputGenerated
    {
    }

    /// <summary>
    /// Both values are copied from CurrentContext by ExecuteInternal and stay null until it runs.
    /// </summary>
    public class SampleBusinessTransactionWithServiceImplementationMethodBusinessTransactionOuputGenerated: BusinessTransactionOutput
	{
		public string UserName { get; set; }

		public string CompanyCode { get; set; }

    }
    
	public class SampleBusinessTransactionWithServiceImplementationMethodBusinessTransactionOuput : SampleBusinessTransactionWithServiceImplementationMethodBusinessTransactionOuputGenerated
    {
    }
	

}
