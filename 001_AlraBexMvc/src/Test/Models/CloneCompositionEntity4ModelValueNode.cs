namespace AlraBex.Mvc.Test.Models {
    using AlraBex.Mvc.Test.Models.Generated;
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    /// <summary>
    ///  Clone Composition Entity 4 Model
    /// </summary>
    [Serializable()]
    public class CloneCompositionEntity4ModelValueNode : CloneCompositionEntity4ModelValueNodeGenerated {
        
        /// <summary>
        ///  Constructs a new instance, for serialization
        /// </summary>
        public CloneCompositionEntity4ModelValueNode() {
        }
        
        /// <summary>
        ///  Constructs a new instance, with supplied value
        /// </summary>
        public CloneCompositionEntity4ModelValueNode(CloneCompositionEntity4Model value) : 
                base(value) {
        }
    }
}
