using Vortal.CommonLibrary.EntitiesBase.Criteria;
using Vortal.CommonLibrary.BusinessTransactions;
using Vortal.CommonLibrary.Common;
using Vortal.ReferenceData.Entities.Repositories.Base;
using NextWay.ReferenceData.Entities;
using NextWay.ReferenceData.Entities.Repositories;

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
