/*
 * Abstract serializable base for the model collection, a tree node typed over LoadTestsModel.
 */
namespace AlraBex.Mvc.LoadTests.Models.Generated
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;

    [global::System.SerializableAttribute()]
    public abstract class LoadTestsModelCollectionGenerated : Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<LoadTestsModel>
    {
	}
}
