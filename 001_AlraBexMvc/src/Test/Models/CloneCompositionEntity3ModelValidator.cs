/*
 * Concrete validator for the model, created by the model's constructor; the inherited OnValidate
 * accepts every node.
 */
namespace AlraBex.Mvc.Test.Models {
    using System;

    /// <summary>
    ///  Validation class for <see cref="CloneCompositionEntity3Model"/>
    /// </summary>
    [Serializable]
    public class CloneCompositionEntity3ModelValidator : AlraBex.Mvc.Test.Models.Generated.CloneCompositionEntity3ModelValidatorGenerated {
        
        /// <summary>
        /// Must stay parameterless, since the model constructor calls it.
        /// </summary>
        public CloneCompositionEntity3ModelValidator() {
        }
    }
}
