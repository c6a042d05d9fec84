using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.ReferenceData.Entities;

namespace AlraBex.Entities.ModelTests.BusinessTransactions
{
  /// <summary>
  /// Generated BusinessTransaction. However, changes made to this file will not be overwritten.
  /// </summary>
  public class NonPersistableEntityGetByIdBusinessTransactionOuputGenerated : BusinessTransactionOutput
	{
        /// <summary>
        /// Holds the GetById result unchanged, with no null check here.
        /// </summary>
        public NonPersistableEntity QueryResult { get; set; }
	}

  public class NonPersistableEntityGetByIdBusinessTransactionOuput : NonPersistableEntityGetByIdBusinessTransactionOuputGenerated
  {
  }
}
