/*
 * Concrete value node wrapping one entity model, passing the optional value on to its generated
 * base.
 */
using System;
using AlraBex.Mvc.ModelTests.Models.Generated;

namespace AlraBex.Mvc.ModelTests.Models
{
    [Serializable]
    public class IndexEntityModelValueNode : IndexEntityModelValueNodeGenerated
    {
        public IndexEntityModelValueNode()
        {
        }

        public IndexEntityModelValueNode(IndexEntityModel value)
            : base(value)
        {
        }
    }
}
