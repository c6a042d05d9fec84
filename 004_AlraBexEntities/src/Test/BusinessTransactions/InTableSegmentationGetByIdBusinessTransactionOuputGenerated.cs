/*
 * Holds the single InTableSegmentation that ExecuteInternal gets from the repository's GetById,
 * called with the input's Id and GetAuditFields.
 */
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Collections;
using NextWay.CommonBusiness.Entities;
using Fenlalio.ReferenceData.Entities.Client;
using Fenlalio.CommonLibrary.BusinessTransactions;

namespace AlraBex.Entities.Test.BusinessTransactions
{
    public class InTableSegmentationGetByIdBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
        public InTableSegmentation QueryResult { get; set; }
    }
}
