namespace AlraBex.Mvc.Test.Models.Generated {
    using System;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;

    /// <summary>
    ///  Validation class for <see cref="CloneCompositionEntity4Model"/>
    /// </summary>
    [Serializable]
    public abstract class CloneCompositionEntity4ModelValidatorGenerated : NodeValidator<CloneCompositionEntity4Model> {
        
        /// <summary>
        ///  Validates supplied node
        /// </summary>
        /// <param name="node">Target instance to be validated</param>
        protected override bool OnValidate(CloneCompositionEntity4Model node) {
            // Nothing is checked, so every node is valid.
            bool fullResult = true;
            return fullResult;
        }
    }
}
