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
