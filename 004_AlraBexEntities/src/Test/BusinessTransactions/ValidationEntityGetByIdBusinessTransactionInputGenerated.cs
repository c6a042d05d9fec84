/*
 * Holds the key and audit flag for the transaction that loads one ValidationEntity by id.
 */
namespace AlraBex.Entities.Test.BusinessTransactions
{
   public class ValidationEntityGetByIdBusinessTransactionInputGenerated
   {
      /// <summary>
      /// Cast to Int64 when passed to GetById; since it is already a long, the cast changes
      /// nothing.
      /// </summary>
      public long Id { get; set; }

      /// <summary>
      /// Passed as the second argument of GetById, null included.
      /// </summary>
      public bool? GetAuditFields { get; set; }

      public ValidationEntityGetByIdBusinessTransactionInputGenerated()
      {
      }
   }
}
