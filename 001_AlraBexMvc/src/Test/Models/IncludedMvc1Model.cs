/*
 * Concrete subclasses that close the generated bases for the first included model and its value
 * node, collection and validator.
 */
namespace AlraBex.Mvc.Test.Models
{
    using System;
    using AlraBex.Mvc.Test.Models.Generated;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public class IncludedMvc1Model : IncludedMvc1ModelGenerated
    {
        /// <summary>
        /// Forwards both optional settings unchanged; with nulls, InitAction reads as Index and
        /// CurrentPerspective as Default.
        /// </summary>
        public IncludedMvc1Model(IncludedMvc1InitActionEnum? initAction, IncludedMvc1PerspectiveEnum? initPerspective)
            : base (initAction, initPerspective)
        {
        }
    }
    [Serializable]
    public class IncludedMvc1ModelValueNode : IncludedMvc1ModelValueNodeGenerated
    {
        public IncludedMvc1ModelValueNode()
        {
        }
        public IncludedMvc1ModelValueNode(IncludedMvc1Model value)
            : base(value)
        {
        }
    }
    [Serializable]
    public class IncludedMvc1ModelCollection : IncludedMvc1ModelCollectionGenerated
    {
    }
    [Serializable]
    public class IncludedMvc1ModelValueNodeCollectionValueNode : IncludedMvc1ModelValueNodeCollectionValueNodeGenerated
    {
    }
    /// <summary>
    /// Instantiated by the generated base constructor as the Validator; it adds no rules, so every
    /// model passes.
    /// </summary>
    [Serializable]
    public class IncludedMvc1ModelValidator : IncludedMvc1ModelValidatorGenerated
    {
    }
}
