namespace AlraBex.Mvc.ViewElements.Models {
    using System;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    
    /// <summary>
    /// Value node collection for NumericBoxTestsModel model.
    /// </summary>
    [Serializable()]
    public class NumericBoxTestsModelValueNodeCollectionValueNode : AlraBex.Mvc.ViewElements.Models.Generated.NumericBoxTestsModelValueNodeCollectionValueNodeGenerated {
            /// <summary>
            /// Constructor.
            /// </summary>            
            public NumericBoxTestsModelValueNodeCollectionValueNode() {
            }
    }
}
