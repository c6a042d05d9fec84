using System;
using Fenlalio.CommonLibrary.Collections;

namespace AlraBex.Entities.Test.BusinessTransactions
{
    /// <summary>
    /// Only the parameterless constructor exists, so every field is set through its property after
    /// construction.
    /// </summary>
    public class InitViewModelTestsModelBusinessTransactionInput : InitViewModelTestsModelBusinessTransactionInputGenerated
    {
        #region CONSTRUCTORS

        #region Controller Action Input Contructor
        
        /// <summary>
        /// Constructor Usage: 
        /// Typically used in Controller Action BT's.
        /// Constructor for instantiating the Input if the input is defined in a Controller Action BT.
        /// </summary>
        public InitViewModelTestsModelBusinessTransactionInput() { }

        #endregion

        #endregion
    }
}
