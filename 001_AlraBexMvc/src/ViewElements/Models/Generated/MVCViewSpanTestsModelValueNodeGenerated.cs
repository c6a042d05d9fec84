/*
 * Wraps a span-tests model so it can sit in the tree as a value node.
 */
#pragma warning disable 1591
#pragma warning disable 0169
namespace AlraBex.Mvc.ViewElements.Models.Generated
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    [Serializable()]
	abstract public partial class MVCViewSpanTestsModelValueNodeGenerated : MVCModelValueNodeBase<MVCViewSpanTestsModel> 
	{
		/// <summary>
		/// Both constructors defer to the base; the second passes the given model to the base
		/// constructor.
		/// </summary>
		public MVCViewSpanTestsModelValueNodeGenerated() : base() {}
		public MVCViewSpanTestsModelValueNodeGenerated(MVCViewSpanTestsModel value):base(value){} 
	}
}
#pragma warning restore 1591
