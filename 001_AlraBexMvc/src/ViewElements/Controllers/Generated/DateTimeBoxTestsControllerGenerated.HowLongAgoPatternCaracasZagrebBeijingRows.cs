/*
 * Builds, on first request, the part of the controller's view-element tree for the Caracas, Zagreb
 * and Beijing rows of the read-only how-long-ago table. Each row holds a label cell, a field cell
 * and a validation cell, and the field cells hold disabled date-time boxes bound to
 * Model.UtcFutureDateTime. Every Initialize method is guarded by its backing field, so a second
 * call does nothing. When a method does run, it creates the element, sets Controller, Id and
 * ParentElement, stores the element in the shared field, then initializes each child and appends
 * it. Parents are read from fields when the child is built, so a row must be initialized after its
 * table, and a cell after its row.
 */
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using System.Security.AccessControl;
using Fenlalio.CommonLibrary.Collections;

namespace AlraBex.Mvc.ViewElements.Controllers.Generated
{
	// IMPORTANT!!! This is only scaffold - controller class can be added, deleted or changed, this class only provides mechanism for generated view elements (and never changes)

	public abstract partial class DateTimeBoxTestsControllerGenerated : AlraBexControllerBase<AlraBex.Mvc.ViewElements.Models.DateTimeBoxTestsModel>
	{

		//Override only in controller partial classes
		public virtual void InitializeCaracasHowLongAgoPatternBoxElement()
		{
			// Lazy guard: once the field holds a box, repeated calls and calls from other
			// initializers reuse it.
			if (_dtmbCaracasHowLongAgoPatternBox == null)
			{
				// One empty wrapper object is shared by HelpText and Title.
				var vdefstring = new StringValueWrapper("");

				var c0 = this;
				// The field is assigned in the same statement that creates the box, so it is
				// already set while the remaining properties are filled in.
				var c1 = _dtmbCaracasHowLongAgoPatternBox = new MVCViewDateTimeBox("AlraBex.ViewElements.DateTimeBoxTests.dtmbCaracasHowLongAgoPatternBox");
				c1.Controller = this;
				c1.Id = "dtmbCaracasHowLongAgoPatternBox";
				c1.Name = "dtmbCaracasHowLongAgoPatternBox";
				// ValueNode is a delegate, so Model is read each time it is invoked. Value below
				// captures the node Model holds right now.
				c1.ValueNode = () => Model.UtcFutureDateTime;
				c1.IsEnabled = false;
				c1.HelpText = vdefstring;
				c1.Title = vdefstring;
				c1.Value = Model.UtcFutureDateTime;
				// The Caracas and Zagreb boxes bind the same model node and differ only in the
				// time zone code they are given.
				c1.TimeZoneCode = new StringValueWrapper("Venezuela Standard Time");
				c0._dtmbCaracasHowLongAgoPatternBox = c1;
				// ValidateWorkingHours runs after the box is stored and configured, and it
				// receives the "Model_UtcFutureDateTime" key. Its boolean result is wrapped as the
				// box's setting.
				_dtmbCaracasHowLongAgoPatternBox.ValidateWorkingHours = new BooleanValueWrapper(ValidateWorkingHours(_dtmbCaracasHowLongAgoPatternBox, "Model_UtcFutureDateTime"));
				// The identifier is attached only when the model node exists and its IsEnabled is
				// not false.
				if (Model.UtcFutureDateTime != null)
					if (Model.UtcFutureDateTime.IsEnabled != false)
					{
						// The Zagreb box writes NodeId on this same model node. If Caracas is
						// initialized first and Zagreb second, the node ends up named
						// "dtmbZagrebHowLongAgoPatternBox_txt".
						var c2 = new MVCViewElementNodeIdentifier(Model.UtcFutureDateTime);
						c2.Name = "dtmbCaracasHowLongAgoPatternBox_txt";
						Model.UtcFutureDateTime.NodeId = c2;
					}
				// Indexer assignment replaces an existing entry, because ViewData.Add throws when
				// the key is already present.
				if (ViewData.ContainsKey("dtmbCaracasHowLongAgoPatternBox")) ViewData["dtmbCaracasHowLongAgoPatternBox"] = _dtmbCaracasHowLongAgoPatternBox;
				else ViewData.Add("dtmbCaracasHowLongAgoPatternBox", _dtmbCaracasHowLongAgoPatternBox);
			}
		}

