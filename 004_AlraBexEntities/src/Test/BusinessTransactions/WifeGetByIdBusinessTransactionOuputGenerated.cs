/*
 * Carries the single Wife that the GetById transaction gets back from the repository.
 */
using AlraBex.Entities.Test;
using Fenlalio.CommonLibrary.BusinessTransactions;

namespace AlraBex.Entities.Test.BusinessTransactions
{
   public class WifeGetByIdBusinessTransactionOuputGenerated : BusinessTransactionOutput
   {
      /// <summary>
      /// Whatever GetById returns for the given id is stored here.
      /// </summary>
      public Wife QueryResult { get; set; }

      public WifeGetByIdBusinessTransactionOuputGenerated()
      {
      }
   }
}
