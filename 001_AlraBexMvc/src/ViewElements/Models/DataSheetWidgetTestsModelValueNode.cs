/*
 * Wraps a DataSheetWidgetTestsModel as a value node.
 */
using System;
using AlraBex.Mvc.ViewElements.Models.Generated;

namespace AlraBex.Mvc.ViewElements.Models
{
    /// <summary>
    /// A ValueNode that represents a <see cref="DataSheetWidgetTestsModel"/>
    /// </summary>
    [Serializable]
    public class DataSheetWidgetTestsModelValueNode : DataSheetWidgetTestsModelValueNodeGenerated
    {
        /// <summary>
        /// Builds a node without a model.
        /// </summary>
        public DataSheetWidgetTestsModelValueNode()
        {
        }

        /// <summary>
        /// Passes the model unchanged to the generated base, which forwards it to
        /// MVCModelValueNodeBase.
        /// </summary>
        public DataSheetWidgetTestsModelValueNode(DataSheetWidgetTestsModel value)
            : base(value)
        {
        }
    }
}