		//Override only in controller partial classes
		public virtual void InitializeReadonlyAreaHowLongAgoPatternHowLongAgoPatternCaracasRowValidationElement()
		{
			// The validation cell gets an Id and CSS class but no child collection.
			if (_fdsReadonlyAreaFdsHowLongAgoPatternTblHowLongAgoPatternTrCaracasRowTdValidation == null)
			{
				var c0 = this;
				// Whatever the row field holds at this moment becomes ParentElement. If the
				// Caracas row has not been built yet, the parent stays null.
				var c1 = _fdsReadonlyAreaFdsHowLongAgoPatternTblHowLongAgoPatternTrCaracasRowTdValidation = new MVCViewTableCell(null);
				c1.Controller = this;
				// The Id joins the names of every ancestor with underscores, so it is unique
				// within the tree.
				c1.Id = "fdsReadonlyArea_fdsHowLongAgoPattern_tblHowLongAgoPattern_trCaracasRow_tdValidation";
				c1.CssClass = "Validation";
				c1.ParentElement = _fdsReadonlyAreaFdsHowLongAgoPatternTblHowLongAgoPatternTrCaracasRow;
				c0._fdsReadonlyAreaFdsHowLongAgoPatternTblHowLongAgoPatternTrCaracasRowTdValidation = c1;
			}
		}

		//Override only in controller partial classes
		public virtual void InitializeReadonlyAreaHowLongAgoPatternHowLongAgoPatternZagrebRowElement()
		{
			// Building the Zagreb row also builds its three cells and their contents, in one pass.
			if (_fdsReadonlyAreaFdsHowLongAgoPatternTblHowLongAgoPatternTrZagrebRow == null)
			{
				var c0 = this;
				var c1 = _fdsReadonlyAreaFdsHowLongAgoPatternTblHowLongAgoPatternTrZagrebRow = new MVCViewTableRow(null);
				c1.Controller = this;
				c1.Id = "fdsReadonlyArea_fdsHowLongAgoPattern_tblHowLongAgoPattern_trZagrebRow";
				// ParentElement reads the table field now, so the table has to be initialized
				// before this row.
				c1.ParentElement = _fdsReadonlyAreaFdsHowLongAgoPatternTblHowLongAgoPattern;
				c0._fdsReadonlyAreaFdsHowLongAgoPatternTblHowLongAgoPatternTrZagrebRow = c1;
				// The Cells collection has to exist before the Add calls below.
				_fdsReadonlyAreaFdsHowLongAgoPatternTblHowLongAgoPatternTrZagrebRow.Cells = new MVCViewTableCellCollection();

				// Each cell is initialized just before it is added. Its own initializer reads the
				// row field, which is already set at this point.
				InitializeReadonlyAreaHowLongAgoPatternHowLongAgoPatternZagrebRowLabelElement();
				// Add order fixes cell order: label, then field, then validation.
				_fdsReadonlyAreaFdsHowLongAgoPatternTblHowLongAgoPatternTrZagrebRow.Cells.Add(_fdsReadonlyAreaFdsHowLongAgoPatternTblHowLongAgoPatternTrZagrebRowTdLabel);
				InitializeReadonlyAreaHowLongAgoPatternHowLongAgoPatternZagrebRowFieldElement();
				_fdsReadonlyAreaFdsHowLongAgoPatternTblHowLongAgoPatternTrZagrebRow.Cells.Add(_fdsReadonlyAreaFdsHowLongAgoPatternTblHowLongAgoPatternTrZagrebRowTdField);
				InitializeReadonlyAreaHowLongAgoPatternHowLongAgoPatternZagrebRowValidationElement();
				_fdsReadonlyAreaFdsHowLongAgoPatternTblHowLongAgoPatternTrZagrebRow.Cells.Add(_fdsReadonlyAreaFdsHowLongAgoPatternTblHowLongAgoPatternTrZagrebRowTdValidation);

			}
		}

