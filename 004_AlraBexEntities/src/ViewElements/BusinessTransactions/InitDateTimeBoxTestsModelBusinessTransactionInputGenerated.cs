/*
 * Holds the request passed to the date time box test model transaction.
 */
namespace AlraBex.Entities.ViewElements.BusinessTransactions
{
   public class InitDateTimeBoxTestsModelBusinessTransactionInputGenerated
   {
      /// <summary>
      /// A plain string the caller may set; the shown execution does not read it.
      /// </summary>
      public string ControllerInitActionName { get; set; }

      public InitDateTimeBoxTestsModelBusinessTransactionInputGenerated()
      {
      }
   }
}
