using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.ReferenceData.Entities;

namespace AlraBex.Entities.ModelTests.BusinessTransactions
{
  /// <summary>
  /// Generated BusinessTransaction. However, changes made to this file will not be overwritten.
  /// </summary>
  public class NonPersistableEntityGetAllBusinessTransactionOuputGenerated : BusinessTransactionOutput
	{
        /// <summary>
        /// Holds the list from GetAll, or null if that call throws.
        /// </summary>
        public CustomList<NonPersistableEntity> QueryResult { get; set; }
	}

  public class NonPersistableEntityGetAllBusinessTransactionOuput : NonPersistableEntityGetAllBusinessTransactionOuputGenerated
  {
  }
}
