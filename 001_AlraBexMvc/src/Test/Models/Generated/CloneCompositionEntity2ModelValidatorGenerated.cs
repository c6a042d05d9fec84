namespace AlraBex.Mvc.Test.Models.Generated {
    using System;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;

    /// <summary>
    ///  Validation class for <see cref="CloneCompositionEntity2Model"/>
    /// </summary>
    [Serializable]
    public abstract class CloneCompositionEntity2ModelValidatorGenerated : NodeValidator<CloneCompositionEntity2Model> {
        
        /// <summary>
        ///  Validates supplied node
        /// </summary>
        /// <param name="node">Target instance to be validated</param>
        protected override bool OnValidate(CloneCompositionEntity2Model node) {
            // There are no generated rules, so every node passes unless a subclass overrides this.
            bool fullResult = true;
            return fullResult;
        }
    }
}
