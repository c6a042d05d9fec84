/*
 * Hand-written partial halves of the CompositionEntity2 model family: the entity, its value-node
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
	public partial class CompositionEntity2Model :  AlraBex.Mvc.Test.Models.Generated.CompositionEntity2ModelGenerated
	{
		public CompositionEntity2Model()
			: base()
		{
 		}
	}
	
	[Serializable]
	public partial class CompositionEntity2ModelValueNode :  AlraBex.Mvc.Test.Models.Generated.CompositionEntity2ModelValueNodeGenerated
	{
		public CompositionEntity2ModelValueNode()
			: base()
		{}
		/// <summary>
		/// Wraps an existing entity as this node's value through the base constructor.
		/// </summary>
		public CompositionEntity2ModelValueNode(CompositionEntity2Model value) : base(value)
		{}		
	}
	
	[Serializable]
	public partial class CompositionEntity2ModelCollection :  AlraBex.Mvc.Test.Models.Generated.CompositionEntity2ModelCollectionGenerated
	{	
	}	
	
	[Serializable]
	public partial class CompositionEntity2ModelValueNodeCollectionValueNode :  AlraBex.Mvc.Test.Models.Generated.CompositionEntity2ModelValueNodeCollectionValueNodeGenerated
	{
	}
	
	[Serializable]
	public partial class CompositionEntity2ModelValidator :  AlraBex.Mvc.Test.Models.Generated.CompositionEntity2ModelValidatorGenerated
	{
	}
}
