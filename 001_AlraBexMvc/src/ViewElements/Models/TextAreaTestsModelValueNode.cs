/*
 * Provides the concrete value node for TextAreaTestsModel. It adds no behaviour; both constructors
 * reach the generated base, one empty and one with a model instance.
 */
namespace AlraBex.Mvc.ViewElements.Models {
    using System;
    
    /// <summary>
    /// Value node for TextAreaTestsModel model.
    /// </summary>
    [Serializable()]
    public class TextAreaTestsModelValueNode : AlraBex.Mvc.ViewElements.Models.Generated.TextAreaTestsModelValueNodeGenerated {
            /// <summary>
            /// Constructor.
            /// </summary>            
            public TextAreaTestsModelValueNode() {
            }
            /// <summary>
            /// Forwards the model unchanged, so null handling is left to MVCModelValueNodeBase.
            /// </summary>
            public TextAreaTestsModelValueNode(TextAreaTestsModel value) : 
                    base(value) {
            }
    }
}
