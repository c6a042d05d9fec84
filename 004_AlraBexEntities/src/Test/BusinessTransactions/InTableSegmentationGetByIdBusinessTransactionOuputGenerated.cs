using Vortal.CommonLibrary.EntitiesBase;
using Vortal.CommonLibrary.Common;
using Vortal.CommonLibrary.Collections;
using NextWay.CommonBusiness.Entities;
using NextWay.ReferenceData.Entities.Client;
using Vortal.CommonLibrary.BusinessTransactions;

namespace AlraBex.Entities.Test.BusinessTransactions
{
    /// <summary>
    /// QueryResult holds whatever GetById returns, which may be null if no record matches.
    /// </summary>
    public class InTableSegmentationGetByIdBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
        /// <summary>
        /// This holds a single InTableSegmentation result, not a list.
        /// </summary>
        public InTableSegmentation QueryResult { get; set; }
    }
}
