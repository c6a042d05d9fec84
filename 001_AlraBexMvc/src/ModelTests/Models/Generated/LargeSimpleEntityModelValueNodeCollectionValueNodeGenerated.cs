using System;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlraBex.Mvc.ModelTests.Models;
namespace AlraBex.Mvc.ModelTests.Models.Generated
{
    /// <summary>
    ///The model class acting as a collection bottom node for LargeSimpleEntityModelValueNode
    ///</summary>
    [Serializable]
    public abstract class LargeSimpleEntityModelValueNodeCollectionValueNodeGenerated : MVCEntityModelValueNodeCollectionBase<LargeSimpleEntityModelValueNode, LargeSimpleEntityModel>
    {
    }
}
