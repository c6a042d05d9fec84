/*
 * Holds the list ExecuteInternal gets from the InTableSegmentationJoin repository's GetAll; each
 * execution creates a new derived output object.
 */
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Collections;
using NextWay.CommonBusiness.Entities;
using Fenlalio.ReferenceData.Entities.Client;
using Fenlalio.CommonLibrary.BusinessTransactions;

namespace AlraBex.Entities.Test.BusinessTransactions
{
    public class InTableSegmentationJoinGetAllBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
        public CustomList<InTableSegmentationJoin> QueryResult { get; set; }
    }
}
