#pragma warning disable 1591

namespace AlraBex.Mvc.ViewElements.Controllers.Generated
{
	using System.Collections.Generic;
	using Fenlalio.CommonLibrary.Helpers;
	using Fenlalio.CommonLibrary.MvcLib.Controllers;
	using Fenlalio.CommonLibrary.MvcLib.Expressions;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using AlraBex.Mvc.ViewElements.Models;

	public abstract partial class DateTimeBoxTestsControllerGenerated : AlraBexControllerBase<DateTimeBoxTestsModel>
	{
		/// <summary>
		/// Reads the label cell's field into ParentElement at creation time. If this runs before
		/// that cell exists, ParentElement stays null, because the null guard stops any later call
		/// from setting it again.
		/// </summary>
		public virtual void InitializeMainFormBEFormatAreaBEFormatAreaLisbonRowLabelLisbonLabelElement()
		{
			if (_frmMainFormFdsBEFormatAreaTblBEFormatAreaTrLisbonRowTdLabelLblLisbonLabel == null)
			{
				_frmMainFormFdsBEFormatAreaTblBEFormatAreaTrLisbonRowTdLabelLblLisbonLabel = new MVCViewLabel(null)
				{
					Controller = this,
					Id = "frmMainForm_fdsBEFormatArea_tblBEFormatArea_trLisbonRow_tdLabel_lblLisbonLabel",
					ParentElement = _frmMainFormFdsBEFormatAreaTblBEFormatAreaTrLisbonRowTdLabel,
					HelpText = InitializePerspectivePlaceholderHelpText("LisbonLabel"),
					Title = InitializePerspectivePlaceholderToolTip("LisbonLabel"),
				};
				// The text lookup is keyed by "LisbonLabel" and also receives the new label,
				// unlike the HelpText and Title lookups, which get only the key.
				_frmMainFormFdsBEFormatAreaTblBEFormatAreaTrLisbonRowTdLabelLblLisbonLabel.Text = InitializePerspectivePlaceholderValue("LisbonLabel", _frmMainFormFdsBEFormatAreaTblBEFormatAreaTrLisbonRowTdLabelLblLisbonLabel);
				InitializePerspectivePlaceholderValue("LisbonLabel", _frmMainFormFdsBEFormatAreaTblBEFormatAreaTrLisbonRowTdLabelLblLisbonLabel);
			}
		}
		public virtual void InitializeMainFormBEFormatAreaBEFormatAreaLisbonRowFieldElement()
		{
			if (_frmMainFormFdsBEFormatAreaTblBEFormatAreaTrLisbonRowTdField == null)
			{
				_frmMainFormFdsBEFormatAreaTblBEFormatAreaTrLisbonRowTdField = new MVCViewTableCell(null)
				{
					Controller = this,
					Id = "frmMainForm_fdsBEFormatArea_tblBEFormatArea_trLisbonRow_tdField",
					CssClass = "Field",
					ParentElement = _frmMainFormFdsBEFormatAreaTblBEFormatAreaTrLisbonRow,
				};
				// The collection must exist before the Add below. The value span becomes this
				// cell's only child.
				_frmMainFormFdsBEFormatAreaTblBEFormatAreaTrLisbonRowTdField.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeLisbonBEFormatValueElement();
				_frmMainFormFdsBEFormatAreaTblBEFormatAreaTrLisbonRowTdField.ChildElements.Add(_spnLisbonBEFormatValue);
			}
		}
		/// <summary>
		/// Sets the span text from the model. When that text is a StringFormatValueWrapper, its
		/// values are also written as JSON in a data attribute, and the span is stored in ViewData
		/// so a view can find it by its Id.
		/// </summary>
		public virtual void InitializeLisbonBEFormatValueElement()
		{
			if (_spnLisbonBEFormatValue == null)
			{
				_spnLisbonBEFormatValue = new MVCViewSpan(null)
				{
					Controller = this,
					Id = "spnLisbonBEFormatValue",
				};
				// If the model value has no value, Text becomes null, the type test below fails,
				// and no data-sentencevalues attribute is written.
				_spnLisbonBEFormatValue.Text = Model.LisbonBEFormatValue.HasValue ? Model.LisbonBEFormatValue : null;
				if (_spnLisbonBEFormatValue.Text is StringFormatValueWrapper)
				{
					var sentenceValues = new List<object>();
					var sentence = ((StringFormatValueWrapper)_spnLisbonBEFormatValue.Text);
					foreach (var value in sentence.Values)
					{
						// Each entry gets an empty name, and a missing value becomes an empty
						// string. For example, values ["5", no value] become [{name:"",
						// value:"5"}, {name:"", value:""}].
						sentenceValues.Add(new { name = string.Empty, value = value.HasValue ? value.Value : string.Empty });
					}
					// Uses the HTML-attribute serializer because the JSON goes into a markup
					// attribute, not a script block.
					_spnLisbonBEFormatValue.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
				// The ViewData key is the same string as the span's Id, so a view can look the
				// span up by its Id.
				ViewData["spnLisbonBEFormatValue"] = _spnLisbonBEFormatValue;
			}
		}
		/// <summary>
		/// Unlike the label and field cells, this cell is given no ChildElements collection here,
		/// so it starts with no children.
		/// </summary>
		public virtual void InitializeMainFormBEFormatAreaBEFormatAreaLisbonRowValidationElement()
		{
			if (_frmMainFormFdsBEFormatAreaTblBEFormatAreaTrLisbonRowTdValidation == null)
			{
				_frmMainFormFdsBEFormatAreaTblBEFormatAreaTrLisbonRowTdValidation = new MVCViewTableCell(null)
				{
					Controller = this,
					Id = "frmMainForm_fdsBEFormatArea_tblBEFormatArea_trLisbonRow_tdValidation",
					CssClass = "Validation",
					ParentElement = _frmMainFormFdsBEFormatAreaTblBEFormatAreaTrLisbonRow,
				};
			}
		}
		/// <summary>
		/// Cells are added in the order label, field, validation. That order is the order they
		/// appear in the row's Cells collection.
		/// </summary>
		public virtual void InitializeMainFormBEFormatAreaBEFormatAreaCaracasRowElement()
		{
			if (_frmMainFormFdsBEFormatAreaTblBEFormatAreaTrCaracasRow == null)
			{
				_frmMainFormFdsBEFormatAreaTblBEFormatAreaTrCaracasRow = new MVCViewTableRow(null)
				{
					Controller = this,
					Id = "frmMainForm_fdsBEFormatArea_tblBEFormatArea_trCaracasRow",
					ParentElement = _frmMainFormFdsBEFormatAreaTblBEFormatArea,
				};
				// The row is already stored in its field at this point, so each cell initializer
				// below sets that row as its ParentElement.
				_frmMainFormFdsBEFormatAreaTblBEFormatAreaTrCaracasRow.Cells = new MVCViewTableCellCollection();
				InitializeMainFormBEFormatAreaBEFormatAreaCaracasRowLabelElement();
				// The cell is added only after its initializer has run. Because that initializer
				// does nothing when the field is already set, the instance added here is the one
				// kept in the field.
				_frmMainFormFdsBEFormatAreaTblBEFormatAreaTrCaracasRow.Cells.Add(_frmMainFormFdsBEFormatAreaTblBEFormatAreaTrCaracasRowTdLabel);
				InitializeMainFormBEFormatAreaBEFormatAreaCaracasRowFieldElement();
				_frmMainFormFdsBEFormatAreaTblBEFormatAreaTrCaracasRow.Cells.Add(_frmMainFormFdsBEFormatAreaTblBEFormatAreaTrCaracasRowTdField);
				InitializeMainFormBEFormatAreaBEFormatAreaCaracasRowValidationElement();
				_frmMainFormFdsBEFormatAreaTblBEFormatAreaTrCaracasRow.Cells.Add(_frmMainFormFdsBEFormatAreaTblBEFormatAreaTrCaracasRowTdValidation);
			}
		}
		public virtual void InitializeMainFormBEFormatAreaBEFormatAreaCaracasRowLabelElement()
		{
			if (_frmMainFormFdsBEFormatAreaTblBEFormatAreaTrCaracasRowTdLabel == null)
			{
				_frmMainFormFdsBEFormatAreaTblBEFormatAreaTrCaracasRowTdLabel = new MVCViewTableCell(null)
				{
					Controller = this,
					Id = "frmMainForm_fdsBEFormatArea_tblBEFormatArea_trCaracasRow_tdLabel",
					CssClass = "Label",
					ParentElement = _frmMainFormFdsBEFormatAreaTblBEFormatAreaTrCaracasRow,
				};
				// Created after the cell is stored in its field, so the Caracas label sees this
				// cell as its parent.
				_frmMainFormFdsBEFormatAreaTblBEFormatAreaTrCaracasRowTdLabel.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeMainFormBEFormatAreaBEFormatAreaCaracasRowLabelCaracasLabelElement();
				_frmMainFormFdsBEFormatAreaTblBEFormatAreaTrCaracasRowTdLabel.ChildElements.Add(_frmMainFormFdsBEFormatAreaTblBEFormatAreaTrCaracasRowTdLabelLblCaracasLabel);
			}
		}
		public virtual void InitializeMainFormBEFormatAreaBEFormatAreaCaracasRowLabelCaracasLabelElement()
		{
			if (_frmMainFormFdsBEFormatAreaTblBEFormatAreaTrCaracasRowTdLabelLblCaracasLabel == null)
			{
				// Works like the Lisbon label. The placeholder key "CaracasLabel" selects the help
				// text, tooltip and text.
				_frmMainFormFdsBEFormatAreaTblBEFormatAreaTrCaracasRowTdLabelLblCaracasLabel = new MVCViewLabel(null)
				{
					Controller = this,
					Id = "frmMainForm_fdsBEFormatArea_tblBEFormatArea_trCaracasRow_tdLabel_lblCaracasLabel",
					ParentElement = _frmMainFormFdsBEFormatAreaTblBEFormatAreaTrCaracasRowTdLabel,
					HelpText = InitializePerspectivePlaceholderHelpText("CaracasLabel"),
					Title = InitializePerspectivePlaceholderToolTip("CaracasLabel"),
				};
				_frmMainFormFdsBEFormatAreaTblBEFormatAreaTrCaracasRowTdLabelLblCaracasLabel.Text = InitializePerspectivePlaceholderValue("CaracasLabel", _frmMainFormFdsBEFormatAreaTblBEFormatAreaTrCaracasRowTdLabelLblCaracasLabel);
				InitializePerspectivePlaceholderValue("CaracasLabel", _frmMainFormFdsBEFormatAreaTblBEFormatAreaTrCaracasRowTdLabelLblCaracasLabel);
			}
		}
		public virtual void InitializeMainFormBEFormatAreaBEFormatAreaCaracasRowFieldElement()
		{
			if (_frmMainFormFdsBEFormatAreaTblBEFormatAreaTrCaracasRowTdField == null)
			{
				// Its ParentElement is the Caracas row field, which the row method sets before
				// calling this.
				_frmMainFormFdsBEFormatAreaTblBEFormatAreaTrCaracasRowTdField = new MVCViewTableCell(null)
				{
					Controller = this,
					Id = "frmMainForm_fdsBEFormatArea_tblBEFormatArea_trCaracasRow_tdField",
					CssClass = "Field",
					ParentElement = _frmMainFormFdsBEFormatAreaTblBEFormatAreaTrCaracasRow,
				};
				_frmMainFormFdsBEFormatAreaTblBEFormatAreaTrCaracasRowTdField.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeCaracasBEFormatValueElement();
				_frmMainFormFdsBEFormatAreaTblBEFormatAreaTrCaracasRowTdField.ChildElements.Add(_spnCaracasBEFormatValue);
			}
		}
		/// <summary>
		/// Same steps as the Lisbon value span, but reads Model.CaracasBEFormatValue and uses the
		/// Id and ViewData key "spnCaracasBEFormatValue".
		/// </summary>
		public virtual void InitializeCaracasBEFormatValueElement()
		{
			if (_spnCaracasBEFormatValue == null)
			{
				_spnCaracasBEFormatValue = new MVCViewSpan(null)
				{
					Controller = this,
					Id = "spnCaracasBEFormatValue",
				};
				_spnCaracasBEFormatValue.Text = Model.CaracasBEFormatValue.HasValue ? Model.CaracasBEFormatValue : null;
				if (_spnCaracasBEFormatValue.Text is StringFormatValueWrapper)
				{
					var sentenceValues = new List<object>();
					var sentence = ((StringFormatValueWrapper)_spnCaracasBEFormatValue.Text);
					foreach (var value in sentence.Values)
					{
						// Only the values are kept, each with an empty name. A missing value
						// becomes an empty string, so the list has exactly one entry per wrapper
						// value.
						sentenceValues.Add(new { name = string.Empty, value = value.HasValue ? value.Value : string.Empty });
					}
					_spnCaracasBEFormatValue.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
				// Publishes the span even when its text is null, so ViewData holds this key
				// whenever the method created the span.
				ViewData["spnCaracasBEFormatValue"] = _spnCaracasBEFormatValue;
			}
		}
		/// <summary>
		/// Gets no child collection, like the Lisbon validation cell. It only marks the Validation
		/// column of the Caracas row.
		/// </summary>
		public virtual void InitializeMainFormBEFormatAreaBEFormatAreaCaracasRowValidationElement()
		{
			if (_frmMainFormFdsBEFormatAreaTblBEFormatAreaTrCaracasRowTdValidation == null)
			{
				_frmMainFormFdsBEFormatAreaTblBEFormatAreaTrCaracasRowTdValidation = new MVCViewTableCell(null)
				{
					Controller = this,
					Id = "frmMainForm_fdsBEFormatArea_tblBEFormatArea_trCaracasRow_tdValidation",
					CssClass = "Validation",
					ParentElement = _frmMainFormFdsBEFormatAreaTblBEFormatAreaTrCaracasRow,
				};
			}
		}
		/// <summary>
		/// The Zagreb row is parented to the same table field as the Caracas row, and its three
		/// cells are added in the same label, field, validation order.
		/// </summary>
		public virtual void InitializeMainFormBEFormatAreaBEFormatAreaZagrebRowElement()
		{
			if (_frmMainFormFdsBEFormatAreaTblBEFormatAreaTrZagrebRow == null)
			{
				_frmMainFormFdsBEFormatAreaTblBEFormatAreaTrZagrebRow = new MVCViewTableRow(null)
				{
					Controller = this,
					Id = "frmMainForm_fdsBEFormatArea_tblBEFormatArea_trZagrebRow",
					ParentElement = _frmMainFormFdsBEFormatAreaTblBEFormatArea,
				};
				_frmMainFormFdsBEFormatAreaTblBEFormatAreaTrZagrebRow.Cells = new MVCViewTableCellCollection();
				InitializeMainFormBEFormatAreaBEFormatAreaZagrebRowLabelElement();
				_frmMainFormFdsBEFormatAreaTblBEFormatAreaTrZagrebRow.Cells.Add(_frmMainFormFdsBEFormatAreaTblBEFormatAreaTrZagrebRowTdLabel);
				InitializeMainFormBEFormatAreaBEFormatAreaZagrebRowFieldElement();
				_frmMainFormFdsBEFormatAreaTblBEFormatAreaTrZagrebRow.Cells.Add(_frmMainFormFdsBEFormatAreaTblBEFormatAreaTrZagrebRowTdField);
				InitializeMainFormBEFormatAreaBEFormatAreaZagrebRowValidationElement();
				_frmMainFormFdsBEFormatAreaTblBEFormatAreaTrZagrebRow.Cells.Add(_frmMainFormFdsBEFormatAreaTblBEFormatAreaTrZagrebRowTdValidation);
			}
		}
		/// <summary>
		/// The label cell gets CssClass "Label" and one child, the Zagreb label, which is created
		/// while this cell is already in its field.
		/// </summary>
		public virtual void InitializeMainFormBEFormatAreaBEFormatAreaZagrebRowLabelElement()
		{
			if (_frmMainFormFdsBEFormatAreaTblBEFormatAreaTrZagrebRowTdLabel == null)
			{
				_frmMainFormFdsBEFormatAreaTblBEFormatAreaTrZagrebRowTdLabel = new MVCViewTableCell(null)
				{
					Controller = this,
					Id = "frmMainForm_fdsBEFormatArea_tblBEFormatArea_trZagrebRow_tdLabel",
					CssClass = "Label",
					ParentElement = _frmMainFormFdsBEFormatAreaTblBEFormatAreaTrZagrebRow,
				};
				_frmMainFormFdsBEFormatAreaTblBEFormatAreaTrZagrebRowTdLabel.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeMainFormBEFormatAreaBEFormatAreaZagrebRowLabelZagrebLabelElement();
				_frmMainFormFdsBEFormatAreaTblBEFormatAreaTrZagrebRowTdLabel.ChildElements.Add(_frmMainFormFdsBEFormatAreaTblBEFormatAreaTrZagrebRowTdLabelLblZagrebLabel);
			}
		}
		/// <summary>
		/// Creates the Zagreb label once. HelpText, Title and Text all come from lookups keyed by
		/// "ZagrebLabel", and the text lookup also receives the label itself.
		/// </summary>
		public virtual void InitializeMainFormBEFormatAreaBEFormatAreaZagrebRowLabelZagrebLabelElement()
		{
			if (_frmMainFormFdsBEFormatAreaTblBEFormatAreaTrZagrebRowTdLabelLblZagrebLabel == null)
			{
				_frmMainFormFdsBEFormatAreaTblBEFormatAreaTrZagrebRowTdLabelLblZagrebLabel = new MVCViewLabel(null)
				{
					Controller = this,
					Id = "frmMainForm_fdsBEFormatArea_tblBEFormatArea_trZagrebRow_tdLabel_lblZagrebLabel",
					ParentElement = _frmMainFormFdsBEFormatAreaTblBEFormatAreaTrZagrebRowTdLabel,
					HelpText = InitializePerspectivePlaceholderHelpText("ZagrebLabel"),
					Title = InitializePerspectivePlaceholderToolTip("ZagrebLabel"),
				};
				_frmMainFormFdsBEFormatAreaTblBEFormatAreaTrZagrebRowTdLabelLblZagrebLabel.Text = InitializePerspectivePlaceholderValue("ZagrebLabel", _frmMainFormFdsBEFormatAreaTblBEFormatAreaTrZagrebRowTdLabelLblZagrebLabel);
				InitializePerspectivePlaceholderValue("ZagrebLabel", _frmMainFormFdsBEFormatAreaTblBEFormatAreaTrZagrebRowTdLabelLblZagrebLabel);
			}
		}
	}
}

#pragma warning restore 1591
