namespace AlraBex.Mvc.Test.Models.Generated {
    using System;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;

    /// <summary>
    ///  Collection of <see cref="CloneCompositionEntity3Model"/>
    /// </summary>
    [Serializable()]
    public abstract class CloneCompositionEntity3ModelCollectionGenerated : NodeBase<CloneCompositionEntity3Model> {
    }
}
