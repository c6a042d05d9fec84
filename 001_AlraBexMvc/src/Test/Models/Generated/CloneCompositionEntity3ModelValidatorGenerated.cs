namespace AlraBex.Mvc.Test.Models.Generated {
    using System;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;

    /// <summary>
    ///  Validation class for <see cref="CloneCompositionEntity3Model"/>
    /// </summary>
    [Serializable]
    public abstract class CloneCompositionEntity3ModelValidatorGenerated : NodeValidator<CloneCompositionEntity3Model> {
        
        /// <summary>
        ///  Validates supplied node
        /// </summary>
        /// <param name="node">Target instance to be validated</param>
        protected override bool OnValidate(CloneCompositionEntity3Model node) {
            // There are no generated checks, so validation always passes here.
            bool fullResult = true;
            return fullResult;
        }
    }
}