		//Override only in controller partial classes
		public virtual void InitializeReadonlyAreaHowLongAgoPatternHowLongAgoPatternZagrebRowLabelElement()
		{
			// The label cell owns the label element through its ChildElements collection.
			if (_fdsReadonlyAreaFdsHowLongAgoPatternTblHowLongAgoPatternTrZagrebRowTdLabel == null)
			{
				var c0 = this;
				var c1 = _fdsReadonlyAreaFdsHowLongAgoPatternTblHowLongAgoPatternTrZagrebRowTdLabel = new MVCViewTableCell(null);
				c1.Controller = this;
				c1.Id = "fdsReadonlyArea_fdsHowLongAgoPattern_tblHowLongAgoPattern_trZagrebRow_tdLabel";
				c1.CssClass = "Label";
				c1.ParentElement = _fdsReadonlyAreaFdsHowLongAgoPatternTblHowLongAgoPatternTrZagrebRow;
				c0._fdsReadonlyAreaFdsHowLongAgoPatternTblHowLongAgoPatternTrZagrebRowTdLabel = c1;
				// The collection is created after the field is stored, so the child initializer
				// below can refer to this cell as its parent.
				_fdsReadonlyAreaFdsHowLongAgoPatternTblHowLongAgoPatternTrZagrebRowTdLabel.ChildElements = new MVCViewElementCollection<MVCViewElement>();

				InitializeReadonlyAreaHowLongAgoPatternHowLongAgoPatternZagrebRowLabelZagrebLabelElement();
				_fdsReadonlyAreaFdsHowLongAgoPatternTblHowLongAgoPatternTrZagrebRowTdLabel.ChildElements.Add(_fdsReadonlyAreaFdsHowLongAgoPatternTblHowLongAgoPatternTrZagrebRowTdLabelLblZagrebLabel);

			}
		}

		//Override only in controller partial classes
		public virtual void InitializeReadonlyAreaHowLongAgoPatternHowLongAgoPatternZagrebRowLabelZagrebLabelElement()
		{
			// Help text, tooltip and display text all come from the placeholder lookups under the
			// key "ZagrebLabel".
			if (_fdsReadonlyAreaFdsHowLongAgoPatternTblHowLongAgoPatternTrZagrebRowTdLabelLblZagrebLabel == null)
			{
				var c0 = this;
				var c1 = _fdsReadonlyAreaFdsHowLongAgoPatternTblHowLongAgoPatternTrZagrebRowTdLabelLblZagrebLabel = new MVCViewLabel(null);
				c1.Controller = this;
				c1.Id = "fdsReadonlyArea_fdsHowLongAgoPattern_tblHowLongAgoPattern_trZagrebRow_tdLabel_lblZagrebLabel";
				c1.ParentElement = _fdsReadonlyAreaFdsHowLongAgoPatternTblHowLongAgoPatternTrZagrebRowTdLabel;
				// HelpText and Title are set before the element is stored in the field. Text is
				// set after, and that lookup receives the label itself.
				c1.HelpText = InitializePerspectivePlaceholderHelpText("ZagrebLabel");
				c1.Title = InitializePerspectivePlaceholderToolTip("ZagrebLabel");
				c0._fdsReadonlyAreaFdsHowLongAgoPatternTblHowLongAgoPatternTrZagrebRowTdLabelLblZagrebLabel = c1;
				_fdsReadonlyAreaFdsHowLongAgoPatternTblHowLongAgoPatternTrZagrebRowTdLabelLblZagrebLabel.Text = InitializePerspectivePlaceholderValue("ZagrebLabel", _fdsReadonlyAreaFdsHowLongAgoPatternTblHowLongAgoPatternTrZagrebRowTdLabelLblZagrebLabel);
				InitializePerspectivePlaceholderValue("ZagrebLabel", _fdsReadonlyAreaFdsHowLongAgoPatternTblHowLongAgoPatternTrZagrebRowTdLabelLblZagrebLabel);
			}
		}

