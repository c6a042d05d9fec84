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
    public abstract class LargeSimpleEntityGetAllBusinessTransactionGenerated : BusinessTransaction
    {
        /// <summary>
        /// Uses the fixed name "AlraBex.ModelTests.LargeSimpleEntityGetAll" and is not
        /// billable by default. The credit event name is derived from this name.
        /// </summary>
        public LargeSimpleEntityGetAllBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("AlraBex.ModelTests.LargeSimpleEntityGetAll",
                        applicationInfo, sessionInfo, processInfo, false /* Enables or disables BT logging; Configure the BT on SECURITY schema to enable billable information.*/)
        {
            SetEventInfo();
        }

        /// <summary>
        /// Passes a custom name straight through, and it becomes both the credit event name and its
        /// action name.
        /// </summary>
        public LargeSimpleEntityGetAllBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        { SetEventInfo(); }

        public LargeSimpleEntityGetAllBusinessTransactionInput Input { get; set; }
        public LargeSimpleEntityGetAllBusinessTransactionOuput Output { get; set; }

        /// <summary>
        /// Output is created first, so it exists even if the repository call throws. Input must be
        /// set beforehand, or reading GetAuditFields throws a NullReferenceException.
        /// </summary>
        protected override void ExecuteInternal()
        {
            Output = new LargeSimpleEntityGetAllBusinessTransactionOuput();
            // GetAuditFields is passed on as is, so null goes to the repository unchanged.
            Output.QueryResult = LargeSimpleEntityGenerated.Repository.GetAll(Input.GetAuditFields);
        }

        /// <summary>
        /// The detail is CreditInfoDetail unless that is blank, in which case it is UniqueId as
        /// text. The event name is Name plus "Event".
        /// </summary>
        protected override void CreditQueueManagement()
        {
            Fenlalio.CommonLibrary.EntitiesBase.Helpers.EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(), GetCompanyCode(), GetUserCode(), this.Name + "Event", this.Name, string.IsNullOrWhiteSpace(this.CreditInfoDetail) ? this.UniqueId.ToString() : this.CreditInfoDetail);
        }

    }

    /// <summary>
    /// Each constructor calls SetEventInfo again after the base constructor has already called it.
    /// </summary>
    public class LargeSimpleEntityGetAllBusinessTransaction : LargeSimpleEntityGetAllBusinessTransactionGenerated
    {
        public LargeSimpleEntityGetAllBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base(applicationInfo, sessionInfo, processInfo) { SetEventInfo(); }

        /// <summary>
        /// Takes only the context objects from the parent, so this transaction keeps its own
        /// default name and is not billable.
        /// </summary>
        public LargeSimpleEntityGetAllBusinessTransaction(BusinessTransaction parent)
            : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo) { SetEventInfo(); }

        public LargeSimpleEntityGetAllBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable) { SetEventInfo(); }
    }
}
