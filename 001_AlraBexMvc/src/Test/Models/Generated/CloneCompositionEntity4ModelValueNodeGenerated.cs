namespace AlraBex.Mvc.Test.Models.Generated {
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    /// <summary>
    ///  Clone Composition Entity 4 Model
    /// </summary>
    [Serializable()]
    public abstract class CloneCompositionEntity4ModelValueNodeGenerated : MVCEntityModelValueNodeBase<CloneCompositionEntity4Model> {
        
        /// <summary>
        ///  Constructs a new instance, for serialization
        /// </summary>
        public CloneCompositionEntity4ModelValueNodeGenerated() {
        }
        
        /// <summary>
        ///  Constructs a new instance, with supplied value
        /// </summary>
        public CloneCompositionEntity4ModelValueNodeGenerated(CloneCompositionEntity4Model value) : 
                base(value) {
        }
    }
}
