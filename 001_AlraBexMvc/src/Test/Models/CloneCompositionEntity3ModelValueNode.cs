namespace AlraBex.Mvc.Test.Models {
    using AlraBex.Mvc.Test.Models.Generated;
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    /// <summary>
    ///  Clone Composition Entity 3 Model
    /// </summary>
    [Serializable()]
    public class CloneCompositionEntity3ModelValueNode : CloneCompositionEntity3ModelValueNodeGenerated {
        
        /// <summary>
        ///  Constructs a new instance, for serialization
        /// </summary>
        public CloneCompositionEntity3ModelValueNode() {
        }
        
        /// <summary>
        ///  Constructs a new instance, with supplied value
        /// </summary>
        public CloneCompositionEntity3ModelValueNode(CloneCompositionEntity3Model value) : 
                base(value) {
        }
    }
}
