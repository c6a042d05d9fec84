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
    public abstract class LargeSimpleEntityGetByIdBusinessTransactionGenerated : BusinessTransaction
    {
        /// <summary>
        /// Uses the fixed name "AlraBex.ModelTests.LargeSimpleEntityGetById" and is not
        /// billable by default.
        /// </summary>
        public LargeSimpleEntityGetByIdBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("AlraBex.ModelTests.LargeSimpleEntityGetById",
                        applicationInfo, sessionInfo, processInfo, false /* Enables or disables BT logging; Configure the BT on SECURITY schema to enable billable information.*/)
        {
            SetEventInfo();
        }

        /// <summary>
        /// A custom name replaces the fixed one, which also changes the credit event name.
        /// </summary>
        public LargeSimpleEntityGetByIdBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        { SetEventInfo(); }

        public LargeSimpleEntityGetByIdBusinessTransactionInput Input { get; set; }
        public LargeSimpleEntityGetByIdBusinessTransactionOuput Output { get; set; }

        /// <summary>
        /// Output is set before the lookup, so a failing lookup leaves an Output with no
        /// QueryResult. Input must not be null.
        /// </summary>
        protected override void ExecuteInternal()
        {
            Output = new LargeSimpleEntityGetByIdBusinessTransactionOuput();
            // Passes Id and GetAuditFields straight through, and this code does not check Id.
            Output.QueryResult = LargeSimpleEntityGenerated.Repository.GetById(Input.Id, Input.GetAuditFields);
        }

        /// <summary>
        /// The detail is CreditInfoDetail, or UniqueId as text when that is blank.
        /// </summary>
        protected override void CreditQueueManagement()
        {
            Fenlalio.CommonLibrary.EntitiesBase.Helpers.EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(), GetCompanyCode(), GetUserCode(), this.Name + "Event", this.Name, string.IsNullOrWhiteSpace(this.CreditInfoDetail) ? this.UniqueId.ToString() : this.CreditInfoDetail);
        }

    }

    /// <summary>
    /// Each constructor calls SetEventInfo again after the base constructor has already called it.
    /// </summary>
    public class LargeSimpleEntityGetByIdBusinessTransaction : LargeSimpleEntityGetByIdBusinessTransactionGenerated
    {
        public LargeSimpleEntityGetByIdBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base(applicationInfo, sessionInfo, processInfo) { SetEventInfo(); }

        /// <summary>
        /// Reuses the parent's application, session and process info, and the parent must not be
        /// null.
        /// </summary>
        public LargeSimpleEntityGetByIdBusinessTransaction(BusinessTransaction parent)
            : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo) { SetEventInfo(); }

        public LargeSimpleEntityGetByIdBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable) { SetEventInfo(); }
    }
}
