/*
 * Empty concrete output for the management-model transaction; all the model members come from the
 * generated output class.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Collections;
using AlraBex.Entities.Sybetec.BusinessTransactions;

namespace AlraBex.Entities.Sybetec.BusinessTransactions
{
    public class InitEmployeeManagementModelBusinessTransactionOuput : InitEmployeeManagementModelBusinessTransactionOuputGenerated
    {

    }
}
