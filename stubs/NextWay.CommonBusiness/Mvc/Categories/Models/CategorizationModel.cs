// Stand-in for the common business categorization model (NextWay.CommonBusiness.Mvc.Categories.Models): a
// category shown on a screen; its members come from CategorizationModelGenerated.
using System;
using NextWay.CommonBusiness.Mvc.Categories.Models.Generated;

namespace NextWay.CommonBusiness.Mvc.Categories.Models
{
	[Serializable]
	public class CategorizationModel : CategorizationModelGenerated
	{
	}
}
