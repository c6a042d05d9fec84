using Vortal.CommonLibrary.EntitiesBase;
using Vortal.CommonLibrary.Common;
using Vortal.CommonLibrary.Collections;
using NextWay.CommonBusiness.Entities;
using NextWay.ReferenceData.Entities.Client;
using Vortal.CommonLibrary.BusinessTransactions;

namespace AlraBex.Entities.Test.BusinessTransactions
{
    /// <summary>
    /// QueryResult stays null until ExecuteInternal runs.
    /// </summary>
    public class InTableSegmentationJoinGetAllBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
        /// <summary>
        /// This holds the joined collection returned by GetAll, as returned.
        /// </summary>
        public CustomList<InTableSegmentationJoin> QueryResult { get; set; }
    }
}
