using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.ReferenceData.Entities;

namespace AlraBex.Entities.ModelTests.BusinessTransactions
{
    /// <summary>
    /// Generated BusinessTransaction. However, changes made to this file will not be overwritten.</summary>
    /// <remarks>Customization of query conditions can be done on this class.</remarks>
    public class NonPersistableEntityGetAllBusinessTransactionInputGenerated
    {
        /// <summary>
        /// Nullable, and sent to GetAll unchanged.
        /// </summary>
        public bool? GetAuditFields { get; set; }

    }

    public class NonPersistableEntityGetAllBusinessTransactionInput : NonPersistableEntityGetAllBusinessTransactionInputGenerated
    {
    }
}
