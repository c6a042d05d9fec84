using Vortal.CommonLibrary.BusinessTransactions;
using Vortal.CommonLibrary.Entities;
using Vortal.CommonLibrary.Collections;
using AlraBex.Entities.Sybetec.BusinessTransactions;

namespace AlraBex.Entities.Sybetec.BusinessTransactions
{
    public class InitEmployeeEditModelBusinessTransactionOuput : InitEmployeeEditModelBusinessTransactionOuputGenerated
    {

    }
}
