using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.ReferenceData.Entities;

namespace AlraBex.Entities.ModelTests.BusinessTransactions
{
  /// <summary>
  /// Generated BusinessTransaction. However, changes made to this file will not be overwritten.
  /// </summary>
  public class LargeSimpleEntityGetByIdBusinessTransactionOuputGenerated : BusinessTransactionOutput
	{
        /// <summary>
        /// Holds whatever GetById returns for the Id, and this code does not check it for null.
        /// </summary>
        public LargeSimpleEntity QueryResult { get; set; }
	}

  public class LargeSimpleEntityGetByIdBusinessTransactionOuput : LargeSimpleEntityGetByIdBusinessTransactionOuputGenerated
  {
  }
}
