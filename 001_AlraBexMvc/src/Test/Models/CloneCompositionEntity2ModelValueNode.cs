namespace AlraBex.Mvc.Test.Models {
    using AlraBex.Mvc.Test.Models.Generated;
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    /// <summary>
    ///  Clone Composition Entity 2 Model
    /// </summary>
    [Serializable()]
    public class CloneCompositionEntity2ModelValueNode : CloneCompositionEntity2ModelValueNodeGenerated {
        
        /// <summary>
        ///  Constructs a new instance, for serialization
        /// </summary>
        public CloneCompositionEntity2ModelValueNode() {
        }
        
        /// <summary>
        ///  Constructs a new instance, with supplied value
        /// </summary>
        public CloneCompositionEntity2ModelValueNode(CloneCompositionEntity2Model value) : 
                base(value) {
        }
    }
}
