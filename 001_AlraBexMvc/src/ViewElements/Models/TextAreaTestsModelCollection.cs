namespace AlraBex.Mvc.ViewElements.Models {
    using System;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    
    /// <summary>
    /// Multiple element collection for TextAreaTestsModel model.
    /// </summary>
    [Serializable()]
    public class TextAreaTestsModelCollection : AlraBex.Mvc.ViewElements.Models.Generated.TextAreaTestsModelCollectionGenerated {
            /// <summary>
            /// Constructor.
            /// </summary>            
            public TextAreaTestsModelCollection() {
            }
    }
}
