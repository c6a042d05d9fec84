namespace AlraBex.Mvc.ViewElements.Models {
    using System;
    
    /// <summary>
    /// Model node validator.
    /// </summary>
    [Serializable()]
    public class NumericBoxTestsModelValidator : AlraBex.Mvc.ViewElements.Models.Generated.NumericBoxTestsModelValidatorGenerated {
            /// <summary>
            /// Constructor.
            /// </summary>            
            public NumericBoxTestsModelValidator() {
            }
    }
}
