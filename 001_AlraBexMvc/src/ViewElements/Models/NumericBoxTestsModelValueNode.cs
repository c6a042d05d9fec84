/*
 * Provides the concrete value node for NumericBoxTestsModel. It adds no behaviour; both
 * constructors simply reach the generated base, one with no value and one with a model instance.
 */
namespace AlraBex.Mvc.ViewElements.Models {
    using System;
    
    /// <summary>
    /// Value node for NumericBoxTestsModel model.
    /// </summary>
    [Serializable()]
    public class NumericBoxTestsModelValueNode : AlraBex.Mvc.ViewElements.Models.Generated.NumericBoxTestsModelValueNodeGenerated {
            /// <summary>
            /// Constructor.
            /// </summary>            
            public NumericBoxTestsModelValueNode() {
            }
            /// <summary>
            /// Forwards the model unchanged, so null handling is left to MVCModelValueNodeBase.
            /// </summary>
            public NumericBoxTestsModelValueNode(NumericBoxTestsModel value) : 
                    base(value) {
            }
    }
}
