/*
 * Holds the request for the transaction that loads every ValidationEntity through the repository's
 * GetAll.
 */
namespace AlraBex.Entities.Test.BusinessTransactions
{
   public class ValidationEntityGetAllBusinessTransactionInputGenerated
   {
      /// <summary>
      /// Handed unchanged to the repository's GetAll; being nullable, null is passed through as is.
      /// </summary>
      public bool? GetAuditFields { get; set; }

      public ValidationEntityGetAllBusinessTransactionInputGenerated()
      {
      }
   }
}
