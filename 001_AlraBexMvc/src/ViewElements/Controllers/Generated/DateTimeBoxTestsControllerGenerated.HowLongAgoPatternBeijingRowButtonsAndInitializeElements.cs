#pragma warning disable 0105
#pragma warning disable 1591

using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using AlraBex.Mvc.ViewElements.Models;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;

#pragma warning disable 162

namespace AlraBex.Mvc.ViewElements.Controllers.Generated
{	
	/// <summary>
	/// Gets the view element tree model of the 'DateTimeBox Tests' Web application.
	/// </summary>
	public abstract partial class DateTimeBoxTestsControllerGenerated : AlraBex.Mvc.AlraBexControllerBase<AlraBex.Mvc.ViewElements.Models.DateTimeBoxTestsModel>
	{
		
		#region Initializing elements
		
		/// <summary>
		/// Initializes the 'fdsReadonlyArea_fdsHowLongAgoPattern_tblHowLongAgoPattern_trBeijingRow_tdField' cell element.
		/// </summary>
		public virtual void InitializeReadonlyAreaHowLongAgoPatternHowLongAgoPatternBeijingRowFieldElement()
		{
			// Each Initialize method builds its element only when the backing field is still null.
			// Calling it again therefore does nothing, and an element reached from several paths
			// is never built twice.
			if (this._fdsReadonlyAreaFdsHowLongAgoPatternTblHowLongAgoPatternTrBeijingRowTdField == null)
			{
				_fdsReadonlyAreaFdsHowLongAgoPatternTblHowLongAgoPatternTrBeijingRowTdField = new MVCViewTableCell(null)
				{
					Controller = this,
					Id =  "fdsReadonlyArea_fdsHowLongAgoPattern_tblHowLongAgoPattern_trBeijingRow_tdField",
					CssClass = "Field",
					ParentElement = this._fdsReadonlyAreaFdsHowLongAgoPatternTblHowLongAgoPatternTrBeijingRow,
				};
				// The child collection must exist before
				// InitializeBeijingHowLongAgoPatternBoxElement runs and its result is added.
				_fdsReadonlyAreaFdsHowLongAgoPatternTblHowLongAgoPatternTrBeijingRowTdField.ChildElements = new MVCViewElementCollection<MVCViewElement>();

				InitializeBeijingHowLongAgoPatternBoxElement();
				
				// The box is added after its initializer returns. If that method is overridden and
				// leaves the field null, null is added to the cell.
				_fdsReadonlyAreaFdsHowLongAgoPatternTblHowLongAgoPatternTrBeijingRowTdField.ChildElements.Add(_dtmbBeijingHowLongAgoPatternBox);
				
			}
		}
		
		/// <summary>
		/// Initializes the 'dtmbBeijingHowLongAgoPatternBox' element element.
		/// </summary>
		public virtual void InitializeBeijingHowLongAgoPatternBoxElement()
		{
			if (this._dtmbBeijingHowLongAgoPatternBox == null)
			{
				StringValueWrapper emptyText = new StringValueWrapper(@"");

				// The box is built with IsEnabled false, so it only displays the value and is
				// read-only on the page. Both ValueNode and Value read Model.UtcFutureDateTime.
				// ValueNode is a lambda, so it reads the model property each time it is called,
				// while Value holds whatever the property held at construction.
				_dtmbBeijingHowLongAgoPatternBox = new MVCViewDateTimeBox(@"AlraBex.ViewElements.DateTimeBoxTests.dtmbBeijingHowLongAgoPatternBox")
				{
					Controller = this,
					Id = "dtmbBeijingHowLongAgoPatternBox",
					Name = "dtmbBeijingHowLongAgoPatternBox",
					ValueNode = () => { return Model.UtcFutureDateTime; },
					IsEnabled = false,
					HelpText = emptyText,
					Title = emptyText,
					Value = Model.UtcFutureDateTime,
					TimeZoneCode = new StringValueWrapper(@"China Standard Time"),
				};
				
				// ValidateWorkingHours is evaluated after the box exists, because it takes the box
				// itself as an argument. The string "Model_UtcFutureDateTime" names the model
				// value that the check refers to.
				_dtmbBeijingHowLongAgoPatternBox.ValidateWorkingHours = new BooleanValueWrapper(this.ValidateWorkingHours(this._dtmbBeijingHowLongAgoPatternBox, "Model_UtcFutureDateTime"));

				// The node id is assigned only when the model value exists and is enabled. A null
				// value is skipped here, so it never gets a node id. The "_txt" suffix gives the
				// node a name distinct from the box's own name.
				if (!object.ReferenceEquals(Model.UtcFutureDateTime, null) && Model.UtcFutureDateTime.IsEnabled)
				{
					var nodeId = new MVCViewElementNodeIdentifier(Model.UtcFutureDateTime);
					nodeId.Name = "dtmbBeijingHowLongAgoPatternBox_txt";
					Model.UtcFutureDateTime.NodeId = nodeId;
				}

				// Registering the box under its Id lets the view find it by that key. A second
				// call finds the field already set and skips registration, so the entry is written
				// only once per controller instance.
				ViewData["dtmbBeijingHowLongAgoPatternBox"] = _dtmbBeijingHowLongAgoPatternBox;
			}
		}
		
