/*
 * Hand-written partial halves of the CompositionEntity1 model family: the entity, its value-node
 * wrapper, a collection, a collection value node and a validator. Each derives from its generated
 * base, which supplies every behaviour. Members added here join those classes through the partial
 * declarations.
 */
namespace AlraBex.Mvc.Test.Models
{	
	using System;
	
	using Fenlalio.CommonLibrary.MvcLib.Models;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
	
	[Serializable]
	public partial class CompositionEntity1Model :  AlraBex.Mvc.Test.Models.Generated.CompositionEntity1ModelGenerated
	{
		public CompositionEntity1Model()
			: base()
		{
 		}
	}
	
	[Serializable]
	public partial class CompositionEntity1ModelValueNode :  AlraBex.Mvc.Test.Models.Generated.CompositionEntity1ModelValueNodeGenerated
	{
		public CompositionEntity1ModelValueNode()
			: base()
		{}
		/// <summary>
		/// Wraps an existing entity as this node's value through the base constructor.
		/// </summary>
		public CompositionEntity1ModelValueNode(CompositionEntity1Model value) : base(value)
		{}		
	}
	
	[Serializable]
	public partial class CompositionEntity1ModelCollection :  AlraBex.Mvc.Test.Models.Generated.CompositionEntity1ModelCollectionGenerated
	{	
	}	
	
	[Serializable]
	public partial class CompositionEntity1ModelValueNodeCollectionValueNode :  AlraBex.Mvc.Test.Models.Generated.CompositionEntity1ModelValueNodeCollectionValueNodeGenerated
	{
	}
	
	[Serializable]
	public partial class CompositionEntity1ModelValidator :  AlraBex.Mvc.Test.Models.Generated.CompositionEntity1ModelValidatorGenerated
	{
	}
}
