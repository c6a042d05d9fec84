using System;

namespace AlraBex.Mvc.ModelTests.Models
{
    /// <summary>
    /// Represents a collection of automatically generated VO model classes.
    /// </summary>
    [Serializable]
    public class CompositeEntityModelValueNodeCollectionValueNode : Generated.CompositeEntityModelValueNodeCollectionValueNodeGenerated
    {
        #region Initialization

        /// <summary>
        /// Initializes a new instance of the <see cref="CompositeEntityModelValueNodeCollectionValueNode" /> class.
        /// </summary>
        public CompositeEntityModelValueNodeCollectionValueNode()
        {
        }

        #endregion 
    }
}
