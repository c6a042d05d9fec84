/*
 * Abstract base of the get-by-id transaction for Emp. A run replaces Output with a new object and
 * fills QueryResult from the Emp repository using Input.Id and Input.GetAuditFields, so Input has
 * to be assigned first. Credit handling reports an event whose name is the transaction name with
 * Event appended.
 */
using System;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;
using Fenlalio.CommonLibrary.Collections;

namespace AlraBex.Entities.Sybetec.BusinessTransactions
{
    public abstract class EmpGetByIdBusinessTransactionGenerated : BusinessTransaction
    {
        #region constructors
        
        /// <summary>
        /// Default construction path: a fixed transaction name and billable set to false.
        /// </summary>
        public EmpGetByIdBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) :
            base("AlraBex.Sybetec.EmpGetById", applicationInfo, sessionInfo, processInfo, false)
        {
            this.SetEventInfo();
        }

        public EmpGetByIdBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) :
            base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            this.SetEventInfo();
        }
        
        #endregion
        
		public EmpGetByIdBusinessTransactionInput Input
        {
            get;
            set;
        }

        public EmpGetByIdBusinessTransactionOuput Output
        {
            get;
            set;
        }

        protected override void ExecuteInternal()
        {
            // A new Output on every run discards the results of any earlier run. If Input is null,
            // the next line throws a NullReferenceException.
            this.Output = new EmpGetByIdBusinessTransactionOuput();
            this.Output.QueryResult = EmpGenerated.Repository.GetById( Input.Id, Input.GetAuditFields );
        }

        protected override void CreditQueueManagement()
        {
            // The event name is Name with Event appended; for example, AlraBex.Sybetec.EmpGetById
            // gives AlraBex.Sybetec.EmpGetByIdEvent. The detail falls back to UniqueId as text
            // when CreditInfoDetail is null, empty or whitespace.
            EventCreditManagementHelper.CreditEventAction(this.GetCreditParameterization(),
                                                          this.GetCompanyCode(),
                                                          this.GetUserCode(),
                                                          base.Name + "Event",
                                                          base.Name,
                                                          String.IsNullOrWhiteSpace(base.CreditInfoDetail) ? UniqueId.ToString() : base.CreditInfoDetail);
        }

    }
}
