namespace AlraBex.Mvc.ModelTests.Models.Generated
{
    using System;

    using Fenlalio.CommonLibrary.MvcLib.TreeModel;

    using AlraBex.Mvc.ModelTests.Models;

    /// <summary>
    /// The generated version of the validator for the model class that will always be overwritten if the .tt template is used - use the partial class for your own code.
    /// </summary>
    [Serializable]
    public abstract class LargeSimpleEntityModelValidatorGenerated : NodeValidator<LargeSimpleEntityModel>
    {
        /// <summary>
        /// Performs model-level validation.
        /// </summary>
        protected override bool OnValidate(LargeSimpleEntityModel node)
        {
            // No model-level rules exist yet, so this always returns true. Checks that span
            // several fields belong in the partial class.
            var isValid = true;
            return isValid;

        }
    }
}
