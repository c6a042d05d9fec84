/*
 * Defines only the GetAll query transaction for CompositionEntity1. The abstract generated class
 * holds execution and crediting, and the concrete subclass supplies constructors, including one
 * that runs under a parent transaction's context. Execution reads Input.GetAuditFields, asks
 * CompositionEntity1Generated.Repository for the entities and stores the list in a new Output.
 */
using System;
using System.Data.SqlClient;
using System.Transactions;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;

namespace AlraBex.Entities.Test.BusinessTransactions
{
    public abstract class CompositionEntity1GetAllBusinessTransactionGenerated : BusinessTransaction
    {
        public CompositionEntity1GetAllBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("AlraBex.Test.CompositionEntity1GetAll", applicationInfo, sessionInfo, processInfo, false)
        {
            SetEventInfo();
        }

        public CompositionEntity1GetAllBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }
        
        
        /// <summary>
        /// Has to be set before ExecuteInternal, which reads it without a null check.
        /// </summary>
        public CompositionEntity1GetAllBusinessTransactionInput Input { get; set; }
        public CompositionEntity1GetAllBusinessTransactionOuput Output { get; set; }

        protected override void ExecuteInternal()
        {
            // Because Output is new on each run, a failed repository call leaves a null
            // QueryResult rather than the previous run's list.
            Output = new CompositionEntity1GetAllBusinessTransactionOuput();
			
			Output.QueryResult = CompositionEntity1Generated.Repository.GetAll(Input.GetAuditFields);

        }

        protected override void CreditQueueManagement()
        {
            // Name plus "Event" is the event name; a whitespace-only CreditInfoDetail is replaced
            // by UniqueId.ToString().
            EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(), GetCompanyCode(), GetUserCode(), Name + "Event", Name, String.IsNullOrWhiteSpace(CreditInfoDetail) ? UniqueId.ToString() : CreditInfoDetail);
        }
    }

    public class CompositionEntity1GetAllBusinessTransaction : CompositionEntity1GetAllBusinessTransactionGenerated
    {
        public CompositionEntity1GetAllBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base(applicationInfo, sessionInfo, processInfo)
        {
            SetEventInfo();
        }

        /// <summary>
        /// Takes only the parent's three context objects; the parent's name and billing flag are
        /// not used.
        /// </summary>
        public CompositionEntity1GetAllBusinessTransaction(BusinessTransaction parent)
            : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
		{
            SetEventInfo();
	    }

        /// <summary>
        /// For a different name or billing setting; the credit event name then derives from btName.
        /// </summary>
        public CompositionEntity1GetAllBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }
    }

    public class CompositionEntity1GetAllBusinessTransactionInputGenerated
    {


        /// <summary>
        /// Nullable audit flag handed to GetAll as is.
        /// </summary>
        public Boolean? GetAuditFields { get; set; }


    }
    public class CompositionEntity1GetAllBusinessTransactionInput : CompositionEntity1GetAllBusinessTransactionInputGenerated
    {
        
    }


    public class CompositionEntity1GetAllBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
        public CustomList<CompositionEntity1> QueryResult { get; set; }

    }
    public class CompositionEntity1GetAllBusinessTransactionOuput : CompositionEntity1GetAllBusinessTransactionOuputGenerated
    {
        
    }




}
