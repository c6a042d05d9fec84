/*
 * Output of the data sheet widget test model transaction, four string values for chapter and
 * comment codes and descriptions.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;

namespace AlraBex.Entities.ViewElements.BusinessTransactions
{
   public class InitDataSheetWidgetTestsModelBusinessTransactionOuputGenerated : BusinessTransactionOutput
   {
      /// <summary>
      /// The generated ExecuteInternal only creates the output object, so these four stay null
      /// unless other code sets them.
      /// </summary>
      public string ChapterCodeValue { get; set; }

      public string ChapterDescriptionValue { get; set; }

      public string CommentCodeValue { get; set; }

      public string CommentDescriptionValue { get; set; }

      public InitDataSheetWidgetTestsModelBusinessTransactionOuputGenerated()
      {
      }
   }
}
