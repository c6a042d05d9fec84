// Stand-in for the common business categories adapter (NextWay.CommonBusiness.Mvc.Categories.Models.CategoriesModelsAdapter):
// copies a category between its model and its data contract.
using NextWay.CommonBusiness.Services.Contracts.Categories;

namespace NextWay.CommonBusiness.Mvc.Categories.Models
{
	public static class CategoriesModelsAdapter
	{
		/// <summary>The category's id as a data contract; null for no model.</summary>
		public static CategorizationDataContract Transform(CategorizationModel model)
		{
			if (model == null)
			{
				return null;
			}
			return new CategorizationDataContract { Id = model.Id.Value ?? 0 };
		}

		/// <summary>Fills the model (a new one when there is none) from the data contract, as loaded.</summary>
		public static CategorizationModel Transform(CategorizationModel model, CategorizationDataContract dc)
		{
			if (dc == null)
			{
				return model;
			}
			model = model ?? new CategorizationModel();
			model.Id.Value = model.Id.OriginalValue = dc.Id;
			return model;
		}
	}
}
