using System;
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
   public abstract class ValidationEntityGetByIdBusinessTransactionGenerated : BusinessTransaction
   {
      /// <summary>
      /// Registers under the fixed name "AlraBex.Test.ValidationEntityGetById" and is never
      /// billable through this constructor.
      /// </summary>
      public ValidationEntityGetByIdBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
         : base("AlraBex.Test.ValidationEntityGetById", applicationInfo, sessionInfo, processInfo, false)
      {
         SetEventInfo();
      }

      /// <summary>
      /// Lets a subclass choose the transaction name and the billing setting.
      /// </summary>
      public ValidationEntityGetByIdBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
         : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
      {
         SetEventInfo();
      }

      #region Input/Output

      public ValidationEntityGetByIdBusinessTransactionInput Input { get; set; }

      public ValidationEntityGetByIdBusinessTransactionOuput Output { get; set; }

      #endregion

      #region Execution Methods

      /// <summary>
      /// Output is rebuilt on every run. Input must be set before execution.
      /// </summary>
      protected override void ExecuteInternal()
      {
         Output = new ValidationEntityGetByIdBusinessTransactionOuput();

         // Id is already a long, so the Int64 cast does not change the value.
         Output.QueryResult = ValidationEntityGenerated.Repository.GetById((System.Int64)Input.Id, Input.GetAuditFields);
      }

      #endregion


      #region Credit Management

      /// <summary>
      /// Builds the event name by appending "Event" to Name. Blank CreditInfoDetail falls back to
      /// UniqueId.
      /// </summary>
      protected override void CreditQueueManagement()
      {
         Fenlalio.CommonLibrary.EntitiesBase.Helpers.EventCreditManagementHelper.CreditEventAction(base.GetCreditParameterization(), base.GetCompanyCode(), base.GetUserCode(), Name + "Event", Name, string.IsNullOrWhiteSpace(CreditInfoDetail) ? UniqueId.ToString() : CreditInfoDetail);
      }
      #endregion
   }
}
