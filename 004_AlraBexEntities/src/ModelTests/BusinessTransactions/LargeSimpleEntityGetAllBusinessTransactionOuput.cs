using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.ReferenceData.Entities;

namespace AlraBex.Entities.ModelTests.BusinessTransactions
{
  /// <summary>
  /// Generated BusinessTransaction. However, changes made to this file will not be overwritten.
  /// </summary>
  public class LargeSimpleEntityGetAllBusinessTransactionOuputGenerated : BusinessTransactionOutput
	{
        /// <summary>
        /// Holds whatever GetAll returns. It stays null if the call throws.
        /// </summary>
        public CustomList<LargeSimpleEntity> QueryResult { get; set; }
	}

  public class LargeSimpleEntityGetAllBusinessTransactionOuput : LargeSimpleEntityGetAllBusinessTransactionOuputGenerated
  {
  }
}
