namespace AlraBex.Mvc.ViewElements.Models.Generated {
    using System;
    using AlraBex.Mvc.ViewElements.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    
    /// <summary>
    /// Validation rules for the numeric box model; none are defined, so every node passes.
    /// </summary>
    [Serializable()]
    public abstract class NumericBoxTestsModelValidatorGenerated : NodeValidator<NumericBoxTestsModel> {
        /// <summary>
            /// Logic implemented in this methods defines node validation rules for given model node.
            /// </summary>
        protected override bool OnValidate(NumericBoxTestsModel node) {
                // No checks are made; the result is always true whatever the node holds.
                bool returnValue = true;
                return returnValue;
            }
    }
}
#pragma warning restore 1591
