/*
 * Declares the view model for the decimal-number test page, which carries a single nullable
 * decimal that the view can read and write, with null meaning no value is present. The concrete
 * partial class adds nothing beyond its generated base.
 */
using System;
using System.Web;
using System.Web.Mvc;

using Models=Fenlalio.CommonLibrary.MvcLib.Models;
using System.ComponentModel.DataAnnotations;
using AlraBex.Mvc.ViewElements.Models;

namespace AlraBex.Mvc.ViewElements.Models.Generated
{
	[Serializable()]
	public abstract class DecimalNumbersTestsViewModelGenerated: Fenlalio.CommonLibrary.MvcLib.Models.MVCViewModelBase
	{
		private decimal? _decimalValue;
		public decimal? DecimalValue
		{
			get
			{
				return _decimalValue;
			}
			set
			{
				_decimalValue = value;
			}
		}
	}
}


namespace AlraBex.Mvc.ViewElements.Models
{
	[Serializable()]
	public partial class DecimalNumbersTestsViewModel: AlraBex.Mvc.ViewElements.Models.Generated.DecimalNumbersTestsViewModelGenerated
	{
	}
}
