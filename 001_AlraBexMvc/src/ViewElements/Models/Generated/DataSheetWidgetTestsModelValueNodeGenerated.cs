/*
 * Typed value-node base for DataSheetWidgetTestsModel. Both constructors pass straight through to
 * MVCModelValueNodeBase and add no state.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlraBex.Mvc.ViewElements.Models.Generated
{
    // ---------------------------------------- //
    //    This code was auto generated.  v6.14  //
    // ---------------------------------------- //

    /// <summary>
    /// The base implementation for the <see cref="DataSheetWidgetTestsModelValueNode" />.
    /// </summary>
    [Serializable]
    public abstract class DataSheetWidgetTestsModelValueNodeGenerated : MVCModelValueNodeBase<DataSheetWidgetTestsModel>
    {
        #region Constructors (2)

        /// <summary>
        /// Creates a node without a model.
        /// </summary>
        public DataSheetWidgetTestsModelValueNodeGenerated()
            : base()
        {
        }

        /// <summary>
        /// Hands the model to MVCModelValueNodeBase unchanged.
        /// </summary>
        public DataSheetWidgetTestsModelValueNodeGenerated(DataSheetWidgetTestsModel value)
            : base(value)
        {
        }

        #endregion Constructors
    }
}
