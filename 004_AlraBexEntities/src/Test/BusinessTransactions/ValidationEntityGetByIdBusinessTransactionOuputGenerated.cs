/*
 * Carries the single ValidationEntity that the GetById transaction receives from the repository,
 * set on a new instance each run.
 */
using AlraBex.Entities.Test;
using Fenlalio.CommonLibrary.BusinessTransactions;

namespace AlraBex.Entities.Test.BusinessTransactions
{
   public class ValidationEntityGetByIdBusinessTransactionOuputGenerated : BusinessTransactionOutput
   {
      /// <summary>
      /// Whatever GetById returns for the given id is stored here.
      /// </summary>
      public ValidationEntity QueryResult { get; set; }

      public ValidationEntityGetByIdBusinessTransactionOuputGenerated()
      {
      }
   }
}
