/*
 * Holds the get-all result: ExecuteInternal creates the derived output and then fills QueryResult
 * from the repository.
 */
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Collections;
using NextWay.CommonBusiness.Entities;
using Fenlalio.ReferenceData.Entities.Client;
using Fenlalio.CommonLibrary.BusinessTransactions;

namespace AlraBex.Entities.Test.BusinessTransactions
{
    public class InTableSegmentationGetAllBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
        /// <summary>
        /// Set from Repository.GetAll, which is passed the input's GetAuditFields.
        /// </summary>
        public CustomList<InTableSegmentation> QueryResult { get; set; }
    }
}
