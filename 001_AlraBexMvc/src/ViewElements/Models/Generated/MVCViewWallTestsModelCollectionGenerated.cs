#pragma warning disable 1591
#pragma warning disable 0169
namespace AlraBex.Mvc.ViewElements.Models.Generated
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    [Serializable()]
	abstract public partial class MVCViewWallTestsModelCollectionGenerated : NodeBase<MVCViewWallTestsModel> 
	{
	}
}
#pragma warning restore 1591
