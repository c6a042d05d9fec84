/*
 * Adds no members to BusinessTransactionOutput; the derived output class adds only a parameterless
 * constructor, so everything it carries comes from the base.
 */
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Collections;
using NextWay.CommonBusiness.Entities;
using Fenlalio.ReferenceData.Entities.Client;
using Fenlalio.CommonLibrary.BusinessTransactions;

namespace AlraBex.Entities.Test.BusinessTransactions
{
    public class InitViewModelTestsModelBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {

    }
}
