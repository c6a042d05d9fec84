namespace AlraBex.Mvc.ViewElements.Models {
    using System;
    
    /// <summary>
    /// Model node validator.
    /// </summary>
    [Serializable()]
    public class TextAreaTestsModelValidator : AlraBex.Mvc.ViewElements.Models.Generated.TextAreaTestsModelValidatorGenerated {
            /// <summary>
            /// Constructor.
            /// </summary>            
            public TextAreaTestsModelValidator() {
            }
    }
}
