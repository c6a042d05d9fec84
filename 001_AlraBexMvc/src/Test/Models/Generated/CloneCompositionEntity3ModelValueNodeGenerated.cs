namespace AlraBex.Mvc.Test.Models.Generated {
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    /// <summary>
    ///  Clone Composition Entity 3 Model
    /// </summary>
    [Serializable()]
    public abstract class CloneCompositionEntity3ModelValueNodeGenerated : MVCEntityModelValueNodeBase<CloneCompositionEntity3Model> {
        
        /// <summary>
        ///  Constructs a new instance, for serialization
        /// </summary>
        public CloneCompositionEntity3ModelValueNodeGenerated() {
        }
        
        /// <summary>
        ///  Constructs a new instance, with supplied value
        /// </summary>
        public CloneCompositionEntity3ModelValueNodeGenerated(CloneCompositionEntity3Model value) : 
                base(value) {
        }
    }
}
