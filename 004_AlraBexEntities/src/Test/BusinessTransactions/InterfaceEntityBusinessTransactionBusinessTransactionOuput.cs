using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Collections;

namespace AlraBex.Entities.Test.BusinessTransactions
{
    /// <summary>
    /// ExecuteInternal creates a fresh instance on each run.
    /// </summary>
    public class InterfaceEntityBusinessTransactionBusinessTransactionOuput : InterfaceEntityBusinessTransactionBusinessTransactionOuputGenerated
    {
        #region CONSTRUCTORS
        
        /// <summary>
        /// Parameterless Constructor Usage :
        /// Generally Used for Output Instantiation in BT Execute Methods
        /// </summary>
        public InterfaceEntityBusinessTransactionBusinessTransactionOuput() : base() { }
        
        #endregion
    }
}
