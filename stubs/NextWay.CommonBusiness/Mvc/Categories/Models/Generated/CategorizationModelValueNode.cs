// Stand-in for the common business categorization node (NextWay.CommonBusiness.Mvc.Categories.Models.Generated):
// a model node holding a category.
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace NextWay.CommonBusiness.Mvc.Categories.Models.Generated
{
	[Serializable]
	public class CategorizationModelValueNode : MVCEntityModelValueNodeBase<CategorizationModel>
	{
		public CategorizationModelValueNode() { }

		public CategorizationModelValueNode(CategorizationModel value) : base(value) { }
	}
}
