/*
 * Hand-written partial halves of the DummyEmail model family: the entity, its value-node wrapper,
 * a collection, a collection value node and a validator. Each derives from its generated base,
 * which holds the fields, dirty tracking and cloning. Members added here join those classes
 * through the partial declarations.
 */
namespace AlraBex.Mvc.Test.Models
{	
	using System;
	
	using Fenlalio.CommonLibrary.MvcLib.Models;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
	
	[Serializable]
	public partial class DummyEmailModel :  AlraBex.Mvc.Test.Models.Generated.DummyEmailModelGenerated
	{
		public DummyEmailModel()
			: base()
		{
 		}
	}
	
	[Serializable]
	public partial class DummyEmailModelValueNode :  AlraBex.Mvc.Test.Models.Generated.DummyEmailModelValueNodeGenerated
	{
		public DummyEmailModelValueNode()
			: base()
		{}
		/// <summary>
		/// Wraps an existing entity as the node's value.
		/// </summary>
		public DummyEmailModelValueNode(DummyEmailModel value) : base(value)
		{}		
	}
	
	[Serializable]
	public partial class DummyEmailModelCollection :  AlraBex.Mvc.Test.Models.Generated.DummyEmailModelCollectionGenerated
	{	
	}	
	
	[Serializable]
	public partial class DummyEmailModelValueNodeCollectionValueNode :  AlraBex.Mvc.Test.Models.Generated.DummyEmailModelValueNodeCollectionValueNodeGenerated
	{
	}
	
	[Serializable]
	public partial class DummyEmailModelValidator :  AlraBex.Mvc.Test.Models.Generated.DummyEmailModelValidatorGenerated
	{
	}
}
