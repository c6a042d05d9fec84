namespace AlraBex.Mvc.Test.Models.Generated {
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    /// <summary>
    ///  Value node collection for <see cref="CloneCompositionEntity2ModelCollection"/>
    /// </summary>
    [Serializable()]
    public abstract class CloneCompositionEntity2ModelValueNodeCollectionValueNodeGenerated : MVCEntityModelValueNodeCollectionBase<CloneCompositionEntity2ModelValueNode, CloneCompositionEntity2Model> {
    }
}
