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
    public abstract class NonPersistableEntityGetAllBusinessTransactionGenerated : BusinessTransaction
    {
        /// <summary>
        /// Uses the fixed name "AlraBex.ModelTests.NonPersistableEntityGetAll" and is not
        /// billable by default.
        /// </summary>
        public NonPersistableEntityGetAllBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("AlraBex.ModelTests.NonPersistableEntityGetAll",
                        applicationInfo, sessionInfo, processInfo, false /* Enables or disables BT logging; Configure the BT on SECURITY schema to enable billable information.*/)
        {
            SetEventInfo();
        }

        /// <summary>
        /// A custom name passed here also becomes the credit event name and its action name.
        /// </summary>
        public NonPersistableEntityGetAllBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        { SetEventInfo(); }

        public NonPersistableEntityGetAllBusinessTransactionInput Input { get; set; }
        public NonPersistableEntityGetAllBusinessTransactionOuput Output { get; set; }

        /// <summary>
        /// Output exists before the query runs, and a null Input throws when GetAuditFields is
        /// read.
        /// </summary>
        protected override void ExecuteInternal()
        {
            Output = new NonPersistableEntityGetAllBusinessTransactionOuput();
            // Calls the repository for this entity type too, even though the type is named
            // non-persistable. GetAuditFields passes through unchanged.
            Output.QueryResult = NonPersistableEntityGenerated.Repository.GetAll(Input.GetAuditFields);
        }

        /// <summary>
        /// The detail falls back to UniqueId as text when CreditInfoDetail is blank. The event name
        /// is Name plus "Event".
        /// </summary>
        protected override void CreditQueueManagement()
        {
            Fenlalio.CommonLibrary.EntitiesBase.Helpers.EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(), GetCompanyCode(), GetUserCode(), this.Name + "Event", this.Name, string.IsNullOrWhiteSpace(this.CreditInfoDetail) ? this.UniqueId.ToString() : this.CreditInfoDetail);
        }

    }

    /// <summary>
    /// Each constructor calls SetEventInfo again after the base constructor has already called it.
    /// </summary>
    public class NonPersistableEntityGetAllBusinessTransaction : NonPersistableEntityGetAllBusinessTransactionGenerated
    {
        public NonPersistableEntityGetAllBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base(applicationInfo, sessionInfo, processInfo) { SetEventInfo(); }

        /// <summary>
        /// Copies only the context objects from the parent, not its name or billable flag.
        /// </summary>
        public NonPersistableEntityGetAllBusinessTransaction(BusinessTransaction parent)
            : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo) { SetEventInfo(); }

        public NonPersistableEntityGetAllBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable) { SetEventInfo(); }
    }
}
