/*
 * Concrete subclasses that close the generated bases for the second included model, whose only
 * attribute is a sample-entity value node.
 */
namespace AlraBex.Mvc.Test.Models
{
    using System;
    using AlraBex.Mvc.Test.Models.Generated;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public class IncludedMvc2Model : IncludedMvc2ModelGenerated
    {
        /// <summary>
        /// Forwards both optional settings unchanged, so the generated base applies its Index and
        /// Default fallbacks for nulls.
        /// </summary>
        public IncludedMvc2Model(IncludedMvc2InitActionEnum? initAction, IncludedMvc2PerspectiveEnum? initPerspective)
            : base (initAction, initPerspective)
        {
        }
    }
    [Serializable]
    public class IncludedMvc2ModelValueNode : IncludedMvc2ModelValueNodeGenerated
    {
        public IncludedMvc2ModelValueNode()
        {
        }
        public IncludedMvc2ModelValueNode(IncludedMvc2Model value)
            : base(value)
        {
        }
    }
    [Serializable]
    public class IncludedMvc2ModelCollection : IncludedMvc2ModelCollectionGenerated
    {
    }
    [Serializable]
    public class IncludedMvc2ModelValueNodeCollectionValueNode : IncludedMvc2ModelValueNodeCollectionValueNodeGenerated
    {
    }
    /// <summary>
    /// The generated base constructor installs a new instance of this as Validator; no rules are
    /// added here.
    /// </summary>
    [Serializable]
    public class IncludedMvc2ModelValidator : IncludedMvc2ModelValidatorGenerated
    {
    }
}
