/*
 * Concrete validator for the model, created by the model's constructor; the inherited OnValidate
 * accepts every node.
 */
namespace AlraBex.Mvc.Test.Models {
    using System;

    /// <summary>
    ///  Validation class for <see cref="CloneCompositionEntity2Model"/>
    /// </summary>
    [Serializable]
    public class CloneCompositionEntity2ModelValidator : AlraBex.Mvc.Test.Models.Generated.CloneCompositionEntity2ModelValidatorGenerated {
        
        /// <summary>
        /// Must stay parameterless, since the model constructor calls it.
        /// </summary>
        public CloneCompositionEntity2ModelValidator() {
        }
    }
}
