/*
 * Provides the concrete text area test model. Its constructor forwards both nullable settings to
 * the generated base, which creates the child nodes and the validator.
 */
namespace AlraBex.Mvc.ViewElements.Models {
    using System;
    
    [Serializable()]
    public class TextAreaTestsModel : AlraBex.Mvc.ViewElements.Models.Generated.TextAreaTestsModelGenerated {
            public TextAreaTestsModel(System.Nullable<TextAreaTestsInitActionEnum> initAction, System.Nullable<TextAreaTestsPerspectiveEnum> initPerspective) : 
                    base(initAction, initPerspective) {
            }
    }
}
