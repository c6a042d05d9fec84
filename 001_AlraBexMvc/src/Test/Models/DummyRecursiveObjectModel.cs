/*
 * Concrete DummyRecursiveObjectModel entity that the generated Clone creates; its parameterless
 * constructor runs the base one that builds every value node.
 */
using System;

namespace AlraBex.Mvc.Test.Models
{
    /// <summary>
    /// DummyRecursiveObjectModel MDA Class
    /// </summary>
    [Serializable]
    public class DummyRecursiveObjectModel
        : AlraBex.Mvc.Test.Models.Generated.DummyRecursiveObjectModelGenerated
    {
        #region Construction

        public DummyRecursiveObjectModel()
            : base()
        {
        }
        #endregion //Construction
    }
}
