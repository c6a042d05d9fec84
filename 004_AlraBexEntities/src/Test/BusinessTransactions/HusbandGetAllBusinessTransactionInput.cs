/*
 * Empty subclass, so every input member comes from HusbandGetAllBusinessTransactionInputGenerated.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;

namespace AlraBex.Entities.Test.BusinessTransactions
{    
    public class HusbandGetAllBusinessTransactionInput : HusbandGetAllBusinessTransactionInputGenerated
    {
    }
}
