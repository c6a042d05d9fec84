/*
 * Concrete value node holding one DummyRecursiveObjectModel; both Clone methods use the
 * value-taking constructor to wrap each cloned child before adding it to a list, and both
 * constructors forward to the base.
 */
using System;

namespace AlraBex.Mvc.Test.Models
{
    /// <summary>
    /// DummyRecursiveObjectModelValueNode MDA Class
    /// </summary>
    [Serializable]
    public class DummyRecursiveObjectModelValueNode
        : AlraBex.Mvc.Test.Models.Generated.DummyRecursiveObjectModelValueNodeGenerated
    {
        #region Construction

        public DummyRecursiveObjectModelValueNode()
            : base()
        {
        }

        public DummyRecursiveObjectModelValueNode(AlraBex.Mvc.Test.Models.DummyRecursiveObjectModel value)
            : base(value)
        {
        }

        #endregion //Construction
    }
}
