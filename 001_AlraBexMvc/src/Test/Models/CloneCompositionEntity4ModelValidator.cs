/*
 * Concrete validator for the model, created by the model's constructor; the inherited OnValidate
 * accepts every node.
 */
namespace AlraBex.Mvc.Test.Models {
    using System;

    /// <summary>
    ///  Validation class for <see cref="CloneCompositionEntity4Model"/>
    /// </summary>
    [Serializable]
    public class CloneCompositionEntity4ModelValidator : AlraBex.Mvc.Test.Models.Generated.CloneCompositionEntity4ModelValidatorGenerated {
        
        /// <summary>
        /// Must stay parameterless, since the model constructor calls it.
        /// </summary>
        public CloneCompositionEntity4ModelValidator() {
        }
    }
}
