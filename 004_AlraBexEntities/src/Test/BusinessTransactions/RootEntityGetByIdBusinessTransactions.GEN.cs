/*
 * Reads one RootEntity by key and charges a credit event for the call. A caller fills Input.Id
 * and, optionally, Input.GetAuditFields. ExecuteInternal forwards both to
 * RootEntityGenerated.Repository.GetById and stores the single entity it returns in a newly
 * created Output. CreditQueueManagement reports the call under Name plus "Event". The abstract
 * generated class holds the behavior; the concrete class only adds constructors, including one
 * that builds the operation from a parent.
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
	public abstract class RootEntityGetByIdBusinessTransactionGenerated : BusinessTransaction
	{
		/// <summary>
		/// Uses the fixed name "AlraBex.Test.RootEntityGetById" and passes false for
		/// isBillable, so this path always builds a non-billable operation.
		/// </summary>
		public RootEntityGetByIdBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
			: base("AlraBex.Test.RootEntityGetById", applicationInfo, sessionInfo, processInfo, false)
		{
			SetEventInfo();
		}

		public RootEntityGetByIdBusinessTransactionGenerated(string btName,
            ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable):
			base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
		{
			SetEventInfo();
		}

		public RootEntityGetByIdBusinessTransactionInput Input { get; set; }
		public RootEntityGetByIdBusinessTransactionOuput Output { get; set; }
        
        /// <summary>
        /// Output is recreated on every run before the lookup, so a run that throws from GetById
        /// leaves QueryResult null rather than an earlier entity. A null Input throws
        /// NullReferenceException when Id is read.
        /// </summary>
        protected override void ExecuteInternal()
		{
			Output = new RootEntityGetByIdBusinessTransactionOuput();

            Output.QueryResult = RootEntityGenerated.Repository.GetById(Input.Id, Input.GetAuditFields);
		}


        /// <summary>
        /// When CreditInfoDetail is null, empty or whitespace, UniqueId is sent as the detail, for
        /// example "AlraBex.Test.RootEntityGetByIdEvent" with the operation's UniqueId.
        /// </summary>
        protected override void CreditQueueManagement()
		{
			EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(), 
			    GetCompanyCode(), GetUserCode(), Name + "Event", Name, 
				string.IsNullOrWhiteSpace(CreditInfoDetail) ? UniqueId.ToString() : CreditInfoDetail);
		}
	}

	
	/// <summary>
	/// Its constructor bodies repeat the SetEventInfo call that the base constructor has already
	/// made, so SetEventInfo runs twice per construction.
	/// </summary>
	public class RootEntityGetByIdBusinessTransaction : RootEntityGetByIdBusinessTransactionGenerated
	{
		public RootEntityGetByIdBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
			: base(applicationInfo, sessionInfo, processInfo)
		{
			SetEventInfo();
		}

		/// <summary>
		/// Takes the parent's ApplicationInfo, SessionInfo and ProcessInfo but not its name or
		/// billing flag; the fixed non-billable name applies. A null parent throws
		/// NullReferenceException.
		/// </summary>
		public RootEntityGetByIdBusinessTransaction(BusinessTransaction parent)
			: base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
		{
			SetEventInfo();
		}

		public RootEntityGetByIdBusinessTransaction(string btName, ApplicationInfo applicationInfo, 
		    SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : 
			base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
		{
			SetEventInfo();
		}


	}

    
	public class RootEntityGetByIdBusinessTransactionInputGenerated
    {
		/// <summary>
		/// A non-nullable long, so an Input whose Id was never set sends 0 to GetById.
		/// </summary>
		public long Id { get; set; }

		public bool? GetAuditFields { get; set; }

    }
    
	public class RootEntityGetByIdBusinessTransactionInput : RootEntityGetByIdBusinessTransactionInputGenerated
    {
    }

    public class RootEntityGetByIdBusinessTransactionOuputGenerated: BusinessTransactionOutput
	{
		/// <summary>
		/// One entity, not a list. This property holds whatever GetById returns.
		/// </summary>
		public RootEntity QueryResult { get; set; }

    }
    
	public class RootEntityGetByIdBusinessTransactionOuput : RootEntityGetByIdBusinessTransactionOuputGenerated
    {
    }
	

}
