using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.ReferenceData.Entities;

namespace AlraBex.Entities.ModelTests.BusinessTransactions
{
  /// <summary>
  /// Generated BusinessTransaction. However, changes made to this file will not be overwritten.
  /// </summary>
  public class NonPersistableGen2EntityGetAllBusinessTransactionOuputGenerated : BusinessTransactionOutput
	{
        /// <summary>
        /// Holds the list from GetAll, or null if that call throws.
        /// </summary>
        public CustomList<NonPersistableGen2Entity> QueryResult { get; set; }
	}

  public class NonPersistableGen2EntityGetAllBusinessTransactionOuput : NonPersistableGen2EntityGetAllBusinessTransactionOuputGenerated
  {
  }
}
