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
    public abstract class InTableSegmentationJoinGetByIdBusinessTransactionGenerated : BusinessTransaction
    {
        #region CONSTRUCTORS

        /// <summary>
        /// With this name, the credited event is
        /// "AlraBex.Test.InTableSegmentationJoinGetByIdEvent".
        /// </summary>
        public InTableSegmentationJoinGetByIdBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("AlraBex.Test.InTableSegmentationJoinGetById", applicationInfo, sessionInfo, processInfo, false)
        {
            base.SetEventInfo();
        }

        /// <summary>
        /// This overload takes the caller's name and billing flag.
        /// </summary>
        public InTableSegmentationJoinGetByIdBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            base.SetEventInfo();
        }

        #endregion

        /// <summary>
        /// A null Input makes ExecuteInternal throw.
        /// </summary>
        public InTableSegmentationJoinGetByIdBusinessTransactionInput Input { get; set; }

        public InTableSegmentationJoinGetByIdBusinessTransactionOuput Output { get; set; }

        /// <summary>
        /// Implement BusinessTransaction logic in this method.
        /// </summary>
        protected override void ExecuteInternal()
        {
			// A new output is created each run.
			Output = new InTableSegmentationJoinGetByIdBusinessTransactionOuput();
			// The Id goes through unchecked, including 0.
			Output.QueryResult = InTableSegmentationJoinGenerated.Repository.GetById(Input.Id, Input.GetAuditFields);
        }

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
