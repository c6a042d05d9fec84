using System.Runtime.Remoting.Messaging;
using System.ServiceModel;
using System.Transactions;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.Exceptions;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Fenlalio.ReferenceData.Entities;

namespace AlraBex.Entities.ModelTests.BusinessTransactions
{
    /// <summary>
    /// Generated BusinessTransaction. However, changes made to this file will not be overwritten.</summary>
    /// <remarks>This BusinessTransaction can be overriden and special features can be implemented. Don't change the constructor.
    /// This BusinessTransaction is generated through the Entity Model Schema of the model AlraBex.ModelTests
    /// </remarks>
    public abstract class NonPersistableGen2EntityGetByIdBusinessTransactionGenerated : BusinessTransaction
    {
        /// <summary>
        /// Uses the fixed name "AlraBex.ModelTests.NonPersistableGen2EntityGetById" and is not
        /// billable by default.
        /// </summary>
        public NonPersistableGen2EntityGetByIdBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("AlraBex.ModelTests.NonPersistableGen2EntityGetById",
                        applicationInfo, sessionInfo, processInfo, false /* Enables or disables BT logging; Configure the BT on SECURITY schema to enable billable information.*/)
        {
            SetEventInfo();
        }

        /// <summary>
        /// A custom name replaces the fixed one and becomes the credit event name too.
        /// </summary>
        public NonPersistableGen2EntityGetByIdBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        { SetEventInfo(); }

        public NonPersistableGen2EntityGetByIdBusinessTransactionInput Input { get; set; }
        public NonPersistableGen2EntityGetByIdBusinessTransactionOuput Output { get; set; }

        /// <summary>
        /// Output is created before the lookup, and Input must be set.
        /// </summary>
        protected override void ExecuteInternal()
        {
            Output = new NonPersistableGen2EntityGetByIdBusinessTransactionOuput();
            // Id and GetAuditFields are forwarded without checks.
            Output.QueryResult = NonPersistableGen2EntityGenerated.Repository.GetById(Input.Id, Input.GetAuditFields);
        }

        /// <summary>
        /// The detail falls back to UniqueId as text when CreditInfoDetail is null, empty or
        /// whitespace.
        /// </summary>
        protected override void CreditQueueManagement()
        {
            Fenlalio.CommonLibrary.EntitiesBase.Helpers.EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(), GetCompanyCode(), GetUserCode(), this.Name + "Event", this.Name, string.IsNullOrWhiteSpace(this.CreditInfoDetail) ? this.UniqueId.ToString() : this.CreditInfoDetail);
        }

    }

    /// <summary>
    /// Each constructor calls SetEventInfo again after the base constructor has already called it.
    /// </summary>
    public class NonPersistableGen2EntityGetByIdBusinessTransaction : NonPersistableGen2EntityGetByIdBusinessTransactionGenerated
    {
        public NonPersistableGen2EntityGetByIdBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base(applicationInfo, sessionInfo, processInfo) { SetEventInfo(); }

        /// <summary>
        /// Takes only the parent's context, and the parent must not be null.
        /// </summary>
        public NonPersistableGen2EntityGetByIdBusinessTransaction(BusinessTransaction parent)
            : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo) { SetEventInfo(); }

        public NonPersistableGen2EntityGetByIdBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable) { SetEventInfo(); }
    }
}
