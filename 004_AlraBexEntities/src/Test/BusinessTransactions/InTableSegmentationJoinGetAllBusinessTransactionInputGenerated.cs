/*
 * Holds GetAuditFields, the one argument ExecuteInternal passes to the InTableSegmentationJoin
 * repository's GetAll.
 */
using System;
using Fenlalio.CommonLibrary.Collections;

namespace AlraBex.Entities.Test.BusinessTransactions
{
    public class InTableSegmentationJoinGetAllBusinessTransactionInputGenerated
    {
       public Boolean? GetAuditFields { get; set; }
    }
}
