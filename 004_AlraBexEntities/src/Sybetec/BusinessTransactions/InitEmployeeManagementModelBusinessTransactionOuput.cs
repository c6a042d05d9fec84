using Vortal.CommonLibrary.BusinessTransactions;
using Vortal.CommonLibrary.Entities;
using Vortal.CommonLibrary.Collections;
using Vortal.CommonLibrary.EntitiesBase.Querybuilder;
using AlraBex.Entities.Sybetec.BusinessTransactions;

namespace AlraBex.Entities.Sybetec.BusinessTransactions
{
    /// <summary>
    /// Hand-written extension point for the management output.
    /// </summary>
    public class InitEmployeeManagementModelBusinessTransactionOuput : InitEmployeeManagementModelBusinessTransactionOuputGenerated
    {

    }
}
