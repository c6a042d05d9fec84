using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.ReferenceData.Entities;

namespace AlraBex.Entities.ModelTests.BusinessTransactions
{
    /// <summary>
    /// Generated BusinessTransaction. However, changes made to this file will not be overwritten.</summary>
    /// <remarks>Customization of query conditions can be done on this class.</remarks>
    public class InitSimpleGen2EntityTestsModelBusinessTransactionInputGenerated
    {
        /// <summary>
        /// Nullable, so a caller can leave the id unset. ExecuteInternal does not read it.
        /// </summary>
        public long? EntityId { get; set; }
        /// <summary>
        /// ExecuteInternal never reads this value, and it is not carried into Output.
        /// </summary>
        public string ControllerInitActionName { get; set; }

    }

    public class InitSimpleGen2EntityTestsModelBusinessTransactionInput : InitSimpleGen2EntityTestsModelBusinessTransactionInputGenerated
    {
    }
}
