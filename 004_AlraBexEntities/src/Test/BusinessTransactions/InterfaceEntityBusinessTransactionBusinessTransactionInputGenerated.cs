/*
 * Holds the entity that ExecuteInternal adds to Agg of the new output entity.
 */
using Fenlalio.CommonLibrary.Collections;

namespace AlraBex.Entities.Test.BusinessTransactions
{
    public class InterfaceEntityBusinessTransactionBusinessTransactionInputGenerated
    {
       public CloneBaseEntity InputCloneEntity { get; set; }
    }
}
