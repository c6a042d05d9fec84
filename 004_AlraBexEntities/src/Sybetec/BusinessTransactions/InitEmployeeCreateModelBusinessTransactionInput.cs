/*
 * Empty concrete input for the create-model transaction; it carries the inherited Id and
 * ControllerInitActionName.
 */
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using AlraBex.Entities.Sybetec.BusinessTransactions;

namespace AlraBex.Entities.Sybetec.BusinessTransactions
{
    public class InitEmployeeCreateModelBusinessTransactionInput : InitEmployeeCreateModelBusinessTransactionInputGenerated
    {

    }
}
