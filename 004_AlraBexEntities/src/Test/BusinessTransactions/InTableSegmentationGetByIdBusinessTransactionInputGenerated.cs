/*
 * Holds the two arguments that ExecuteInternal passes, in this order, to the repository's GetById.
 */
using System;
using Fenlalio.CommonLibrary.Collections;

namespace AlraBex.Entities.Test.BusinessTransactions
{
    public class InTableSegmentationGetByIdBusinessTransactionInputGenerated
    {
       public long Id { get; set; }
       public Boolean? GetAuditFields { get; set; }
    }
}
