/*
 * Empty output type for the AllAttributesEntity get-by-id transaction; every member comes from its
 * generated base.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;


namespace AlraBex.Entities.Test.BusinessTransactions {
    public class AllAttributesEntityGetByIdBusinessTransactionOuput: AllAttributesEntityGetByIdBusinessTransactionOuputGenerated {
    }
}
