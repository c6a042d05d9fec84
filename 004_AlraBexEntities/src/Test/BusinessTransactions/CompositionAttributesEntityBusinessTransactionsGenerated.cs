/*
 * Exposes two query transactions for CompositionAttributesEntity: GetAll returns a CustomList from
 * the repository, and GetById returns one entity for a long key. A caller creates the concrete
 * class, assigns Input and runs it. ExecuteInternal then allocates Output and stores the
 * repository result in QueryResult. Every constructor ends by calling SetEventInfo. Crediting
 * sends Name with an "Event" suffix, plus a detail string, to EventCreditManagementHelper.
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
    /// Holds the GetAll logic shared by every constructor of the concrete subclass below.
    /// </summary>
    public abstract class CompositionAttributesEntityGetAllBusinessTransactionGenerated : BusinessTransaction
    {
        /// <summary>
        /// Default naming: the name is the AlraBex.Test GetAll literal and billing is off.
        /// </summary>
        public CompositionAttributesEntityGetAllBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("AlraBex.Test.CompositionAttributesEntityGetAll", applicationInfo, sessionInfo, processInfo, false)
        {
            SetEventInfo();
        }

        public CompositionAttributesEntityGetAllBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }
        
        
        /// <summary>
        /// Read at the start of the query; assign it before execution, or the read of
        /// GetAuditFields throws NullReferenceException.
        /// </summary>
        public CompositionAttributesEntityGetAllBusinessTransactionInput Input { get; set; }
        public CompositionAttributesEntityGetAllBusinessTransactionOuput Output { get; set; }

        protected override void ExecuteInternal()
        {
            Output = new CompositionAttributesEntityGetAllBusinessTransactionOuput();
			
			// The repository call is the only work done; the returned list is stored without
			// filtering or copying.
			Output.QueryResult = CompositionAttributesEntityGenerated.Repository.GetAll(Input.GetAuditFields);

        }

        protected override void CreditQueueManagement()
        {
            // Detail falls back to UniqueId when CreditInfoDetail is blank; for example, an empty
            // string sends the UniqueId text, while "batch-7" is sent as is.
            EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(), GetCompanyCode(), GetUserCode(), Name + "Event", Name, String.IsNullOrWhiteSpace(CreditInfoDetail) ? UniqueId.ToString() : CreditInfoDetail);
        }
    }

    public class CompositionAttributesEntityGetAllBusinessTransaction : CompositionAttributesEntityGetAllBusinessTransactionGenerated
    {
        public CompositionAttributesEntityGetAllBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base(applicationInfo, sessionInfo, processInfo)
        {
            SetEventInfo();
        }

        /// <summary>
        /// Starts a child transaction inside a parent's context, taking its ApplicationInfo,
        /// SessionInfo and ProcessInfo but keeping this transaction's own name and false billing
        /// flag.
        /// </summary>
        public CompositionAttributesEntityGetAllBusinessTransaction(BusinessTransaction parent)
            : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
		{
            SetEventInfo();
	    }

        public CompositionAttributesEntityGetAllBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }
    }

    public class CompositionAttributesEntityGetAllBusinessTransactionInputGenerated
    {


        /// <summary>
        /// Null is a valid value and is forwarded unchanged.
        /// </summary>
        public Boolean? GetAuditFields { get; set; }


    }
    public class CompositionAttributesEntityGetAllBusinessTransactionInput : CompositionAttributesEntityGetAllBusinessTransactionInputGenerated
    {
        
    }


    public class CompositionAttributesEntityGetAllBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
        /// <summary>
        /// The list as GetAll returns it; null until a run assigns it.
        /// </summary>
        public CustomList<CompositionAttributesEntity> QueryResult { get; set; }

    }
    public class CompositionAttributesEntityGetAllBusinessTransactionOuput : CompositionAttributesEntityGetAllBusinessTransactionOuputGenerated
    {
        
    }



    /// <summary>
    /// GetById base; it differs from GetAll only in taking an Id and returning one entity.
    /// </summary>
    public abstract class CompositionAttributesEntityGetByIdBusinessTransactionGenerated : BusinessTransaction
    {
        public CompositionAttributesEntityGetByIdBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("AlraBex.Test.CompositionAttributesEntityGetById", applicationInfo, sessionInfo, processInfo, false)
        {
            SetEventInfo();
        }

        /// <summary>
        /// Same name and billing override as the GetAll base; the event name follows btName.
        /// </summary>
        public CompositionAttributesEntityGetByIdBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }
        
        
        public CompositionAttributesEntityGetByIdBusinessTransactionInput Input { get; set; }
        public CompositionAttributesEntityGetByIdBusinessTransactionOuput Output { get; set; }

        protected override void ExecuteInternal()
        {
            Output = new CompositionAttributesEntityGetByIdBusinessTransactionOuput();
			
			// Passes Id and GetAuditFields in that order; an unset Id arrives as 0.
			Output.QueryResult = CompositionAttributesEntityGenerated.Repository.GetById(Input.Id, Input.GetAuditFields);

        }

        protected override void CreditQueueManagement()
        {
            // Event name is Name plus "Event", e.g.
            // "AlraBex.Test.CompositionAttributesEntityGetByIdEvent"; blank detail falls back
            // to UniqueId.
            EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(), GetCompanyCode(), GetUserCode(), Name + "Event", Name, String.IsNullOrWhiteSpace(CreditInfoDetail) ? UniqueId.ToString() : CreditInfoDetail);
        }
    }

    public class CompositionAttributesEntityGetByIdBusinessTransaction : CompositionAttributesEntityGetByIdBusinessTransactionGenerated
    {
        public CompositionAttributesEntityGetByIdBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base(applicationInfo, sessionInfo, processInfo)
        {
            SetEventInfo();
        }

        /// <summary>
        /// A null parent fails while reading parent.ApplicationInfo, before SetEventInfo is
        /// reached.
        /// </summary>
        public CompositionAttributesEntityGetByIdBusinessTransaction(BusinessTransaction parent)
            : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
		{
            SetEventInfo();
	    }

        public CompositionAttributesEntityGetByIdBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }
    }

    public class CompositionAttributesEntityGetByIdBusinessTransactionInputGenerated
    {

        /// <summary>
        /// Long key of the entity to fetch; 0 unless assigned.
        /// </summary>
        public long Id { get; set; }

        public Boolean? GetAuditFields { get; set; }


    }
    public class CompositionAttributesEntityGetByIdBusinessTransactionInput : CompositionAttributesEntityGetByIdBusinessTransactionInputGenerated
    {
        
    }


    public class CompositionAttributesEntityGetByIdBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
        /// <summary>
        /// Holds a single entity; for a missing row it holds whatever GetById returns.
        /// </summary>
        public CompositionAttributesEntity QueryResult { get; set; }

    }
    public class CompositionAttributesEntityGetByIdBusinessTransactionOuput : CompositionAttributesEntityGetByIdBusinessTransactionOuputGenerated
    {
        
    }




}
