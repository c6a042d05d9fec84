namespace AlraBex.Mvc.ViewElements.Models.Generated {
    using System;
    using AlraBex.Mvc.ViewElements.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    
    /// <summary>
    /// Validation rules for the text area model; none are defined yet.
    /// </summary>
    [Serializable()]
    public abstract class TextAreaTestsModelValidatorGenerated : NodeValidator<TextAreaTestsModel> {
        /// <summary>
            /// Logic implemented in this methods defines node validation rules for given model node.
            /// </summary>
        protected override bool OnValidate(TextAreaTestsModel node) {
                // No rule is checked, so validation of any text area model succeeds.
                bool returnValue = true;
                return returnValue;
            }
    }
}
#pragma warning restore 1591
