using System;
using Fenlalio.CommonLibrary.Collections;

namespace AlraBex.Entities.Test.BusinessTransactions
{
    /// <summary>
    /// Properties are assigned after construction, since this is the only constructor.
    /// </summary>
    public class InTableSegmentationGetByIdBusinessTransactionInput : InTableSegmentationGetByIdBusinessTransactionInputGenerated
    {
        #region CONSTRUCTORS

        #region Controller Action Input Contructor
        
        /// <summary>
        /// Constructor Usage: 
        /// Typically used in Controller Action BT's.
        /// Constructor for instantiating the Input if the input is defined in a Controller Action BT.
        /// </summary>
        public InTableSegmentationGetByIdBusinessTransactionInput() { }

        #endregion

        #endregion
    }
}
