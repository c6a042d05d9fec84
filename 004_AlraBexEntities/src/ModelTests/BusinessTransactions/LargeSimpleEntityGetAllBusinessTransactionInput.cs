using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.ReferenceData.Entities;

namespace AlraBex.Entities.ModelTests.BusinessTransactions
{
    /// <summary>
    /// Generated BusinessTransaction. However, changes made to this file will not be overwritten.</summary>
    /// <remarks>Customization of query conditions can be done on this class.</remarks>
    public class LargeSimpleEntityGetAllBusinessTransactionInputGenerated
    {
        /// <summary>
        /// Nullable and passed to GetAll unchanged, so the repository decides what an unset value
        /// means.
        /// </summary>
        public bool? GetAuditFields { get; set; }

    }

    public class LargeSimpleEntityGetAllBusinessTransactionInput : LargeSimpleEntityGetAllBusinessTransactionInputGenerated
    {
    }
}
