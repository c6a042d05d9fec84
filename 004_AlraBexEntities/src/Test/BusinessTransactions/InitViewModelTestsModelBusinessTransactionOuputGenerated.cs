using Vortal.CommonLibrary.EntitiesBase;
using Vortal.CommonLibrary.Common;
using Vortal.CommonLibrary.Collections;
using NextWay.CommonBusiness.Entities;
using NextWay.ReferenceData.Entities.Client;
using Vortal.CommonLibrary.BusinessTransactions;

namespace AlraBex.Entities.Test.BusinessTransactions
{
    /// <summary>
    /// This output adds no members of its own. All of its content comes from
    /// BusinessTransactionOutput.
    /// </summary>
    public class InitViewModelTestsModelBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {

    }
}
