/*
 * Wraps a DateTimeBoxTestsModel as a value node.
 */
using System;
using AlraBex.Mvc.ViewElements.Models.Generated;

namespace AlraBex.Mvc.ViewElements.Models
{
    /// <summary>
    /// A ValueNode that represents a <see cref="DateTimeBoxTestsModel"/>
    /// </summary>
    [Serializable]
    public class DateTimeBoxTestsModelValueNode : DateTimeBoxTestsModelValueNodeGenerated
    {
        /// <summary>
        /// Builds a node without a model.
        /// </summary>
        public DateTimeBoxTestsModelValueNode()
        {
        }

        /// <summary>
        /// Passes the model unchanged to the generated base, which forwards it to
        /// MVCModelValueNodeBase.
        /// </summary>
        public DateTimeBoxTestsModelValueNode(DateTimeBoxTestsModel value)
            : base(value)
        {
        }
    }
}
