namespace AlraBex.Mvc.Test.Models.Generated {
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    /// <summary>
    ///  Clone Composition Entity 2 Model
    /// </summary>
    [Serializable()]
    public abstract class CloneCompositionEntity2ModelValueNodeGenerated : MVCEntityModelValueNodeBase<CloneCompositionEntity2Model> {
        
        /// <summary>
        ///  Constructs a new instance, for serialization
        /// </summary>
        public CloneCompositionEntity2ModelValueNodeGenerated() {
        }
        
        /// <summary>
        ///  Constructs a new instance, with supplied value
        /// </summary>
        public CloneCompositionEntity2ModelValueNodeGenerated(CloneCompositionEntity2Model value) : 
                base(value) {
        }
    }
}
