/*
 * Declares the editable partial types for the grid entity model: the model itself, a value node
 * holding one model, a collection, a collection of those value nodes, and a validator. Each
 * constructor here only forwards to its base, so state and behaviour come from the base types and
 * any other partial parts of these classes. The two abstract bases at the end fix the library
 * roots: the collection derives from NodeBase of the model, and the value-node collection from
 * MVCEntityModelValueNodeCollectionBase, which pairs the value node with the model.
 */
#pragma warning disable RCS1129
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;




namespace AlraBex.Mvc.Test.Models
{
	[Serializable]
	public partial class ElementsFullSampleGridEntityModel : AlraBex.Mvc.Test.Models.Generated.ElementsFullSampleGridEntityModelGenerated
	{
		public ElementsFullSampleGridEntityModel() : base()
		{

		}
	}
}

namespace AlraBex.Mvc.Test.Models
{
	// value model
	[Serializable]
	public partial class ElementsFullSampleGridEntityModelValueNode : AlraBex.Mvc.Test.Models.Generated.ElementsFullSampleGridEntityModelValueNodeGenerated
	{
		public ElementsFullSampleGridEntityModelValueNode() : base()
		{
		}
		/// <summary>
		/// Passes the given model to the base value node, where it becomes the wrapped value; the
		/// parameterless form leaves the value to the base default.
		/// </summary>
		public ElementsFullSampleGridEntityModelValueNode(ElementsFullSampleGridEntityModel value) : base(value)
		{
		}
	}
}

namespace AlraBex.Mvc.Test.Models
{
	// collection
	[Serializable]
	public partial class ElementsFullSampleGridEntityModelCollection : AlraBex.Mvc.Test.Models.Generated.ElementsFullSampleGridEntityModelCollectionGenerated
	{
		public ElementsFullSampleGridEntityModelCollection() : base() { }
	}
}

namespace AlraBex.Mvc.Test.Models
{
	// collection value node
	[Serializable]
	public partial class ElementsFullSampleGridEntityModelValueNodeCollectionValueNode : AlraBex.Mvc.Test.Models.Generated.ElementsFullSampleGridEntityModelValueNodeCollectionValueNodeGenerated
	{
		public ElementsFullSampleGridEntityModelValueNodeCollectionValueNode() : base()
		{

		}
	}
}

namespace AlraBex.Mvc.Test.Models
{
	[Serializable]
	public partial class ElementsFullSampleGridEntityModelValidator : AlraBex.Mvc.Test.Models.Generated.ElementsFullSampleGridEntityModelValidatorGenerated
	{
		public ElementsFullSampleGridEntityModelValidator() : base()
		{
		}
	}
}

namespace AlraBex.Mvc.Test.Models.Generated
{
	[Serializable]
	public abstract partial class ElementsFullSampleGridEntityModelCollectionGenerated : Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlraBex.Mvc.Test.Models.ElementsFullSampleGridEntityModel>
	{
		#region props
		#endregion
		#region  Constructors
		/// <summary>
		/// Protected, so only subclasses such as the public collection above can create an
		/// instance.
		/// </summary>
		protected ElementsFullSampleGridEntityModelCollectionGenerated() : base() { }
		#endregion
	}
}

namespace AlraBex.Mvc.Test.Models.Generated
{
	[Serializable]
	public abstract partial class ElementsFullSampleGridEntityModelValueNodeCollectionValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCEntityModelValueNodeCollectionBase<AlraBex.Mvc.Test.Models.ElementsFullSampleGridEntityModelValueNode, AlraBex.Mvc.Test.Models.ElementsFullSampleGridEntityModel>
	{
		/// <summary>
		/// Same pattern: the concrete subclass supplies the public constructor.
		/// </summary>
		protected ElementsFullSampleGridEntityModelValueNodeCollectionValueNodeGenerated() : base() { }
	}
}

#pragma warning restore RCS1129
