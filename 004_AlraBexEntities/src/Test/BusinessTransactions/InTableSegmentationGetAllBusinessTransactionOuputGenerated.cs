using Vortal.CommonLibrary.EntitiesBase;
using Vortal.CommonLibrary.Common;
using Vortal.CommonLibrary.Collections;
using NextWay.CommonBusiness.Entities;
using NextWay.ReferenceData.Entities.Client;
using Vortal.CommonLibrary.BusinessTransactions;

namespace AlraBex.Entities.Test.BusinessTransactions
{
    /// <summary>
    /// QueryResult stays null until ExecuteInternal assigns the repository result.
    /// </summary>
    public class InTableSegmentationGetAllBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
        /// <summary>
        /// This holds the whole collection returned by GetAll, exactly as the repository returned
        /// it.
        /// </summary>
        public CustomList<InTableSegmentation> QueryResult { get; set; }
    }
}
