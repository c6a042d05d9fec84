/*
 * Concrete, serializable model types for the base entity. Each one derives from its generated base
 * and only forwards its constructor, so the child nodes, dirty tracking, cloning and validation
 * all come from the Generated classes. Only the value node adds a second constructor, which wraps
 * an existing model.
 */
using System;
using AlraBex.Mvc.Test.Models.Generated;

namespace AlraBex.Mvc.Test.Models
{
    [Serializable]
    public class CloneBaseEntityModel : CloneBaseEntityModelGenerated
    {
        public CloneBaseEntityModel() : base()
        { }
    }

    [Serializable]
    public class CloneBaseEntityModelValueNode : CloneBaseEntityModelValueNodeGenerated
    {
        public CloneBaseEntityModelValueNode() : base()
        { }

        /// <summary>
        /// Wraps an existing model as this node's value by passing it to the base constructor.
        /// CloneCompositionEntity1ModelGenerated.Clone relies on this to wrap each cloned child.
        /// </summary>
        public CloneBaseEntityModelValueNode(CloneBaseEntityModel value) : base(value)
        { }
    }

    [Serializable]
    public class CloneBaseEntityModelCollection : CloneBaseEntityModelCollectionGenerated
    {
        public CloneBaseEntityModelCollection() : base()
        { }
    }

    [Serializable]
    public class CloneBaseEntityModelValueNodeCollectionValueNode : CloneBaseEntityModelValueNodeCollectionValueNodeGenerated
    {
        public CloneBaseEntityModelValueNodeCollectionValueNode() : base()
        { }
    }

    [Serializable]
    public class CloneBaseEntityModelValidator : CloneBaseEntityModelValidatorGenerated
    {
        public CloneBaseEntityModelValidator() : base()
        { }
    }
}
