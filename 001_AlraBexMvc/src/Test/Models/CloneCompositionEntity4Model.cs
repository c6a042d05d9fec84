namespace AlraBex.Mvc.Test.Models {
    using AlraBex.Mvc.Test.Models.Generated;
    using System;
    using System.ComponentModel.DataAnnotations;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;

    /// <summary>
    ///  Clone Composition Entity 4 Model
    /// </summary>
    [Serializable()]
    public class CloneCompositionEntity4Model : CloneCompositionEntity4ModelGenerated {
        
        /// <summary>
        ///  Constructs a new instance
        /// </summary>
        public CloneCompositionEntity4Model() {
        }
    }
}
