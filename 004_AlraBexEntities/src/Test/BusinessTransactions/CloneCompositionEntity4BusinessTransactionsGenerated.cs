/*
 * Provides the GetAll and GetById query transactions for CloneCompositionEntity4, each as an
 * abstract generated class plus a concrete subclass that only adds constructors. A run flows from
 * the caller-assigned Input through ExecuteInternal into
 * CloneCompositionEntity4Generated.Repository, and the result lands in a newly created Output.
 * Both transactions default to a fixed AlraBex.Test name and a false billing flag. Each credits
 * its run through EventCreditManagementHelper when CreditQueueManagement is called.
 */
using System;
using System.Data.SqlClient;
using System.Transactions;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;

namespace AlraBex.Entities.Test.BusinessTransactions
{
    /// <summary>
    /// Abstract, so callers use the concrete class below, which inherits this execution and credit
    /// logic.
    /// </summary>
    public abstract class CloneCompositionEntity4GetAllBusinessTransactionGenerated : BusinessTransaction
    {
        public CloneCompositionEntity4GetAllBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("AlraBex.Test.CloneCompositionEntity4GetAll", applicationInfo, sessionInfo, processInfo, false)
        {
            SetEventInfo();
        }

        /// <summary>
        /// Overrides the default name and billing; because the credited event name is built from
        /// Name, a custom btName changes it too.
        /// </summary>
        public CloneCompositionEntity4GetAllBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }
        
        
        /// <summary>
        /// Has no default value; leaving it unset makes ExecuteInternal throw
        /// NullReferenceException when it reads GetAuditFields.
        /// </summary>
        public CloneCompositionEntity4GetAllBusinessTransactionInput Input { get; set; }
        public CloneCompositionEntity4GetAllBusinessTransactionOuput Output { get; set; }

        protected override void ExecuteInternal()
        {
            // Created before the query, so if the repository throws, Output already points at a
            // new output whose QueryResult is null.
            Output = new CloneCompositionEntity4GetAllBusinessTransactionOuput();
			
			Output.QueryResult = CloneCompositionEntity4Generated.Repository.GetAll(Input.GetAuditFields);

        }

        protected override void CreditQueueManagement()
        {
            // UniqueId is used as the detail only when CreditInfoDetail is null, empty or
            // whitespace; any other text, even a single character, is passed unchanged.
            EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(), GetCompanyCode(), GetUserCode(), Name + "Event", Name, String.IsNullOrWhiteSpace(CreditInfoDetail) ? UniqueId.ToString() : CreditInfoDetail);
        }
    }

    public class CloneCompositionEntity4GetAllBusinessTransaction : CloneCompositionEntity4GetAllBusinessTransactionGenerated
    {
        public CloneCompositionEntity4GetAllBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base(applicationInfo, sessionInfo, processInfo)
        {
            SetEventInfo();
        }

        /// <summary>
        /// Reuses a running transaction's context objects, so the child shares its application,
        /// session and process info; the parent's own name and billing flag are not carried over.
        /// </summary>
        public CloneCompositionEntity4GetAllBusinessTransaction(BusinessTransaction parent)
            : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
		{
            SetEventInfo();
	    }

        public CloneCompositionEntity4GetAllBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }
    }

    public class CloneCompositionEntity4GetAllBusinessTransactionInputGenerated
    {


        /// <summary>
        /// Passed straight to GetAll; nothing here turns a null into a default.
        /// </summary>
        public Boolean? GetAuditFields { get; set; }


    }
    public class CloneCompositionEntity4GetAllBusinessTransactionInput : CloneCompositionEntity4GetAllBusinessTransactionInputGenerated
    {
        
    }


    public class CloneCompositionEntity4GetAllBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
        /// <summary>
        /// Assigned only by ExecuteInternal; before a run it is null.
        /// </summary>
        public CustomList<CloneCompositionEntity4> QueryResult { get; set; }

    }
    public class CloneCompositionEntity4GetAllBusinessTransactionOuput : CloneCompositionEntity4GetAllBusinessTransactionOuputGenerated
    {
        
    }



    /// <summary>
    /// Key-lookup counterpart of GetAll, with the same constructor and credit pattern.
    /// </summary>
    public abstract class CloneCompositionEntity4GetByIdBusinessTransactionGenerated : BusinessTransaction
    {
        public CloneCompositionEntity4GetByIdBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("AlraBex.Test.CloneCompositionEntity4GetById", applicationInfo, sessionInfo, processInfo, false)
        {
            SetEventInfo();
        }

        public CloneCompositionEntity4GetByIdBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }
        
        
        public CloneCompositionEntity4GetByIdBusinessTransactionInput Input { get; set; }
        public CloneCompositionEntity4GetByIdBusinessTransactionOuput Output { get; set; }

        protected override void ExecuteInternal()
        {
            Output = new CloneCompositionEntity4GetByIdBusinessTransactionOuput();
			
			// Both Input values go to the repository unchanged, so an Id of 0 from an unset Input
			// is queried like any other key.
			Output.QueryResult = CloneCompositionEntity4Generated.Repository.GetById(Input.Id, Input.GetAuditFields);

        }

        protected override void CreditQueueManagement()
        {
            EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(), GetCompanyCode(), GetUserCode(), Name + "Event", Name, String.IsNullOrWhiteSpace(CreditInfoDetail) ? UniqueId.ToString() : CreditInfoDetail);
        }
    }

    public class CloneCompositionEntity4GetByIdBusinessTransaction : CloneCompositionEntity4GetByIdBusinessTransactionGenerated
    {
        public CloneCompositionEntity4GetByIdBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base(applicationInfo, sessionInfo, processInfo)
        {
            SetEventInfo();
        }

        /// <summary>
        /// Child-transaction constructor; a null parent throws NullReferenceException while the
        /// base arguments are read.
        /// </summary>
        public CloneCompositionEntity4GetByIdBusinessTransaction(BusinessTransaction parent)
            : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
		{
            SetEventInfo();
	    }

        public CloneCompositionEntity4GetByIdBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }
    }

    public class CloneCompositionEntity4GetByIdBusinessTransactionInputGenerated
    {

        public long Id { get; set; }

        public Boolean? GetAuditFields { get; set; }


    }
    public class CloneCompositionEntity4GetByIdBusinessTransactionInput : CloneCompositionEntity4GetByIdBusinessTransactionInputGenerated
    {
        
    }


    public class CloneCompositionEntity4GetByIdBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
        /// <summary>
        /// One entity, or whatever GetById returns for an Id with no match.
        /// </summary>
        public CloneCompositionEntity4 QueryResult { get; set; }

    }
    public class CloneCompositionEntity4GetByIdBusinessTransactionOuput : CloneCompositionEntity4GetByIdBusinessTransactionOuputGenerated
    {
        
    }




}
