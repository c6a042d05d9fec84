/*
 * Concrete value node wrapping one DummyModel; both constructors only forward to the generated
 * base, one leaving the node empty and one taking the model.
 */
using System;

namespace AlraBex.Mvc.Test.Models
{
    /// <summary>
    /// DummyModelValueNode MDA Class
    /// </summary>
    [Serializable]
    public class DummyModelValueNode
        : AlraBex.Mvc.Test.Models.Generated.DummyModelValueNodeGenerated
    {
        #region Construction

        public DummyModelValueNode()
            : base()
        {
        }

        public DummyModelValueNode(AlraBex.Mvc.Test.Models.DummyModel value)
            : base(value)
        {
        }

        #endregion //Construction
    }
}
