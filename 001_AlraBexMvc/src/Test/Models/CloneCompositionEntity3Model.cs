namespace AlraBex.Mvc.Test.Models {
    using AlraBex.Mvc.Test.Models.Generated;
    using System;
    using System.ComponentModel.DataAnnotations;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;

    /// <summary>
    ///  Clone Composition Entity 3 Model
    /// </summary>
    [Serializable()]
    public class CloneCompositionEntity3Model : CloneCompositionEntity3ModelGenerated {
        
        /// <summary>
        ///  Constructs a new instance
        /// </summary>
        public CloneCompositionEntity3Model() {
        }
    }
}
