/*
 * Holds the request passed to the data sheet widget test model transaction.
 */
namespace AlraBex.Entities.ViewElements.BusinessTransactions
{
   public class InitDataSheetWidgetTestsModelBusinessTransactionInputGenerated
   {
      /// <summary>
      /// A plain string the caller may set; the generated ExecuteInternal does not read it.
      /// </summary>
      public string ControllerInitActionName { get; set; }

      public InitDataSheetWidgetTestsModelBusinessTransactionInputGenerated()
      {
      }
   }
}
