using System.Data.Common;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Services;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;

namespace AlraBex.Entities.Test.BusinessTransactions
{
    /// <summary>
    /// Gets or sets the output class of BTs
    /// </summary>
    public partial class CUDInTableSegmentationJoinBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
        #region Public Properties
        /// <summary>
        /// Gets or sets the created entities of the current transaction
        /// </summary>
        public CustomList<InTableSegmentationJoin> CreatedEntities { get; set; }        
        /// <summary>
        /// Gets or sets the updated entities of the current transaction
        /// </summary>
        public CustomList<InTableSegmentationJoin> UpdatedEntities { get; set; }        
        #endregion        
    }
    /// <summary>
    /// Concrete output type. A result list stays null when the matching input was null or empty.
    /// </summary>
    public class CUDInTableSegmentationJoinBusinessTransactionOuput : CUDInTableSegmentationJoinBusinessTransactionOuputGenerated
    {
    }
}
