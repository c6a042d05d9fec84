using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Collections;

namespace AlraBex.Entities.Test.BusinessTransactions
{
    /// <summary>
    /// A fresh output is created on each run.
    /// </summary>
    public class JoinEntityGetAllBusinessTransactionOuput : JoinEntityGetAllBusinessTransactionOuputGenerated
    {
        #region CONSTRUCTORS
        
        /// <summary>
        /// Parameterless Constructor Usage :
        /// Generally Used for Output Instantiation in BT Execute Methods
        /// </summary>
        public JoinEntityGetAllBusinessTransactionOuput() : base() { }
        
        #endregion
    }
}