		//Override only in controller partial classes
		public virtual void InitializeReadonlyAreaHowLongAgoPatternHowLongAgoPatternZagrebRowFieldElement()
		{
			// The field cell contains only the Zagreb date-time box.
			if (_fdsReadonlyAreaFdsHowLongAgoPatternTblHowLongAgoPatternTrZagrebRowTdField == null)
			{
				var c0 = this;
				var c1 = _fdsReadonlyAreaFdsHowLongAgoPatternTblHowLongAgoPatternTrZagrebRowTdField = new MVCViewTableCell(null);
				c1.Controller = this;
				c1.Id = "fdsReadonlyArea_fdsHowLongAgoPattern_tblHowLongAgoPattern_trZagrebRow_tdField";
				c1.CssClass = "Field";
				c1.ParentElement = _fdsReadonlyAreaFdsHowLongAgoPatternTblHowLongAgoPatternTrZagrebRow;
				c0._fdsReadonlyAreaFdsHowLongAgoPatternTblHowLongAgoPatternTrZagrebRowTdField = c1;
				_fdsReadonlyAreaFdsHowLongAgoPatternTblHowLongAgoPatternTrZagrebRowTdField.ChildElements = new MVCViewElementCollection<MVCViewElement>();

				// The box initializer has its own null guard, so the Add below appends the
				// existing box if one is already stored.
				InitializeZagrebHowLongAgoPatternBoxElement();
				_fdsReadonlyAreaFdsHowLongAgoPatternTblHowLongAgoPatternTrZagrebRowTdField.ChildElements.Add(_dtmbZagrebHowLongAgoPatternBox);

			}
		}

		//Override only in controller partial classes
		public virtual void InitializeZagrebHowLongAgoPatternBoxElement()
		{
			// Same construction as the Caracas box: disabled, bound to Model.UtcFutureDateTime,
			// registered in ViewData, with only Id, Name and time zone code different.
			if (_dtmbZagrebHowLongAgoPatternBox == null)
			{
				var vdefstring = new StringValueWrapper("");

				var c0 = this;
				var c1 = _dtmbZagrebHowLongAgoPatternBox = new MVCViewDateTimeBox("AlraBex.ViewElements.DateTimeBoxTests.dtmbZagrebHowLongAgoPatternBox");
				c1.Controller = this;
				c1.Id = "dtmbZagrebHowLongAgoPatternBox";
				c1.Name = "dtmbZagrebHowLongAgoPatternBox";
				// The delegate and the captured Value both point at the node also used by the
				// Caracas box.
				c1.ValueNode = () => Model.UtcFutureDateTime;
				c1.IsEnabled = false;
				c1.HelpText = vdefstring;
				c1.Title = vdefstring;
				c1.Value = Model.UtcFutureDateTime;
				// A Windows time zone ID string, passed to the box as its TimeZoneCode.
				c1.TimeZoneCode = new StringValueWrapper("Central European Standard Time");
				c0._dtmbZagrebHowLongAgoPatternBox = c1;
				// As in the Caracas box, the result is computed only after the field holds the
				// fully configured box.
				_dtmbZagrebHowLongAgoPatternBox.ValidateWorkingHours = new BooleanValueWrapper(ValidateWorkingHours(_dtmbZagrebHowLongAgoPatternBox, "Model_UtcFutureDateTime"));
				// Runs only for a present node whose IsEnabled is not false. This overwrites any
				// NodeId set earlier by the Caracas box.
				if (Model.UtcFutureDateTime != null)
					if (Model.UtcFutureDateTime.IsEnabled != false)
					{
						var c2 = new MVCViewElementNodeIdentifier(Model.UtcFutureDateTime);
						c2.Name = "dtmbZagrebHowLongAgoPatternBox_txt";
						Model.UtcFutureDateTime.NodeId = c2;
					}
				// Registering under the element Id lets repeated initialization replace the entry
				// instead of failing.
				if (ViewData.ContainsKey("dtmbZagrebHowLongAgoPatternBox")) ViewData["dtmbZagrebHowLongAgoPatternBox"] = _dtmbZagrebHowLongAgoPatternBox;
				else ViewData.Add("dtmbZagrebHowLongAgoPatternBox", _dtmbZagrebHowLongAgoPatternBox);
			}
		}

