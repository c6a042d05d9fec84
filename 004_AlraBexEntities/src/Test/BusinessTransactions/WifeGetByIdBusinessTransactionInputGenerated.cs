/*
 * Holds the key and audit flag for the transaction that loads one Wife by id.
 */
namespace AlraBex.Entities.Test.BusinessTransactions
{
   public class WifeGetByIdBusinessTransactionInputGenerated
   {
      /// <summary>
      /// Cast to Int64 for GetById, which leaves a long unchanged.
      /// </summary>
      public long Id { get; set; }

      public bool? GetAuditFields { get; set; }

      public WifeGetByIdBusinessTransactionInputGenerated()
      {
      }
   }
}
