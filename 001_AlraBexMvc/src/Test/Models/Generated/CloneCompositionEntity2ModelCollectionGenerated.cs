namespace AlraBex.Mvc.Test.Models.Generated {
    using System;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;

    /// <summary>
    ///  Collection of <see cref="CloneCompositionEntity2Model"/>
    /// </summary>
    [Serializable()]
    public abstract class CloneCompositionEntity2ModelCollectionGenerated : NodeBase<CloneCompositionEntity2Model> {
    }
}