		//Override only in controller partial classes
		public virtual void InitializeReadonlyAreaHowLongAgoPatternHowLongAgoPatternZagrebRowValidationElement()
		{
			// Same empty validation cell as the Caracas row, parented to the Zagreb row.
			if (_fdsReadonlyAreaFdsHowLongAgoPatternTblHowLongAgoPatternTrZagrebRowTdValidation == null)
			{
				var c0 = this;
				var c1 = _fdsReadonlyAreaFdsHowLongAgoPatternTblHowLongAgoPatternTrZagrebRowTdValidation = new MVCViewTableCell(null);
				c1.Controller = this;
				c1.Id = "fdsReadonlyArea_fdsHowLongAgoPattern_tblHowLongAgoPattern_trZagrebRow_tdValidation";
				c1.CssClass = "Validation";
				c1.ParentElement = _fdsReadonlyAreaFdsHowLongAgoPatternTblHowLongAgoPatternTrZagrebRow;
				c0._fdsReadonlyAreaFdsHowLongAgoPatternTblHowLongAgoPatternTrZagrebRowTdValidation = c1;
			}
		}

		//Override only in controller partial classes
		public virtual void InitializeReadonlyAreaHowLongAgoPatternHowLongAgoPatternBeijingRowElement()
		{
			// Beijing row: built the same way as the Zagreb row, with three cells added in label,
			// field, validation order.
			if (_fdsReadonlyAreaFdsHowLongAgoPatternTblHowLongAgoPatternTrBeijingRow == null)
			{
				var c0 = this;
				var c1 = _fdsReadonlyAreaFdsHowLongAgoPatternTblHowLongAgoPatternTrBeijingRow = new MVCViewTableRow(null);
				c1.Controller = this;
				c1.Id = "fdsReadonlyArea_fdsHowLongAgoPattern_tblHowLongAgoPattern_trBeijingRow";
				// The parent is taken from the table field as it stands at this call.
				c1.ParentElement = _fdsReadonlyAreaFdsHowLongAgoPatternTblHowLongAgoPattern;
				c0._fdsReadonlyAreaFdsHowLongAgoPatternTblHowLongAgoPatternTrBeijingRow = c1;
				// The Cells collection is created before any of the cell initializers run.
				_fdsReadonlyAreaFdsHowLongAgoPatternTblHowLongAgoPatternTrBeijingRow.Cells = new MVCViewTableCellCollection();

				InitializeReadonlyAreaHowLongAgoPatternHowLongAgoPatternBeijingRowLabelElement();
				_fdsReadonlyAreaFdsHowLongAgoPatternTblHowLongAgoPatternTrBeijingRow.Cells.Add(_fdsReadonlyAreaFdsHowLongAgoPatternTblHowLongAgoPatternTrBeijingRowTdLabel);
				InitializeReadonlyAreaHowLongAgoPatternHowLongAgoPatternBeijingRowFieldElement();
				_fdsReadonlyAreaFdsHowLongAgoPatternTblHowLongAgoPatternTrBeijingRow.Cells.Add(_fdsReadonlyAreaFdsHowLongAgoPatternTblHowLongAgoPatternTrBeijingRowTdField);
				InitializeReadonlyAreaHowLongAgoPatternHowLongAgoPatternBeijingRowValidationElement();
				_fdsReadonlyAreaFdsHowLongAgoPatternTblHowLongAgoPatternTrBeijingRow.Cells.Add(_fdsReadonlyAreaFdsHowLongAgoPatternTblHowLongAgoPatternTrBeijingRowTdValidation);

			}
		}

