/*
 * Validates span-tests models through the NodeValidator hook.
 */
#pragma warning disable 1591
#pragma warning disable 0169
namespace AlraBex.Mvc.ViewElements.Models.Generated
{
    using System;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    [Serializable()]
	abstract public partial class MVCViewSpanTestsModelValidatorGenerated : NodeValidator<MVCViewSpanTestsModel> 	
	{	
		/// <summary>
		/// Starts from true and returns it without reading the node, so every model passes; further
		/// checks would need to combine into parentResult.
		/// </summary>
		protected override bool OnValidate(MVCViewSpanTestsModel node)
		{
			var parentResult = true;
			
			
			
			return parentResult;
		}
		
	}
}
#pragma warning restore 1591
