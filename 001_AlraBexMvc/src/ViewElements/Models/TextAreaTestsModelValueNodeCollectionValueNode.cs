namespace AlraBex.Mvc.ViewElements.Models {
    using System;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    
    /// <summary>
    /// Value node collection for TextAreaTestsModel model.
    /// </summary>
    [Serializable()]
    public class TextAreaTestsModelValueNodeCollectionValueNode : AlraBex.Mvc.ViewElements.Models.Generated.TextAreaTestsModelValueNodeCollectionValueNodeGenerated {
            /// <summary>
            /// Constructor.
            /// </summary>            
            public TextAreaTestsModelValueNodeCollectionValueNode() {
            }
    }
}
