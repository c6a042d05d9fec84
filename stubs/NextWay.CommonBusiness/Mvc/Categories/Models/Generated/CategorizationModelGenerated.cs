// Stand-in for the common business categorization model (NextWay.CommonBusiness.Mvc.Categories.Models.Generated):
// a category (code and name) shown on a screen.
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace NextWay.CommonBusiness.Mvc.Categories.Models.Generated
{
	[Serializable]
	public abstract class CategorizationModelGenerated : MVCEntityModelBase
	{
		protected CategorizationModelGenerated()
		{
			AddChildNode(Code = new StringValueNode());
			AddChildNode(Name = new StringValueNode());
		}

		public StringValueNode Code { get; private set; }

		public StringValueNode Name { get; private set; }

		/// <summary>A copy of the category; marked new, with a new id, when markAsNew is set.</summary>
		public virtual CategorizationModel Clone(bool markAsNew)
		{
			CategorizationModel copy = new CategorizationModel();
			copy.Id.Value = Id.Value;
			copy.Code.Value = Code.Value;
			copy.Name.Value = Name.Value;
			if (markAsNew)
			{
				copy.MarkNew();
				copy.Id.Value = GenerateRandomId().Value;
			}
			return copy;
		}
	}
}
