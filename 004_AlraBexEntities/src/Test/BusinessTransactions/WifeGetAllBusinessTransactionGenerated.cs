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
   public abstract class WifeGetAllBusinessTransactionGenerated : BusinessTransaction
   {
      /// <summary>
      /// Registers under the fixed name "AlraBex.Test.WifeGetAll" with billing off.
      /// </summary>
      public WifeGetAllBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
         : base("AlraBex.Test.WifeGetAll", applicationInfo, sessionInfo, processInfo, false)
      {
         SetEventInfo();
      }

      /// <summary>
      /// Lets a subclass choose the transaction name and the billing setting.
      /// </summary>
      public WifeGetAllBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
         : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
      {
         SetEventInfo();
      }

      #region Input/Output

      public WifeGetAllBusinessTransactionInput Input { get; set; }

      public WifeGetAllBusinessTransactionOuput Output { get; set; }

      #endregion

      #region Execution Methods

      /// <summary>
      /// Output is replaced on each run. Input must be set before execution.
      /// </summary>
      protected override void ExecuteInternal()
      {
         Output = new WifeGetAllBusinessTransactionOuput();

         Output.QueryResult = WifeGenerated.Repository.GetAll(Input.GetAuditFields);
      }

      #endregion


      #region Credit Management

      /// <summary>
      /// Records a credit event named Name plus "Event". The detail falls back to UniqueId when
      /// CreditInfoDetail is blank.
      /// </summary>
      protected override void CreditQueueManagement()
      {
         Fenlalio.CommonLibrary.EntitiesBase.Helpers.EventCreditManagementHelper.CreditEventAction(base.GetCreditParameterization(), base.GetCompanyCode(), base.GetUserCode(), Name + "Event", Name, string.IsNullOrWhiteSpace(CreditInfoDetail) ? UniqueId.ToString() : CreditInfoDetail);
      }
      #endregion
   }
}
