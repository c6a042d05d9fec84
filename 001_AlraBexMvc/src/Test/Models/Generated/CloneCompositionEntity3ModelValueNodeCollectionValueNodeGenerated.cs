namespace AlraBex.Mvc.Test.Models.Generated {
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    /// <summary>
    ///  Value node collection for <see cref="CloneCompositionEntity3ModelCollection"/>
    /// </summary>
    [Serializable()]
    public abstract class CloneCompositionEntity3ModelValueNodeCollectionValueNodeGenerated : MVCEntityModelValueNodeCollectionBase<CloneCompositionEntity3ModelValueNode, CloneCompositionEntity3Model> {
    }
}
