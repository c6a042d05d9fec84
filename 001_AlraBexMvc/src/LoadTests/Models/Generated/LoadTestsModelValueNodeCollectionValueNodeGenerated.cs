/*
 * Abstract serializable base for a value-node collection whose items are LoadTestsModelValueNode
 * instances wrapping LoadTestsModel.
 */
namespace AlraBex.Mvc.LoadTests.Models.Generated
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;

    [global::System.SerializableAttribute()]
    public abstract class LoadTestsModelValueNodeCollectionValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeCollectionBase<LoadTestsModelValueNode, LoadTestsModel>
    {
	}
}
