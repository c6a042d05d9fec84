using System;

namespace AlraBex.Mvc.ModelTests.Models
{
    /// <summary>
    /// Typed node collection whose children are CompositeEntityModel instances.
    /// </summary>
    [Serializable]
    public class CompositeEntityModelCollection : Generated.CompositeEntityModelCollectionGenerated
    {
        #region Initialization

        /// <summary>
        /// Initializes a new instance of the <see cref="CompositeEntityModelCollection" /> class.
        /// </summary>
        public CompositeEntityModelCollection()
        {
        }

        #endregion
    }
}
