/*
 * Provides the concrete numeric box test model. Its constructor forwards both nullable settings to
 * the generated base, which builds the child nodes and the validator.
 */
namespace AlraBex.Mvc.ViewElements.Models {
    using System;
    
    [Serializable()]
    public class NumericBoxTestsModel : AlraBex.Mvc.ViewElements.Models.Generated.NumericBoxTestsModelGenerated {
            public NumericBoxTestsModel(System.Nullable<NumericBoxTestsInitActionEnum> initAction, System.Nullable<NumericBoxTestsPerspectiveEnum> initPerspective) : 
                    base(initAction, initPerspective) {
            }
    }
}
