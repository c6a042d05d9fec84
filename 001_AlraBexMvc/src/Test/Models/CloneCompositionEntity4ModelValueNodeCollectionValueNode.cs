/*
 * Concrete, serializable value node holding a collection of entity 4 models in their value nodes;
 * all behaviour comes from the library collection base.
 */
namespace AlraBex.Mvc.Test.Models {
    using AlraBex.Mvc.Test.Models.Generated;
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    /// <summary>
    ///  Value node collection for <see cref="CloneCompositionEntity4ModelCollection"/>
    /// </summary>
    [Serializable()]
    public class CloneCompositionEntity4ModelValueNodeCollectionValueNode : CloneCompositionEntity4ModelValueNodeCollectionValueNodeGenerated
    {
        /// <summary>
        /// Parameterless, so callers can create it with new.
        /// </summary>
        public CloneCompositionEntity4ModelValueNodeCollectionValueNode() {
        }
    }
}
