using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;
using NextWay.CommonBusiness.Entities;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Collections;
using NextWay.CommonBusiness;

namespace AlraBex.Entities.Test.BusinessTransactions
{
    /// <summary>
    /// This class is generated and contains schema definition of the BusinessTransaction in the form of Input,Output and Interface.
    /// Any changes should be performed in the derived class created in a separate file.
    /// In this part no changes should be performed.
    /// </summary>
    public abstract class InTableSegmentationGetAllBusinessTransactionGenerated : BusinessTransaction
    {
        #region CONSTRUCTORS

        /// <summary>
        /// This fixed name is also the credited event base. For example, the event becomes
        /// "AlraBex.Test.InTableSegmentationGetAllEvent".
        /// </summary>
        public InTableSegmentationGetAllBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("AlraBex.Test.InTableSegmentationGetAll", applicationInfo, sessionInfo, processInfo, false)
        {
            // Derived constructors call SetEventInfo again, so it runs twice per construction.
            base.SetEventInfo();
        }

        /// <summary>
        /// This overload passes the caller's name and billing flag through instead of the fixed
        /// values.
        /// </summary>
        public InTableSegmentationGetAllBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            base.SetEventInfo();
        }

        #endregion

        /// <summary>
        /// Input must be set before execution, or ExecuteInternal throws NullReferenceException.
        /// </summary>
        public InTableSegmentationGetAllBusinessTransactionInput Input { get; set; }

        public InTableSegmentationGetAllBusinessTransactionOuput Output { get; set; }

        /// <summary>
        /// Implement BusinessTransaction logic in this method.
        /// </summary>
        protected override void ExecuteInternal()
        {
			// A new output is created each run, so an earlier result is never returned.
			Output = new InTableSegmentationGetAllBusinessTransactionOuput();
			// RequiredAttribute and NullableAttribute reach the repository through the context.
			SetContextValue("RequiredAttribute", Input.RequiredAttribute);
			SetContextValue("NullableAttribute", Input.NullableAttribute);
			Output.QueryResult = InTableSegmentationGenerated.Repository.GetAll(Input.GetAuditFields);
        }

        /// <summary>
        /// Credits the event raised by this BusinessTransaction.
        /// </summary>
        protected override void CreditQueueManagement()
        {
            // A blank, whitespace or null CreditInfoDetail falls back to UniqueId as text. For
            // example, "  " becomes the UniqueId string.
            string creditDetail = string.IsNullOrWhiteSpace(base.CreditInfoDetail) ? base.UniqueId.ToString() : base.CreditInfoDetail;
            // The event name is Name with "Event" appended, and the action is Name itself.
            EventCreditManagementHelper.CreditEventAction(base.GetCreditParameterization(), base.GetCompanyCode(), base.GetUserCode(), base.Name + "Event", base.Name, creditDetail);
        }
    }
}
