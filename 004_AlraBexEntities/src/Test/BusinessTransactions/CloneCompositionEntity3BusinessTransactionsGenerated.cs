/*
 * Defines two query business transactions over CloneCompositionEntity3: one returns a CustomList
 * of entities and the other returns a single entity for a long Id. Each abstract generated class
 * fixes a default transaction name and passes false for isBillable. Its concrete subclass only
 * adds constructors, including one that borrows a parent transaction's context. The caller assigns
 * Input before a run. ExecuteInternal then creates a fresh Output and fills QueryResult from
 * CloneCompositionEntity3Generated.Repository.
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
    /// Abstract GetAll base; every constructor path ends by calling SetEventInfo, and callers
    /// create the concrete subclass below.
    /// </summary>
    public abstract class CloneCompositionEntity3GetAllBusinessTransactionGenerated : BusinessTransaction
    {
        /// <summary>
        /// Uses a fixed transaction name and passes false for isBillable, so instances built
        /// through this constructor are not billable.
        /// </summary>
        public CloneCompositionEntity3GetAllBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("AlraBex.Test.CloneCompositionEntity3GetAll", applicationInfo, sessionInfo, processInfo, false)
        {
            SetEventInfo();
        }

        /// <summary>
        /// Lets a subclass pick its own name and billing flag; Name then follows btName, so a
        /// btName of "Custom.Read" would be credited as "Custom.ReadEvent".
        /// </summary>
        public CloneCompositionEntity3GetAllBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            // The concrete subclass calls SetEventInfo again in its own body, so for those
            // instances it runs twice.
            SetEventInfo();
        }
        
        
        /// <summary>
        /// Must be set before execution: ExecuteInternal reads Input.GetAuditFields with no null
        /// check, so a null Input ends in a NullReferenceException.
        /// </summary>
        public CloneCompositionEntity3GetAllBusinessTransactionInput Input { get; set; }
        /// <summary>
        /// Replaced on each run; a reference kept from an earlier run still points at the old
        /// output and its old list.
        /// </summary>
        public CloneCompositionEntity3GetAllBusinessTransactionOuput Output { get; set; }

        protected override void ExecuteInternal()
        {
            Output = new CloneCompositionEntity3GetAllBusinessTransactionOuput();
			
			// GetAuditFields goes to the repository as is, including null when the caller never
			// set it.
			Output.QueryResult = CloneCompositionEntity3Generated.Repository.GetAll(Input.GetAuditFields);

        }

        /// <summary>
        /// The event name is the transaction name plus "Event", e.g.
        /// "AlraBex.Test.CloneCompositionEntity3GetAll" gives
        /// "AlraBex.Test.CloneCompositionEntity3GetAllEvent".
        /// </summary>
        protected override void CreditQueueManagement()
        {
            // The last argument is CreditInfoDetail unless that is null, empty or whitespace; a
            // detail of "   " is replaced by UniqueId.ToString().
            EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(), GetCompanyCode(), GetUserCode(), Name + "Event", Name, String.IsNullOrWhiteSpace(CreditInfoDetail) ? UniqueId.ToString() : CreditInfoDetail);
        }
    }

    public class CloneCompositionEntity3GetAllBusinessTransaction : CloneCompositionEntity3GetAllBusinessTransactionGenerated
    {
        public CloneCompositionEntity3GetAllBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base(applicationInfo, sessionInfo, processInfo)
        {
            SetEventInfo();
        }

        /// <summary>
        /// Builds a child transaction from a parent's ApplicationInfo, SessionInfo and ProcessInfo;
        /// name and billing stay the GetAll defaults, and a null parent throws in the base call
        /// before the body runs.
        /// </summary>
        public CloneCompositionEntity3GetAllBusinessTransaction(BusinessTransaction parent)
            : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
		{
            SetEventInfo();
	    }

        public CloneCompositionEntity3GetAllBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }
    }

    public class CloneCompositionEntity3GetAllBusinessTransactionInputGenerated
    {


        /// <summary>
        /// Nullable, so three values can reach the repository: true, false, or null when left
        /// unset.
        /// </summary>
        public Boolean? GetAuditFields { get; set; }


    }
    public class CloneCompositionEntity3GetAllBusinessTransactionInput : CloneCompositionEntity3GetAllBusinessTransactionInputGenerated
    {
        
    }


    public class CloneCompositionEntity3GetAllBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
        /// <summary>
        /// Stays null until ExecuteInternal assigns the repository's list.
        /// </summary>
        public CustomList<CloneCompositionEntity3> QueryResult { get; set; }

    }
    public class CloneCompositionEntity3GetAllBusinessTransactionOuput : CloneCompositionEntity3GetAllBusinessTransactionOuputGenerated
    {
        
    }



    /// <summary>
    /// GetById base; it mirrors GetAll except that Input also supplies the key.
    /// </summary>
    public abstract class CloneCompositionEntity3GetByIdBusinessTransactionGenerated : BusinessTransaction
    {
        public CloneCompositionEntity3GetByIdBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("AlraBex.Test.CloneCompositionEntity3GetById", applicationInfo, sessionInfo, processInfo, false)
        {
            SetEventInfo();
        }

        public CloneCompositionEntity3GetByIdBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }
        
        
        public CloneCompositionEntity3GetByIdBusinessTransactionInput Input { get; set; }
        public CloneCompositionEntity3GetByIdBusinessTransactionOuput Output { get; set; }

        protected override void ExecuteInternal()
        {
            Output = new CloneCompositionEntity3GetByIdBusinessTransactionOuput();
			
			// Input.Id is sent unchecked; an Input whose Id was never assigned asks for 0.
			Output.QueryResult = CloneCompositionEntity3Generated.Repository.GetById(Input.Id, Input.GetAuditFields);

        }

        protected override void CreditQueueManagement()
        {
            EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(), GetCompanyCode(), GetUserCode(), Name + "Event", Name, String.IsNullOrWhiteSpace(CreditInfoDetail) ? UniqueId.ToString() : CreditInfoDetail);
        }
    }

    public class CloneCompositionEntity3GetByIdBusinessTransaction : CloneCompositionEntity3GetByIdBusinessTransactionGenerated
    {
        public CloneCompositionEntity3GetByIdBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base(applicationInfo, sessionInfo, processInfo)
        {
            SetEventInfo();
        }

        public CloneCompositionEntity3GetByIdBusinessTransaction(BusinessTransaction parent)
            : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
		{
            SetEventInfo();
	    }

        public CloneCompositionEntity3GetByIdBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }
    }

    public class CloneCompositionEntity3GetByIdBusinessTransactionInputGenerated
    {

        /// <summary>
        /// A long key with no default of its own, so it starts at 0.
        /// </summary>
        public long Id { get; set; }

        public Boolean? GetAuditFields { get; set; }


    }
    public class CloneCompositionEntity3GetByIdBusinessTransactionInput : CloneCompositionEntity3GetByIdBusinessTransactionInputGenerated
    {
        
    }


    public class CloneCompositionEntity3GetByIdBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
        /// <summary>
        /// A single entity rather than a list; what it holds when no row matches is up to GetById.
        /// </summary>
        public CloneCompositionEntity3 QueryResult { get; set; }

    }
    public class CloneCompositionEntity3GetByIdBusinessTransactionOuput : CloneCompositionEntity3GetByIdBusinessTransactionOuputGenerated
    {
        
    }




}
