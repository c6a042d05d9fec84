/*
 * Looks up a single RootEntityWithSingleComposition by Id and charges a credit event for the
 * lookup. Input.Id and Input.GetAuditFields go straight to
 * RootEntityWithSingleCompositionGenerated.Repository.GetById. The entity returned is stored in a
 * fresh Output. CreditQueueManagement reports the call with an event name of Name plus "Event".
 * Its detail is CreditInfoDetail, or UniqueId when that text is blank. The abstract generated
 * class carries the logic, and the concrete class only adds constructors.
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
	public abstract class RootEntityWithSingleCompositionGetByIdBusinessTransactionGenerated : BusinessTransaction
	{
		/// <summary>
		/// Uses the fixed name "AlraBex.Test.RootEntityWithSingleCompositionGetById" and
		/// passes false for isBillable, so this path always builds a non-billable operation.
		/// </summary>
		public RootEntityWithSingleCompositionGetByIdBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
			: base("AlraBex.Test.RootEntityWithSingleCompositionGetById", applicationInfo, sessionInfo, processInfo, false)
		{
			SetEventInfo();
		}

		public RootEntityWithSingleCompositionGetByIdBusinessTransactionGenerated(string btName,
            ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable):
			base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
		{
			SetEventInfo();
		}

		public RootEntityWithSingleCompositionGetByIdBusinessTransactionInput Input { get; set; }
		public RootEntityWithSingleCompositionGetByIdBusinessTransactionOuput Output { get; set; }
        
        /// <summary>
        /// A fresh Output replaces any earlier one before the lookup, so an exception from GetById
        /// leaves QueryResult null. A null Input throws NullReferenceException at the Id read.
        /// </summary>
        protected override void ExecuteInternal()
		{
			Output = new RootEntityWithSingleCompositionGetByIdBusinessTransactionOuput();

            Output.QueryResult = RootEntityWithSingleCompositionGenerated.Repository.GetById(Input.Id, Input.GetAuditFields);
		}


        /// <summary>
        /// If Name is "AlraBex.Test.RootEntityWithSingleCompositionGetById" and CreditInfoDetail is
        /// "  ", the event is "AlraBex.Test.RootEntityWithSingleCompositionGetByIdEvent" with
        /// UniqueId's string as the detail.
        /// </summary>
        protected override void CreditQueueManagement()
		{
			EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(), 
			    GetCompanyCode(), GetUserCode(), Name + "Event", Name, 
				string.IsNullOrWhiteSpace(CreditInfoDetail) ? UniqueId.ToString() : CreditInfoDetail);
		}
	}

	
	public class RootEntityWithSingleCompositionGetByIdBusinessTransaction : RootEntityWithSingleCompositionGetByIdBusinessTransactionGenerated
	{
		public RootEntityWithSingleCompositionGetByIdBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
			: base(applicationInfo, sessionInfo, processInfo)
		{
			SetEventInfo();
		}

		/// <summary>
		/// Builds from a parent's ApplicationInfo, SessionInfo and ProcessInfo under the fixed name
		/// and the non-billable flag. A null parent throws NullReferenceException.
		/// </summary>
		public RootEntityWithSingleCompositionGetByIdBusinessTransaction(BusinessTransaction parent)
			: base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
		{
			SetEventInfo();
		}

		public RootEntityWithSingleCompositionGetByIdBusinessTransaction(string btName, ApplicationInfo applicationInfo, 
		    SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : 
			base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
		{
			SetEventInfo();
		}


	}

    
	public class RootEntityWithSingleCompositionGetByIdBusinessTransactionInputGenerated
    {
		/// <summary>
		/// Defaults to 0 when never set, and that 0 is still passed to GetById.
		/// </summary>
		public long Id { get; set; }

		/// <summary>
		/// Forwarded unchanged, including null.
		/// </summary>
		public bool? GetAuditFields { get; set; }

    }
    
	public class RootEntityWithSingleCompositionGetByIdBusinessTransactionInput : RootEntityWithSingleCompositionGetByIdBusinessTransactionInputGenerated
    {
    }

    public class RootEntityWithSingleCompositionGetByIdBusinessTransactionOuputGenerated: BusinessTransactionOutput
	{
		public RootEntityWithSingleComposition QueryResult { get; set; }

    }
    
	public class RootEntityWithSingleCompositionGetByIdBusinessTransactionOuput : RootEntityWithSingleCompositionGetByIdBusinessTransactionOuputGenerated
    {
    }
	

}