		/// <summary>
		/// Initializes the 'fdsReadonlyArea_fdsHowLongAgoPattern_tblHowLongAgoPattern_trBeijingRow_tdValidation' cell element.
		/// </summary>
		public virtual void InitializeReadonlyAreaHowLongAgoPatternHowLongAgoPatternBeijingRowValidationElement()
		{
			// The validation cell is given no child collection here, unlike the field cell above
			// it.
			if (this._fdsReadonlyAreaFdsHowLongAgoPatternTblHowLongAgoPatternTrBeijingRowTdValidation == null)
			{
				_fdsReadonlyAreaFdsHowLongAgoPatternTblHowLongAgoPatternTrBeijingRowTdValidation = new MVCViewTableCell(null)
				{
					Controller = this,
					Id =  "fdsReadonlyArea_fdsHowLongAgoPattern_tblHowLongAgoPattern_trBeijingRow_tdValidation",
					CssClass = "Validation",
					ParentElement = this._fdsReadonlyAreaFdsHowLongAgoPatternTblHowLongAgoPatternTrBeijingRow,
				};
			}
		}
		
		/// <summary>
		/// Initializes the 'frmMainForm_divButtonsRow' div element.
		/// </summary>
		public virtual void InitializeMainFormButtonsRowElement()
		{
			if (this._frmMainFormDivButtonsRow == null)
			{
				_frmMainFormDivButtonsRow = new MVCViewDiv(null)
				{
					Controller = this,
					Id =  "frmMainForm_divButtonsRow",
					ParentElement = this._frmMainForm,
				};
				// The collection is created before the Save button is built and added, for the
				// same reason as the field cell.
				_frmMainFormDivButtonsRow.ChildElements = new MVCViewElementCollection<MVCViewElement>();

				InitializeSaveFormElement();
				
				_frmMainFormDivButtonsRow.ChildElements.Add(_btnSaveForm);
				
			}
		}
		
		/// <summary>
		/// Initializes the 'btnSaveForm' button element.
		/// </summary>
		public virtual void InitializeSaveFormElement()
		{
			if (this._btnSaveForm == null)
			{
				// Despite its name, this wrapper holds "Save". The button's help text, title and
				// text all share this one wrapper instance.
				StringValueWrapper emptyText = new StringValueWrapper(@"Save");

				_btnSaveForm = new MVCViewButton(@"AlraBex.ViewElements.DateTimeBoxTests.btnSaveForm")
				{
					Controller = this,
					Id = "btnSaveForm",
					HelpText = emptyText,
					Title = emptyText,
					Text = emptyText,
				};
				
				// This branch runs only if Text is a StringFormatValueWrapper. Text was just set
				// to a plain StringValueWrapper, so with this initializer the attribute is written
				// only if that type derives from StringFormatValueWrapper.
				if (_btnSaveForm.Text is StringFormatValueWrapper)
				{
					var saveBtnSentenceValueList = new List<object>();
					StringFormatValueWrapper vals = _btnSaveForm.Text as StringFormatValueWrapper;
					foreach(IValueWrapper<string> val in vals.Values)
					{
						// A missing value is serialized as an empty string, so the list keeps one
						// entry per format value. Each entry's Name is always empty.
						saveBtnSentenceValueList.Add(new { Name = string.Empty, Value = val.HasValue ? val.Value : string.Empty });
					}
					// The value list is serialized in a form meant for an HTML attribute and
					// stored as data-sentencevalues.
					_btnSaveForm.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(saveBtnSentenceValueList);
				}
				
				// The Save trigger posts the form to the Save action of this area and controller
				// using Ajax. The form is submitted rather than bypassed, and it is blocked while
				// the post runs.
				_btnSaveForm.OnClick.Add(
					new MVCViewElementPostBackTrigger() { AreaName = this.AreaName, ControllerName = this.ControllerName, BypassFormSubmit = false, ActionName = @"Save", UseAjax = true, BlockForm = true }
				);
				ViewData["btnSaveForm"] = _btnSaveForm;
				
				// This runs after the button is fully configured and registered in ViewData, so
				// the configuration is applied to the finished button.
				GetServiceActionConfiguration(new[] { "DateTimeBoxTests.Save",  }, _btnSaveForm);
			}
		}
		
		/// <summary>
		/// The method that initializes the elements.
		/// </summary>
		public override void InitializeElements()
		{
			// The base initialization runs before the main form is built. The hook after it sees
			// every element already in place.
			base.InitializeElements();
			
			InitializeMainFormElement();
			
			// Provides an opportunity to perform additional actions within the controller instance.
			this.OnAfterInitializeElements();
		}
		#endregion

