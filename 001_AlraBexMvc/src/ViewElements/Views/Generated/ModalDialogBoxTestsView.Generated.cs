/*
 * Collects the main form, its table, a dialogs div and six modal dialogs from ViewData on init,
 * which gives the view a typed handle to each.
 */
using System;
using System.Web.Mvc;
using System.Web.Script.Serialization;
using System.Web.UI.WebControls;
using Fenlalio.CommonLibrary.MvcLib.Views;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using AlraBex.Mvc.ViewElements.Models;

namespace AlraBex.Mvc.ViewElements.Views.Generated
{
	public abstract class ModalDialogBoxTestsViewGenerated: MVCCommonViewPage<ModalDialogBoxTestsModel>
	{
		protected MVCViewForm _frmMainForm;
		protected MVCViewTable _frmMainFormTblMainForm;
		/// <summary>
		/// Unlike the table field, the div and dialog fields carry no form prefix; their keys are
		/// still read flat from ViewData.
		/// </summary>
		protected MVCViewDiv _divDialogsDiv;
		protected MVCViewModalDialog _mdboxEmptyDialogBox;
		protected MVCViewModalDialog _mdboxComplexDialogBox;
		protected MVCViewModalDialog _mdboxFormDialogBox;
		/// <summary>
		/// Three nested levels; each reads its own key, so a null entry for one level leaves only
		/// that field null.
		/// </summary>
		protected MVCViewModalDialog _mdboxModalInceptionLevel1;
		protected MVCViewModalDialog _mdboxModalInceptionLevel2;
		protected MVCViewModalDialog _mdboxModalInceptionLevel3;








		protected override void OnInit(EventArgs e)
		{
			base.OnInit(e);
			InitControls();
		}

		/// <summary>
		/// The casts run in order; if one entry has the wrong type, that cast throws and the fields
		/// after it stay unset.
		/// </summary>
		protected virtual void InitControls()
		{
			_frmMainForm = ((MVCViewForm)(ViewData["frmMainForm"]));
			_frmMainFormTblMainForm = ((MVCViewTable)(ViewData["tblMainForm"]));
			_divDialogsDiv = ((MVCViewDiv)(ViewData["divDialogsDiv"]));
			_mdboxEmptyDialogBox = ((MVCViewModalDialog)(ViewData["mdboxEmptyDialogBox"]));
			_mdboxComplexDialogBox = ((MVCViewModalDialog)(ViewData["mdboxComplexDialogBox"]));
			_mdboxFormDialogBox = ((MVCViewModalDialog)(ViewData["mdboxFormDialogBox"]));
			_mdboxModalInceptionLevel1 = ((MVCViewModalDialog)(ViewData["mdboxModalInceptionLevel1"]));
			_mdboxModalInceptionLevel2 = ((MVCViewModalDialog)(ViewData["mdboxModalInceptionLevel2"]));
			_mdboxModalInceptionLevel3 = ((MVCViewModalDialog)(ViewData["mdboxModalInceptionLevel3"]));
		}
	}
}
