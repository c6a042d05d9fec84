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
   public abstract class InitDecimalNumbersTestsModelBusinessTransactionGenerated : BusinessTransaction
   {
      /// <summary>
      /// Registers under the fixed name "AlraBex.ViewElements.InitDecimalNumbersTestsModel"
      /// with billing off.
      /// </summary>
      public InitDecimalNumbersTestsModelBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
         : base("AlraBex.ViewElements.InitDecimalNumbersTestsModel", applicationInfo, sessionInfo, processInfo, false)
      {
         SetEventInfo();
      }

      /// <summary>
      /// Lets a subclass choose the transaction name and the billing setting.
      /// </summary>
      public InitDecimalNumbersTestsModelBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
         : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
      {
         SetEventInfo();
      }

      #region Input/Output

      public InitDecimalNumbersTestsModelBusinessTransactionInput Input { get; set; }

      public InitDecimalNumbersTestsModelBusinessTransactionOuput Output { get; set; }

      #endregion

      #region Execution Methods

      /// <summary>
      /// Only creates an empty Output, and Input is not read.
      /// </summary>
      protected override void ExecuteInternal()
      {
         Output = new InitDecimalNumbersTestsModelBusinessTransactionOuput();
         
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
