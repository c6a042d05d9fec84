using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.ReferenceData.Entities;

namespace AlraBex.Entities.ModelTests.BusinessTransactions
{
    /// <summary>
    /// Generated BusinessTransaction. However, changes made to this file will not be overwritten.</summary>
    /// <remarks>Customization of query conditions can be done on this class.</remarks>
    public class LargeSimpleEntityGetByIdBusinessTransactionInputGenerated
    {
        /// <summary>
        /// Not nullable, so an unset Id is 0, and 0 is what reaches GetById.
        /// </summary>
        public long Id { get; set; }
        /// <summary>
        /// Nullable and passed through unchanged, so null reaches the repository.
        /// </summary>
        public bool? GetAuditFields { get; set; }

    }

    public class LargeSimpleEntityGetByIdBusinessTransactionInput : LargeSimpleEntityGetByIdBusinessTransactionInputGenerated
    {
    }
}
