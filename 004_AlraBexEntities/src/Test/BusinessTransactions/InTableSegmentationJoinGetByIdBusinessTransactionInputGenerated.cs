/*
 * Holds the Id and GetAuditFields that ExecuteInternal passes, in that order, to the
 * InTableSegmentationJoin repository's GetById.
 */
using System;
using Fenlalio.CommonLibrary.Collections;

namespace AlraBex.Entities.Test.BusinessTransactions
{
    public class InTableSegmentationJoinGetByIdBusinessTransactionInputGenerated
    {
       public long Id { get; set; }
       public Boolean? GetAuditFields { get; set; }
    }
}