		//Override only in controller partial classes
		public virtual void InitializeReadonlyAreaHowLongAgoPatternHowLongAgoPatternBeijingRowLabelElement()
		{
			// The label cell holds the Beijing label element as its only child.
			if (_fdsReadonlyAreaFdsHowLongAgoPatternTblHowLongAgoPatternTrBeijingRowTdLabel == null)
			{
				var c0 = this;
				var c1 = _fdsReadonlyAreaFdsHowLongAgoPatternTblHowLongAgoPatternTrBeijingRowTdLabel = new MVCViewTableCell(null);
				c1.Controller = this;
				c1.Id = "fdsReadonlyArea_fdsHowLongAgoPattern_tblHowLongAgoPattern_trBeijingRow_tdLabel";
				c1.CssClass = "Label";
				c1.ParentElement = _fdsReadonlyAreaFdsHowLongAgoPatternTblHowLongAgoPatternTrBeijingRow;
				c0._fdsReadonlyAreaFdsHowLongAgoPatternTblHowLongAgoPatternTrBeijingRowTdLabel = c1;
				// The child collection is created once the cell is stored, so the label
				// initializer finds its parent set.
				_fdsReadonlyAreaFdsHowLongAgoPatternTblHowLongAgoPatternTrBeijingRowTdLabel.ChildElements = new MVCViewElementCollection<MVCViewElement>();

				InitializeReadonlyAreaHowLongAgoPatternHowLongAgoPatternBeijingRowLabelBeijingLabelElement();
				_fdsReadonlyAreaFdsHowLongAgoPatternTblHowLongAgoPatternTrBeijingRowTdLabel.ChildElements.Add(_fdsReadonlyAreaFdsHowLongAgoPatternTblHowLongAgoPatternTrBeijingRowTdLabelLblBeijingLabel);

			}
		}

		//Override only in controller partial classes
		public virtual void InitializeReadonlyAreaHowLongAgoPatternHowLongAgoPatternBeijingRowLabelBeijingLabelElement()
		{
			// Reads help text, tooltip and text from the placeholder lookups keyed "BeijingLabel".
			// The Text lookup also receives the label element.
			if (_fdsReadonlyAreaFdsHowLongAgoPatternTblHowLongAgoPatternTrBeijingRowTdLabelLblBeijingLabel == null)
			{
				var c0 = this;
				var c1 = _fdsReadonlyAreaFdsHowLongAgoPatternTblHowLongAgoPatternTrBeijingRowTdLabelLblBeijingLabel = new MVCViewLabel(null);
				c1.Controller = this;
				c1.Id = "fdsReadonlyArea_fdsHowLongAgoPattern_tblHowLongAgoPattern_trBeijingRow_tdLabel_lblBeijingLabel";
				c1.ParentElement = _fdsReadonlyAreaFdsHowLongAgoPatternTblHowLongAgoPatternTrBeijingRowTdLabel;
				// Help text and tooltip are resolved before the label is stored in its field.
				c1.HelpText = InitializePerspectivePlaceholderHelpText("BeijingLabel");
				c1.Title = InitializePerspectivePlaceholderToolTip("BeijingLabel");
				c0._fdsReadonlyAreaFdsHowLongAgoPatternTblHowLongAgoPatternTrBeijingRowTdLabelLblBeijingLabel = c1;
				_fdsReadonlyAreaFdsHowLongAgoPatternTblHowLongAgoPatternTrBeijingRowTdLabelLblBeijingLabel.Text = InitializePerspectivePlaceholderValue("BeijingLabel", _fdsReadonlyAreaFdsHowLongAgoPatternTblHowLongAgoPatternTrBeijingRowTdLabelLblBeijingLabel);
				InitializePerspectivePlaceholderValue("BeijingLabel", _fdsReadonlyAreaFdsHowLongAgoPatternTblHowLongAgoPatternTrBeijingRowTdLabelLblBeijingLabel);
			}
		}

	};
}
