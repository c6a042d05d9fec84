using System.Linq.Expressions;
using System.Transactions;
using System.Xml.Serialization;
using AlraBex.Entities.ViewElements;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.EntitiesBase;

namespace AlraBex.Entities.ViewElements.BusinessTransactions
{
   /// <summary>
   /// This class contains the generated method, for edition purpose.
   /// Classes inherited by this class cannot be generated and are dependent of the specification files of this class.
   /// Any modification made to the generated methods of this class will never be overwritten, 
   /// i.e. the next time this class is generated it will do it skipping the methods already defined on this class.
   /// </summary>
   public abstract class InitDateTimeBoxTestsModelBusinessTransactionGenerated : BusinessTransaction
   {
      /// <summary>
      /// Registers under the fixed name "AlraBex.ViewElements.InitDateTimeBoxTestsModel" with
      /// billing off.
      /// </summary>
      public InitDateTimeBoxTestsModelBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
         : base("AlraBex.ViewElements.InitDateTimeBoxTestsModel", applicationInfo, sessionInfo, processInfo, false)
      {
         SetEventInfo();
      }

      /// <summary>
      /// Lets a subclass choose the transaction name and the billing setting.
      /// </summary>
      public InitDateTimeBoxTestsModelBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
         : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
      {
         SetEventInfo();
      }

      #region Input/Output

      public InitDateTimeBoxTestsModelBusinessTransactionInput Input { get; set; }

      public InitDateTimeBoxTestsModelBusinessTransactionOuput Output { get; set; }

      #endregion

      #region Execution Methods

      /// <summary>
      /// Only creates Output. The subclass must call this first so that Output is not null before
      /// it fills it.
      /// </summary>
      protected override void ExecuteInternal()
      {
         Output = new InitDateTimeBoxTestsModelBusinessTransactionOuput();
         
      }

      #endregion


      #region Credit Management

      /// <summary>
      /// Credit event name is Name plus "Event". A blank detail falls back to UniqueId.
      /// </summary>
      protected override void CreditQueueManagement()
      {
         Fenlalio.CommonLibrary.EntitiesBase.Helpers.EventCreditManagementHelper.CreditEventAction(base.GetCreditParameterization(), base.GetCompanyCode(), base.GetUserCode(), Name + "Event", Name, string.IsNullOrWhiteSpace(CreditInfoDetail) ? UniqueId.ToString() : CreditInfoDetail);
      }
      #endregion
   }
}
