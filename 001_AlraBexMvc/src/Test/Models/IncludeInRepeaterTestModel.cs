/*
 * Concrete subclasses that close the generated bases for the repeater test model and its value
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
    public class IncludeInRepeaterTestModel : IncludeInRepeaterTestModelGenerated
    {
        /// <summary>
        /// Passes both optional settings through unchanged; null leaves InitAction to become Index
        /// and CurrentPerspective to read as Default.
        /// </summary>
        public IncludeInRepeaterTestModel(IncludeInRepeaterTestInitActionEnum? initAction, IncludeInRepeaterTestPerspectiveEnum? initPerspective)
            : base (initAction, initPerspective)
        {
        }
    }
    [Serializable]
    public class IncludeInRepeaterTestModelValueNode : IncludeInRepeaterTestModelValueNodeGenerated
    {
        public IncludeInRepeaterTestModelValueNode()
        {
        }
        public IncludeInRepeaterTestModelValueNode(IncludeInRepeaterTestModel value)
            : base(value)
        {
        }
    }
    [Serializable]
    public class IncludeInRepeaterTestModelCollection : IncludeInRepeaterTestModelCollectionGenerated
    {
    }
    [Serializable]
    public class IncludeInRepeaterTestModelValueNodeCollectionValueNode : IncludeInRepeaterTestModelValueNodeCollectionValueNodeGenerated
    {
    }
    /// <summary>
    /// The generated base constructor creates one of these as the model's Validator, and it accepts
    /// every model.
    /// </summary>
    [Serializable]
    public class IncludeInRepeaterTestModelValidator : IncludeInRepeaterTestModelValidatorGenerated
    {
    }
}
