/*
 * Holds the JoinEntity list from the repository's GetAll; ExecuteInternal creates a new output
 * before filling QueryResult.
 */
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.BusinessTransactions;

namespace AlraBex.Entities.Test.BusinessTransactions
{
    public class JoinEntityGetAllBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
        public CustomList<JoinEntity> QueryResult { get; set; }
    }
}
