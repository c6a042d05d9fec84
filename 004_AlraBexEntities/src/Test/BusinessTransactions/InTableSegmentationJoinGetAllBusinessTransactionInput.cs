using System;
using Fenlalio.CommonLibrary.Collections;

namespace AlraBex.Entities.Test.BusinessTransactions
{
    /// <summary>
    /// Only the parameterless constructor exists, so fields are set afterwards.
    /// </summary>
    public class InTableSegmentationJoinGetAllBusinessTransactionInput : InTableSegmentationJoinGetAllBusinessTransactionInputGenerated
    {
        #region CONSTRUCTORS

        #region Controller Action Input Contructor
        
        /// <summary>
        /// Constructor Usage: 
        /// Typically used in Controller Action BT's.
        /// Constructor for instantiating the Input if the input is defined in a Controller Action BT.
        /// </summary>
        public InTableSegmentationJoinGetAllBusinessTransactionInput() { }

        #endregion

        #endregion
    }
}
