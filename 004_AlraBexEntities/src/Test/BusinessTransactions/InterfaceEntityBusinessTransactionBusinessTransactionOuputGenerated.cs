/*
 * Holds the entity ExecuteInternal builds with Id 80, a fixed Name and UniqueIdentifier, and the
 * input entity added to its Agg.
 */
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.BusinessTransactions;

namespace AlraBex.Entities.Test.BusinessTransactions
{
    public class InterfaceEntityBusinessTransactionBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
        public CloneBaseEntity OutputCloneEntity { get; set; }
    }
}
