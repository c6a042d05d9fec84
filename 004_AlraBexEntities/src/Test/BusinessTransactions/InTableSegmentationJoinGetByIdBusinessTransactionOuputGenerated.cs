using Vortal.CommonLibrary.EntitiesBase;
using Vortal.CommonLibrary.Common;
using Vortal.CommonLibrary.Collections;
using NextWay.CommonBusiness.Entities;
using NextWay.ReferenceData.Entities.Client;
using Vortal.CommonLibrary.BusinessTransactions;

namespace AlraBex.Entities.Test.BusinessTransactions
{
    /// <summary>
    /// QueryResult is whatever GetById returns, possibly null.
    /// </summary>
    public class InTableSegmentationJoinGetByIdBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
        /// <summary>
        /// This holds a single joined record.
        /// </summary>
        public InTableSegmentationJoin QueryResult { get; set; }
    }
}
