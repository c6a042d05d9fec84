using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Collections;
using NextWay.CommonBusiness.Entities;
using Fenlalio.ReferenceData.Entities.Client;

namespace AlraBex.Entities.Test.BusinessTransactions
{
    /// <summary>
    /// This output carries no query result. It exists so this transaction has the same input and
    /// output shape as the others.
    /// </summary>
    public class InitViewModelTestsModelBusinessTransactionOuput : InitViewModelTestsModelBusinessTransactionOuputGenerated
    {
        #region CONSTRUCTORS
        
        /// <summary>
        /// Parameterless Constructor Usage :
        /// Generally Used for Output Instantiation in BT Execute Methods
        /// </summary>
        public InitViewModelTestsModelBusinessTransactionOuput() : base() { }
        
        #endregion
    }
}
