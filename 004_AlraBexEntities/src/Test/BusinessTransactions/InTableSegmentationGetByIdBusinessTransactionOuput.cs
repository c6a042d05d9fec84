using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Collections;
using NextWay.CommonBusiness.Entities;
using Fenlalio.ReferenceData.Entities.Client;

namespace AlraBex.Entities.Test.BusinessTransactions
{
    /// <summary>
    /// A fresh output is created on each run.
    /// </summary>
    public class InTableSegmentationGetByIdBusinessTransactionOuput : InTableSegmentationGetByIdBusinessTransactionOuputGenerated
    {
        #region CONSTRUCTORS
        
        /// <summary>
        /// Parameterless Constructor Usage :
        /// Generally Used for Output Instantiation in BT Execute Methods
        /// </summary>
        public InTableSegmentationGetByIdBusinessTransactionOuput() : base() { }
        
        #endregion
    }
}
