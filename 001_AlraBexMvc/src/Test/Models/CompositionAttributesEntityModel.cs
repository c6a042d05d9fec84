/*
 * Hand-written partial halves of the CompositionAttributesEntity model family: the entity, its
 * value-node wrapper, a collection, a collection value node and a validator. Each derives from its
 * matching class in the Generated namespace, which holds all the behaviour. Members added here
 * join those classes through the partial declarations.
 */
namespace AlraBex.Mvc.Test.Models
{	
	using System;
	
	using Fenlalio.CommonLibrary.MvcLib.Models;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
	
	[Serializable]
	public partial class CompositionAttributesEntityModel :  AlraBex.Mvc.Test.Models.Generated.CompositionAttributesEntityModelGenerated
	{
		public CompositionAttributesEntityModel()
			: base()
		{
 		}
	}
	
	[Serializable]
	public partial class CompositionAttributesEntityModelValueNode :  AlraBex.Mvc.Test.Models.Generated.CompositionAttributesEntityModelValueNodeGenerated
	{
		public CompositionAttributesEntityModelValueNode()
			: base()
		{}
		/// <summary>
		/// Wraps an existing entity as the node's value by passing it straight to the base
		/// constructor.
		/// </summary>
		public CompositionAttributesEntityModelValueNode(CompositionAttributesEntityModel value) : base(value)
		{}		
	}
	
	[Serializable]
	public partial class CompositionAttributesEntityModelCollection :  AlraBex.Mvc.Test.Models.Generated.CompositionAttributesEntityModelCollectionGenerated
	{	
	}	
	
	[Serializable]
	public partial class CompositionAttributesEntityModelValueNodeCollectionValueNode :  AlraBex.Mvc.Test.Models.Generated.CompositionAttributesEntityModelValueNodeCollectionValueNodeGenerated
	{
	}
	
	[Serializable]
	public partial class CompositionAttributesEntityModelValidator :  AlraBex.Mvc.Test.Models.Generated.CompositionAttributesEntityModelValidatorGenerated
	{
	}
}
