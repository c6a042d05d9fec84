using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Collections;

namespace AlraBex.Entities.Test.BusinessTransactions
{
    /// <summary>
    /// This class is generated and contains schema definition of the BusinessTransaction in the form of Input,Output and Interface.
    /// Any changes should be performed in the derived class created in a separate file.
    /// In this part no changes should be performed.
    /// </summary>
    public abstract class InterfaceEntityBusinessTransactionBusinessTransactionGenerated : BusinessTransaction
    {
        #region CONSTRUCTORS

        /// <summary>
        /// With this name, the credited event is
        /// "AlraBex.Test.InterfaceEntityBusinessTransactionEvent".
        /// </summary>
        public InterfaceEntityBusinessTransactionBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("AlraBex.Test.InterfaceEntityBusinessTransaction", applicationInfo, sessionInfo, processInfo, false)
        {
            base.SetEventInfo();
        }

        /// <summary>
        /// This overload takes the caller's name and billing flag.
        /// </summary>
        public InterfaceEntityBusinessTransactionBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            base.SetEventInfo();
        }

        #endregion

        /// <summary>
        /// No ExecuteInternal is declared here. The derived class supplies it and reads this Input.
        /// </summary>
        public InterfaceEntityBusinessTransactionBusinessTransactionInput Input { get; set; }

        public InterfaceEntityBusinessTransactionBusinessTransactionOuput Output { get; set; }

        /// <summary>
        /// Credits the event raised by this BusinessTransaction.
        /// </summary>
        protected override void CreditQueueManagement()
        {
            // Whitespace or null detail falls back to the UniqueId string.
            string creditDetail = string.IsNullOrWhiteSpace(base.CreditInfoDetail) ? base.UniqueId.ToString() : base.CreditInfoDetail;
            // The event is named Name plus "Event".
            EventCreditManagementHelper.CreditEventAction(base.GetCreditParameterization(), base.GetCompanyCode(), base.GetUserCode(), base.Name + "Event", base.Name, creditDetail);
        }
    }
}
