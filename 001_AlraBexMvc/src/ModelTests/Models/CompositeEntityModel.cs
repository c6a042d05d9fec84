/*
 * Serializable concrete composite entity model; its fields, link handlers and cloning all come
 * from the generated base.
 */
using System;

namespace AlraBex.Mvc.ModelTests.Models
{
    [Serializable]
    public class CompositeEntityModel : Generated.CompositeEntityModelGenerated
    {
        #region Initialization

        public CompositeEntityModel()
        {
        }

        #endregion
    }
}
