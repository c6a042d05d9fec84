/*
 * Carries the list of ValidationEntity objects that the GetAll transaction stores after it runs;
 * the transaction creates a fresh instance on every execution.
 */
using AlraBex.Entities.Test;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;

namespace AlraBex.Entities.Test.BusinessTransactions
{
   public class ValidationEntityGetAllBusinessTransactionOuputGenerated : BusinessTransactionOutput
   {
      /// <summary>
      /// Set straight from the repository's GetAll result.
      /// </summary>
      public CustomList<ValidationEntity> QueryResult { get; set; }

      public ValidationEntityGetAllBusinessTransactionOuputGenerated()
      {
      }
   }
}
