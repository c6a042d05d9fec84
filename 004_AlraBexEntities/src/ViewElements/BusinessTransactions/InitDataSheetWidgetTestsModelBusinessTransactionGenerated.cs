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
   public abstract class InitDataSheetWidgetTestsModelBusinessTransactionGenerated : BusinessTransaction
   {
      /// <summary>
      /// Registers under the fixed name "AlraBex.ViewElements.InitDataSheetWidgetTestsModel"
      /// with billing off.
      /// </summary>
      public InitDataSheetWidgetTestsModelBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
         : base("AlraBex.ViewElements.InitDataSheetWidgetTestsModel", applicationInfo, sessionInfo, processInfo, false)
      {
         SetEventInfo();
      }

      /// <summary>
      /// Lets a subclass choose the transaction name and the billing setting.
      /// </summary>
      public InitDataSheetWidgetTestsModelBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
         : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
      {
         SetEventInfo();
      }

      #region Input/Output

      public InitDataSheetWidgetTestsModelBusinessTransactionInput Input { get; set; }

      public InitDataSheetWidgetTestsModelBusinessTransactionOuput Output { get; set; }

      #endregion

      #region Execution Methods

      /// <summary>
      /// Only creates an empty Output, so every chapter and comment value stays null. Input is not
      /// read here.
      /// </summary>
      protected override void ExecuteInternal()
      {
         Output = new InitDataSheetWidgetTestsModelBusinessTransactionOuput();
         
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
