using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.ReferenceData.Entities;

namespace AlraBex.Entities.ModelTests.BusinessTransactions
{
    /// <summary>
    /// Generated BusinessTransaction. However, changes made to this file will not be overwritten.</summary>
    /// <remarks>Customization of query conditions can be done on this class.</remarks>
    public class NonPersistableGen2EntityGetByIdBusinessTransactionInputGenerated
    {
        /// <summary>
        /// Not nullable, so an unset Id reaches GetById as 0.
        /// </summary>
        public long Id { get; set; }
        /// <summary>
        /// Nullable, and forwarded unchanged to the repository.
        /// </summary>
        public bool? GetAuditFields { get; set; }

    }

    public class NonPersistableGen2EntityGetByIdBusinessTransactionInput : NonPersistableGen2EntityGetByIdBusinessTransactionInputGenerated
    {
    }
}
