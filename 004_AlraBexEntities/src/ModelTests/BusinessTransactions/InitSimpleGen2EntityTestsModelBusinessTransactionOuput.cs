/*
 * Carries the result of the InitSimpleGen2EntityTestsModel transaction, whose ExecuteInternal
 * creates an empty instance and fills none of these four entity properties, so they stay null
 * unless set elsewhere.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.ReferenceData.Entities;

namespace AlraBex.Entities.ModelTests.BusinessTransactions
{
  /// <summary>
  /// Generated BusinessTransaction. However, changes made to this file will not be overwritten.
  /// </summary>
  public class InitSimpleGen2EntityTestsModelBusinessTransactionOuputGenerated : BusinessTransactionOutput
	{
        public SimpleGen2Entity Entity { get; set; }
        /// <summary>
        /// Typed as SimpleGen2Entity, like Entity, while groups 3 and 4 use their own types.
        /// </summary>
        public SimpleGen2Entity EntityAttGrp2 { get; set; }
        public SimpleGen2EntityAttGrp3 EntityAttGrp3 { get; set; }
        public SimpleGen2EntityAttGrp4 EntityAttGrp4 { get; set; }
	}

  /// <summary>
  /// The concrete type held by the transaction's Output property.
  /// </summary>
  public class InitSimpleGen2EntityTestsModelBusinessTransactionOuput : InitSimpleGen2EntityTestsModelBusinessTransactionOuputGenerated
  {
  }
}
