using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.ReferenceData.Entities;

namespace AlraBex.Entities.ModelTests.BusinessTransactions
{
    /// <summary>
    /// Generated BusinessTransaction. However, changes made to this file will not be overwritten.</summary>
    /// <remarks>Customization of query conditions can be done on this class.</remarks>
    public class NonPersistableEntityGetByIdBusinessTransactionInputGenerated
    {
        /// <summary>
        /// Defaults to 0 when not set, and this value is passed to GetById as is.
        /// </summary>
        public long Id { get; set; }
        /// <summary>
        /// Nullable, and passed through without a default.
        /// </summary>
        public bool? GetAuditFields { get; set; }

    }

    public class NonPersistableEntityGetByIdBusinessTransactionInput : NonPersistableEntityGetByIdBusinessTransactionInputGenerated
    {
    }
}
