using System.Transactions;
using System.Xml.Serialization;
using AlraBex.Entities.Test;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.EntitiesBase;

namespace AlraBex.Entities.Test.BusinessTransactions
{
   /// <summary>
   /// This class contains the generated method, for edition purpose.
   /// Classes inherited by this class cannot be generated and are dependent of the specification files of this class.
   /// Any modification made to the generated methods of this class will never be overwritten, 
   /// i.e. the next time this class is generated it will do it skipping the methods already defined on this class.
   /// </summary>
   public abstract class ValidationEntityGetAllBusinessTransactionGenerated : BusinessTransaction
   {
      /// <summary>
      /// Registers under the fixed name "AlraBex.Test.ValidationEntityGetAll" and passes false
      /// for billing, so a run made through this constructor is not billable.
      /// </summary>
      public ValidationEntityGetAllBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
         : base("AlraBex.Test.ValidationEntityGetAll", applicationInfo, sessionInfo, processInfo, false)
      {
         SetEventInfo();
      }

      /// <summary>
      /// Lets a subclass run the same query under another name and choose whether the run is
      /// billable.
      /// </summary>
      public ValidationEntityGetAllBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
         : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
      {
         SetEventInfo();
      }

      #region Input/Output

      public ValidationEntityGetAllBusinessTransactionInput Input { get; set; }

      public ValidationEntityGetAllBusinessTransactionOuput Output { get; set; }

      #endregion

      #region Execution Methods

      /// <summary>
      /// Replaces Output with a new instance on each run, so no result from an earlier run is
      /// carried over. Input must be set before execution, or reading GetAuditFields throws.
      /// </summary>
      protected override void ExecuteInternal()
      {
         Output = new ValidationEntityGetAllBusinessTransactionOuput();

         // GetAuditFields is handed to the repository unchanged, null included.
         Output.QueryResult = ValidationEntityGenerated.Repository.GetAll(Input.GetAuditFields);
      }

      #endregion


      #region Credit Management

      /// <summary>
      /// Records one credit event named after the transaction with "Event" appended, for example
      /// "AlraBex.Test.ValidationEntityGetAllEvent".
      /// </summary>
      protected override void CreditQueueManagement()
      {
         // When CreditInfoDetail is null, empty or whitespace, the run's UniqueId is used as the
         // detail, so the event always carries a non-blank value.
         Fenlalio.CommonLibrary.EntitiesBase.Helpers.EventCreditManagementHelper.CreditEventAction(base.GetCreditParameterization(), base.GetCompanyCode(), base.GetUserCode(), Name + "Event", Name, string.IsNullOrWhiteSpace(CreditInfoDetail) ? UniqueId.ToString() : CreditInfoDetail);
      }
      #endregion
   }
}
