namespace AlraBex.Mvc.Test.Models.Generated {
    using System;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;

    /// <summary>
    ///  Collection of <see cref="CloneCompositionEntity4Model"/>
    /// </summary>
    [Serializable()]
    public abstract class CloneCompositionEntity4ModelCollectionGenerated : NodeBase<CloneCompositionEntity4Model> {
    }
}
