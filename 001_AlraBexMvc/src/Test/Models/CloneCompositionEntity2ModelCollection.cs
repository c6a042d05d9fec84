namespace AlraBex.Mvc.Test.Models {
    using AlraBex.Mvc.Test.Models.Generated;
    using System;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;

    /// <summary>
    ///  Collection of <see cref="CloneCompositionEntity2Model"/>
    /// </summary>
    [Serializable()]
    public class CloneCompositionEntity2ModelCollection : CloneCompositionEntity2ModelCollectionGenerated {
        
        /// <summary>
        ///  Constructs a new instance
        /// </summary>
        public CloneCompositionEntity2ModelCollection() {
        }
    }
}
