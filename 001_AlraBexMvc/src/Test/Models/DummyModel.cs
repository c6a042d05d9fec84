/*
 * Concrete DummyModel entity that DummyModelGenerated.Clone instantiates; it adds nothing beyond
 * the generated base's value nodes and behaviour.
 */
using System;

namespace AlraBex.Mvc.Test.Models
{
    /// <summary>
    /// DummyModel MDA Class
    /// </summary>
    [Serializable]
    public class DummyModel
        : AlraBex.Mvc.Test.Models.Generated.DummyModelGenerated
    {
        #region Construction

        public DummyModel()
            : base()
        {
        }
        #endregion //Construction
    }
}
