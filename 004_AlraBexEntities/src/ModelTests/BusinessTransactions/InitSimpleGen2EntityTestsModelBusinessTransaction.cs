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
    public abstract class InitSimpleGen2EntityTestsModelBusinessTransactionGenerated : BusinessTransaction
    {
        /// <summary>
        /// Uses the fixed name "AlraBex.ModelTests.InitSimpleGen2EntityTestsModel" and passes
        /// false for isBillable. The inline note ties billing to configuration held elsewhere.
        /// </summary>
        public InitSimpleGen2EntityTestsModelBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("AlraBex.ModelTests.InitSimpleGen2EntityTestsModel",
                        applicationInfo, sessionInfo, processInfo, false /* Enables or disables BT logging; Configure the BT on SECURITY schema to enable billable information.*/)
        {
            // Each constructor level calls SetEventInfo, so a derived constructor makes it run
            // again after the base call.
            SetEventInfo();
        }

        /// <summary>
        /// This overload lets a caller supply its own name and billable flag. That name later
        /// becomes the credit event name.
        /// </summary>
        public InitSimpleGen2EntityTestsModelBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        { SetEventInfo(); }

        public InitSimpleGen2EntityTestsModelBusinessTransactionInput Input { get; set; }
        public InitSimpleGen2EntityTestsModelBusinessTransactionOuput Output { get; set; }

        /// <summary>
        /// Leaves every property of the output at its default and never reads Input, so a null
        /// Input does not fail here.
        /// </summary>
        protected override void ExecuteInternal()
        {
            Output = new InitSimpleGen2EntityTestsModelBusinessTransactionOuput();
        }

        /// <summary>
        /// The event name is Name plus "Event", so for the default name it is
        /// "AlraBex.ModelTests.InitSimpleGen2EntityTestsModelEvent". When CreditInfoDetail is
        /// null, empty or whitespace, the detail falls back to UniqueId as text.
        /// </summary>
        protected override void CreditQueueManagement()
        {
            Fenlalio.CommonLibrary.EntitiesBase.Helpers.EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(), GetCompanyCode(), GetUserCode(), this.Name + "Event", this.Name, string.IsNullOrWhiteSpace(this.CreditInfoDetail) ? this.UniqueId.ToString() : this.CreditInfoDetail);
        }

    }

    /// <summary>
    /// Each constructor runs SetEventInfo again after the base constructor has already run it.
    /// </summary>
    public class InitSimpleGen2EntityTestsModelBusinessTransaction : InitSimpleGen2EntityTestsModelBusinessTransactionGenerated
    {
        public InitSimpleGen2EntityTestsModelBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base(applicationInfo, sessionInfo, processInfo) { SetEventInfo(); }

        /// <summary>
        /// Takes the application, session and process info from the parent transaction. It does not
        /// take the parent's name or billable flag, and parent must not be null.
        /// </summary>
        public InitSimpleGen2EntityTestsModelBusinessTransaction(BusinessTransaction parent)
            : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo) { SetEventInfo(); }

        public InitSimpleGen2EntityTestsModelBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable) { SetEventInfo(); }
    }
}