        #region Additional element and value registrations
        /// <summary>
        /// Returns the text that should be displayed for the sentence for the specified resource key, depending on the current perspective.
        /// </summary>
        /// <param name="key">The resource key that identifies the target sentence to override.</param>
        /// <param name="element">The view element for the sentence.</param>
        /// <returns>If a non-null value is returned, the text returned is used as the sentence description (instead of the default value that is returned by the Translator service).</returns>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, MVCViewElement element)
        {
            // The result stays null for any perspective other than Default and for any key not
            // listed. A null return means the default text is used.
            IValueWrapper<string> textValue = null;
            switch (Model.CurrentPerspective)
            {
                case DateTimeBoxTestsPerspectiveEnum.Default:
                    if (key == "UTCLabel")
                    {
                        textValue = new StringValueWrapper(@"Utc : ");
                        if (element != null)
                        {
                            // The sentence code is set only when an element is passed in. With a
                            // null element the method still returns the text.
                            element.SetSentenceCode(@"AlraBex.ViewElements.DateTimeBoxTests.Default_UTCLabel");
                        }
                    }
                    else if (key == "LisbonLabel")
                    {
                        textValue = new StringValueWrapper(@"Lisbon : ");
                        if (element != null)
                        {
                            element.SetSentenceCode(@"AlraBex.ViewElements.DateTimeBoxTests.Default_LisbonLabel");
                        }
                    }
                    else if (key == "CaracasLabel")
                    {
                        textValue = new StringValueWrapper(@"Caracas : ");
                        if (element != null)
                        {
                            element.SetSentenceCode(@"AlraBex.ViewElements.DateTimeBoxTests.Default_CaracasLabel");
                        }
                    }
                    else if (key == "ZagrebLabel")
                    {
                        textValue = new StringValueWrapper(@"Zagreb : ");
                        if (element != null)
                        {
                            element.SetSentenceCode(@"AlraBex.ViewElements.DateTimeBoxTests.Default_ZagrebLabel");
                        }
                    }
                    else if (key == "BeijingLabel")
                    {
                        textValue = new StringValueWrapper(@"Beijing : ");
                        if (element != null)
                        {
                            element.SetSentenceCode(@"AlraBex.ViewElements.DateTimeBoxTests.Default_BeijingLabel");
                        }
                    }
                    break;
            }
            return textValue;
        }

        /// <summary>
        /// Returns the help text to use for the sentence for the specified resource key, depending on the current perspective.
        /// </summary>
        /// <param name="key">The resource key that identifies the target sentence to override.</param>
        /// <returns>If a non-null value is returned, the help text returned is used as the sentence help text (instead of the default value that is returned by the Translator service).</returns>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key)
        {
            // Every listed key returns an explicit empty help text rather than null, so a non-null
            // value is returned and used in place of the default.
            IValueWrapper<string> helpText = null;
            switch (Model.CurrentPerspective)
            {
                case DateTimeBoxTestsPerspectiveEnum.Default:
                    if (key == "UTCLabel")
                    {
                        helpText = new StringValueWrapper(@"");
                    }
                    else if (key == "LisbonLabel")
                    {
                        helpText = new StringValueWrapper(@"");
                    }
                    else if (key == "CaracasLabel")
                    {
                        helpText = new StringValueWrapper(@"");
                    }
                    else if (key == "ZagrebLabel")
                    {
                        helpText = new StringValueWrapper(@"");
                    }
                    else if (key == "BeijingLabel")
                    {
                        helpText = new StringValueWrapper(@"");
                    }
                    break;
            }
            return helpText;
        }

        /// <summary>
        /// Returns the tool tip to use for the sentence for the specified resource key, depending on the current perspective.
        /// </summary>
        /// <param name="key">The resource key that identifies the target sentence to override.</param>
        /// <returns>If a non-null value is returned, the tool tip returned is used as the sentence tool tip (instead of the default value that is returned by the Translator service).</returns>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key)
        {
            // As with the help text, the listed keys return an explicit empty tool tip instead of
            // null, and other keys or perspectives return null.
            IValueWrapper<string> tooltip = null;
            switch (Model.CurrentPerspective)
            {
                case DateTimeBoxTestsPerspectiveEnum.Default:
                    if (key == "UTCLabel")
                    {
                        tooltip = new StringValueWrapper(@"");
                    }
                    else if (key == "LisbonLabel")
                    {
                        tooltip = new StringValueWrapper(@"");
                    }
                    else if (key == "CaracasLabel")
                    {
                        tooltip = new StringValueWrapper(@"");
                    }
                    else if (key == "ZagrebLabel")
                    {
                        tooltip = new StringValueWrapper(@"");
                    }
                    else if (key == "BeijingLabel")
                    {
                        tooltip = new StringValueWrapper(@"");
                    }
                    break;
            }
            return tooltip;
        }
        #endregion
	}
}

#pragma warning restore 1591
#pragma warning restore 0105
#pragma warning restore 162
