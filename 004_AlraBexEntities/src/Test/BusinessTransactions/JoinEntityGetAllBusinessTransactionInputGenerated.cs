/*
 * Holds the GetAuditFields flag that ExecuteInternal passes to the JoinEntity repository's GetAll.
 */
using System;
using Fenlalio.CommonLibrary.Collections;

namespace AlraBex.Entities.Test.BusinessTransactions
{
    public class JoinEntityGetAllBusinessTransactionInputGenerated
    {
       public Boolean? GetAuditFields { get; set; }
    }
}
