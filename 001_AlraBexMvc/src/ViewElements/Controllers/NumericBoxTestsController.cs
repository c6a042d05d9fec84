/*
 * Adjusts a numeric box test page: two readonly boxes get IsReadOnly set after their base setup,
 * and saving copies four test numbers into their posted fields, rebuilds the four posted-value
 * elements and renders them straight to a writer.
 */
using System.Web.Mvc;
using AlraBex.Mvc.ViewElements.Controllers.Generated;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using System.Web.UI;

namespace AlraBex.Mvc.ViewElements.Controllers
{
	public class NumericBoxTestsController : NumericBoxTestsControllerGenerated
	{
		public override void InitializeDisabledReadonlyBoxElement()
		{
			base.InitializeDisabledReadonlyBoxElement();

			// Set after the base call so this value is the last one applied to the element.
			_nbxDisabledReadonlyBox.IsReadOnly = true;
		}

		public override void InitializeEnabledReadonlyBoxElement()
		{
			base.InitializeEnabledReadonlyBoxElement();

			_nbxEnabledReadonlyBox.IsReadOnly = true;
		}

		protected override ActionResult SaveInternal(FormCollection frmData)
		{
			// The posted fields are filled before the posted-value initializers below run.
			Model.TestPostedIntegerNumber.Value = Model.TestIntegerNumber.Value;
			Model.TestPostedNonNegativeIntegerNumber.Value = Model.TestNonNegativeIntegerNumber.Value;
			Model.TestPostedFloatNumber.Value = Model.TestFloatNumber.Value;
			Model.TestPostedNonNegativeFloatNumber.Value = Model.TestNonNegativeFloatNumber.Value;
			
			InitializeIntegerNumericBoxPostedValueElement();
			InitializeNonNegativeIntegerNumericBoxPostedValueElement();
			InitializeFloatNumericBoxPostedValueElement();
			InitializeNonNegativeFloatNumericBoxPostedValueElement();


			using(HtmlTextWriter writer = CreateHtmlTextWriter())
			{
				_nbxIntegerNumericBoxPostedValue.Render(writer);
				_nbxNonNegativeIntegerNumericBoxPostedValue.Render(writer);
				_nbxFloatNumericBoxPostedValue.Render(writer);
				_nbxNonNegativeFloatNumericBoxPostedValue.Render(writer);
			}

			// The markup has already gone through the writer, so no view is returned.
			return new EmptyResult();
		}
	}
}
