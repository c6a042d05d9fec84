using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Collections;
using NextWay.CommonBusiness.Entities;
using Fenlalio.ReferenceData.Entities.Client;

namespace AlraBex.Entities.Test.BusinessTransactions
{
    /// <summary>
    /// The parameterless constructor lets ExecuteInternal create a fresh output on each run.
    /// </summary>
    public class InTableSegmentationGetAllBusinessTransactionOuput : InTableSegmentationGetAllBusinessTransactionOuputGenerated
    {
        #region CONSTRUCTORS
        
        /// <summary>
        /// Parameterless Constructor Usage :
        /// Generally Used for Output Instantiation in BT Execute Methods
        /// </summary>
        public InTableSegmentationGetAllBusinessTransactionOuput() : base() { }
        
        #endregion
    }
}
