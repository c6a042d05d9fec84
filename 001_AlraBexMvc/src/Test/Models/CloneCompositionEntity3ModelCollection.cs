namespace AlraBex.Mvc.Test.Models {
    using AlraBex.Mvc.Test.Models.Generated;
    using System;
    using System.ComponentModel.DataAnnotations;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;

    /// <summary>
    ///  Collection of <see cref="CloneCompositionEntity3Model"/>
    /// </summary>
    [Serializable()]
    public class CloneCompositionEntity3ModelCollection : CloneCompositionEntity3ModelCollectionGenerated {
        
        /// <summary>
        ///  Constructs a new instance
        /// </summary>
        public CloneCompositionEntity3ModelCollection() {
        }
    }
}
