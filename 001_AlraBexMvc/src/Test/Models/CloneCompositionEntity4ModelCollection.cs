namespace AlraBex.Mvc.Test.Models {
    using AlraBex.Mvc.Test.Models.Generated;
    using System;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;

    /// <summary>
    ///  Collection of <see cref="CloneCompositionEntity4Model"/>
    /// </summary>
    [Serializable()]
    public class CloneCompositionEntity4ModelCollection : CloneCompositionEntity4ModelCollectionGenerated {
        
        /// <summary>
        ///  Constructs a new instance
        /// </summary>
        public CloneCompositionEntity4ModelCollection() {
        }
    }
}
