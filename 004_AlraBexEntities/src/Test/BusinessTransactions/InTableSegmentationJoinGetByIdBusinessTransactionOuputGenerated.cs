/*
 * Holds the single InTableSegmentationJoin that ExecuteInternal gets from the repository's
 * GetById; each execution creates a new output object.
 */
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Collections;
using NextWay.CommonBusiness.Entities;
using Fenlalio.ReferenceData.Entities.Client;
using Fenlalio.CommonLibrary.BusinessTransactions;

namespace AlraBex.Entities.Test.BusinessTransactions
{
    public class InTableSegmentationJoinGetByIdBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
        public InTableSegmentationJoin QueryResult { get; set; }
    }
}
