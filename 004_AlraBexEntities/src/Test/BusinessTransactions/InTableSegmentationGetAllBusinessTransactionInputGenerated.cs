using System;
using Fenlalio.CommonLibrary.Collections;

namespace AlraBex.Entities.Test.BusinessTransactions
{
    /// <summary>
    /// RequiredAttribute and NullableAttribute reach the repository through the context;
    /// GetAuditFields is passed as an argument.
    /// </summary>
    public class InTableSegmentationGetAllBusinessTransactionInputGenerated
    {
       public string RequiredAttribute { get; set; }
       public string NullableAttribute { get; set; }
       /// <summary>
       /// A null value is passed through unchanged. The repository decides what null means.
       /// </summary>
       public Boolean? GetAuditFields { get; set; }
    }
}
