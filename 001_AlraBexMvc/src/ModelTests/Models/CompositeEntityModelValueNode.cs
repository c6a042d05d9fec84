using System;

namespace AlraBex.Mvc.ModelTests.Models
{
    /// <summary>
    /// Value node that holds a single CompositeEntityModel inside a tree of nodes.
    /// </summary>
    [Serializable]
    public class CompositeEntityModelValueNode : Generated.CompositeEntityModelValueNodeGenerated
    {
        #region Initialization

        /// <summary>
        /// Initializes a new instance of the <see cref="CompositeEntityModelValueNode"/> class.
        /// </summary>
        public CompositeEntityModelValueNode()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="CompositeEntityModelValueNode"/> class.
        /// </summary>
        public CompositeEntityModelValueNode(CompositeEntityModel value) : base(value)
        {
        }

        #endregion
    }
}
