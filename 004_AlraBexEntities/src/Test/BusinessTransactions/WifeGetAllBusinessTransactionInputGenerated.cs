/*
 * Holds the audit flag for the transaction that loads every Wife through GetAll.
 */
namespace AlraBex.Entities.Test.BusinessTransactions
{
   public class WifeGetAllBusinessTransactionInputGenerated
   {
      /// <summary>
      /// Handed unchanged to the repository's GetAll, null included.
      /// </summary>
      public bool? GetAuditFields { get; set; }

      public WifeGetAllBusinessTransactionInputGenerated()
      {
      }
   }
}
