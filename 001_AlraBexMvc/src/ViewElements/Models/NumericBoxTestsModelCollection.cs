namespace AlraBex.Mvc.ViewElements.Models {
    using System;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    
    /// <summary>
    /// Multiple element collection for NumericBoxTestsModel model.
    /// </summary>
    [Serializable()]
    public class NumericBoxTestsModelCollection : AlraBex.Mvc.ViewElements.Models.Generated.NumericBoxTestsModelCollectionGenerated {
            /// <summary>
            /// Constructor.
            /// </summary>            
            public NumericBoxTestsModelCollection() {
            }
    }
}
