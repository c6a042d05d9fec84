namespace AlraBex.Mvc.Test.Models.Generated {
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    /// <summary>
    ///  Value node collection for <see cref="CloneCompositionEntity4ModelCollection"/>
    /// </summary>
    [Serializable()]
    public abstract class CloneCompositionEntity4ModelValueNodeCollectionValueNodeGenerated : MVCEntityModelValueNodeCollectionBase<CloneCompositionEntity4ModelValueNode, CloneCompositionEntity4Model> {
    }
}
