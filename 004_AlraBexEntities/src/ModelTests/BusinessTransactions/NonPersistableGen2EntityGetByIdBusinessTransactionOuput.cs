using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.ReferenceData.Entities;

namespace AlraBex.Entities.ModelTests.BusinessTransactions
{
  /// <summary>
  /// Generated BusinessTransaction. However, changes made to this file will not be overwritten.
  /// </summary>
  public class NonPersistableGen2EntityGetByIdBusinessTransactionOuputGenerated : BusinessTransactionOutput
	{
        /// <summary>
        /// Holds the GetById result as returned, with no null check here.
        /// </summary>
        public NonPersistableGen2Entity QueryResult { get; set; }
	}

  public class NonPersistableGen2EntityGetByIdBusinessTransactionOuput : NonPersistableGen2EntityGetByIdBusinessTransactionOuputGenerated
  {
  }
}
