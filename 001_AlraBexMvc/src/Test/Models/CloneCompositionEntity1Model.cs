/*
 * Concrete, serializable model types for the first composition entity. They mirror the base-entity
 * set: each class derives from its generated base and only forwards its constructor. The model's
 * child collection, its links to child ids, its cloning and its validation all live in the
 * Generated classes.
 */
using System;
using AlraBex.Mvc.Test.Models.Generated;

namespace AlraBex.Mvc.Test.Models
{
    [Serializable]
    public class CloneCompositionEntity1Model : CloneCompositionEntity1ModelGenerated
    {
        public CloneCompositionEntity1Model() : base()
        { }
    }

    [Serializable]
    public class CloneCompositionEntity1ModelValueNode : CloneCompositionEntity1ModelValueNodeGenerated
    {
        public CloneCompositionEntity1ModelValueNode() : base()
        { }

        /// <summary>
        /// Wraps a given composition model as this node's value through the base constructor, in
        /// the same way as the base-entity value node.
        /// </summary>
        public CloneCompositionEntity1ModelValueNode(CloneCompositionEntity1Model value) : base(value)
        { }
    }

    [Serializable]
    public class CloneCompositionEntity1ModelCollection : CloneCompositionEntity1ModelCollectionGenerated
    {
        public CloneCompositionEntity1ModelCollection() : base()
        { }
    }

    [Serializable]
    public class CloneCompositionEntity1ModelValueNodeCollectionValueNode : CloneCompositionEntity1ModelValueNodeCollectionValueNodeGenerated
    {
        public CloneCompositionEntity1ModelValueNodeCollectionValueNode() : base()
        { }
    }

    [Serializable]
    public class CloneCompositionEntity1ModelValidator : CloneCompositionEntity1ModelValidatorGenerated
    {
        public CloneCompositionEntity1ModelValidator() : base()
        { }
    }
}
