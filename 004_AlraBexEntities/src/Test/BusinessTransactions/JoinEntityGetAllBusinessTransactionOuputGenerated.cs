using Vortal.CommonLibrary.EntitiesBase;
using Vortal.CommonLibrary.Common;
using Vortal.CommonLibrary.Collections;
using Vortal.CommonLibrary.BusinessTransactions;

namespace AlraBex.Entities.Test.BusinessTransactions
{
    /// <summary>
    /// QueryResult stays null until ExecuteInternal runs.
    /// </summary>
    public class JoinEntityGetAllBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
        /// <summary>
        /// This holds the collection from GetAll, as returned.
        /// </summary>
        public CustomList<JoinEntity> QueryResult { get; set; }
    }
}
