/*
 * Builds, on demand, a read-only table of rows in which date-time boxes all bound to
 * Model.UtcDateTime are shown with the long date pattern, each box with its own time zone code.
 * Every Initialize method is guarded by a null check on its backing field, so each element is
 * built once per controller instance and repeat calls do nothing. A row initializer stores its
 * row, then builds the label, field and validation cells in that order and appends each to the
 * row's Cells. Cells and labels copy ParentElement from their parent's field at build time, so a
 * parent must be stored before its children are built. Date-time boxes are also published in
 * ViewData under their Id.
 */
using AlraBex.Mvc.ViewElements.Models;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Collections;
using AlraBex.Services.Contracts; 

namespace AlraBex.Mvc.ViewElements.Controllers.Generated
{

	public abstract partial class DateTimeBoxTestsControllerGenerated : AlraBexControllerBase<DateTimeBoxTestsModel>
	{
		#region Element initializers
	
		//LisbonLongPatternBox element
		public virtual void InitializeLisbonLongPatternBoxElement()
		{
			// The field doubles as the "already built" flag; setting it to null again before
			// calling would build and register a new box.
			if (_dtmbLisbonLongPatternBox == null)
			{
				// A single wrapper instance serves as both HelpText and Title below, so both
				// properties refer to the same object.
				StringValueWrapper emptyValueWrapper = new StringValueWrapper("");
				var dtmbLisbonLongPatternBox = new MVCViewDateTimeBox("AlraBex.ViewElements.DateTimeBoxTests.dtmbLisbonLongPatternBox");
				dtmbLisbonLongPatternBox.Controller = this;
				dtmbLisbonLongPatternBox.Id = "dtmbLisbonLongPatternBox";
				dtmbLisbonLongPatternBox.Name = "dtmbLisbonLongPatternBox";
				// ValueNode is a lambda, so it reads Model.UtcDateTime each time it is invoked.
				// Value, set a few lines down, keeps the node that Model.UtcDateTime holds at this
				// moment, even if the model property is later replaced.
				dtmbLisbonLongPatternBox.ValueNode = () => Model.UtcDateTime;
				// The box is disabled, matching the read-only area it sits in.
				dtmbLisbonLongPatternBox.IsEnabled = false;
				dtmbLisbonLongPatternBox.HelpText = emptyValueWrapper;
				dtmbLisbonLongPatternBox.Title = emptyValueWrapper;
				dtmbLisbonLongPatternBox.Value = Model.UtcDateTime;
				// The zone code is the only visible setting that differs from the Caracas box
				// ("UTC" here, "Venezuela Standard Time" there). Both boxes read the same model
				// value and use the same LONG pattern.
				dtmbLisbonLongPatternBox.TimeZoneCode = new StringValueWrapper("UTC");
				dtmbLisbonLongPatternBox.Pattern = MVCViewDateBox.DatePattern.LONG;

				// The box is stored in its field before ValidateWorkingHours receives it, so the
				// guard above already sees it as built.
				_dtmbLisbonLongPatternBox = dtmbLisbonLongPatternBox;
				// The boolean result of ValidateWorkingHours for this box and the
				// "Model_UtcDateTime" key is wrapped and kept on the box.
				_dtmbLisbonLongPatternBox.ValidateWorkingHours = new BooleanValueWrapper(ValidateWorkingHours(_dtmbLisbonLongPatternBox, "Model_UtcDateTime"));

				// ReferenceEquals tests for null without going through any overloaded == on the
				// node type. NodeId is only set when the node exists and is enabled. Because the
				// Caracas box runs the same code on the same node, whichever of the two
				// initializers runs later leaves its own name in NodeId.
				if (!object.ReferenceEquals(Model.UtcDateTime, null)  && Model.UtcDateTime.IsEnabled)
				{
					MVCViewElementNodeIdentifier nodeIdentifier = new MVCViewElementNodeIdentifier(Model.UtcDateTime);
					nodeIdentifier.Name = "dtmbLisbonLongPatternBox_txt";
					Model.UtcDateTime.NodeId = nodeIdentifier;
				}
				// The ViewData key equals the box Id, which lets the view find this instance by
				// that name.
				ViewData["dtmbLisbonLongPatternBox"] = _dtmbLisbonLongPatternBox;
			}
		}
		//ReadonlyAreaLongPattern_LongPattern_LisbonRow_Validation element
		public virtual void InitializeReadonlyAreaLongPatternLongPatternLisbonRowValidationElement()
		{
			// The validation cell is built with no children, and nothing else is added to it here.
			if (_fdsReadonlyAreaFdsLongPatternTblLongPatternTrLisbonRowTdValidation == null)
			{
				// This local has the same name as the field. It shadows the field inside this
				// block, so only the later this-qualified assignment stores into the field.
				var _fdsReadonlyAreaFdsLongPatternTblLongPatternTrLisbonRowTdValidation = new MVCViewTableCell(null);
				_fdsReadonlyAreaFdsLongPatternTblLongPatternTrLisbonRowTdValidation.Controller = this;
				_fdsReadonlyAreaFdsLongPatternTblLongPatternTrLisbonRowTdValidation.Id = "fdsReadonlyArea_fdsLongPattern_tblLongPattern_trLisbonRow_tdValidation";
				_fdsReadonlyAreaFdsLongPatternTblLongPatternTrLisbonRowTdValidation.CssClass = "Validation";

				// The parent is read from the Lisbon row field at this moment. If that field is
				// still null, the cell keeps a null ParentElement.
				_fdsReadonlyAreaFdsLongPatternTblLongPatternTrLisbonRowTdValidation.ParentElement = _fdsReadonlyAreaFdsLongPatternTblLongPatternTrLisbonRow;

				// Without the this. qualifier, this line would assign the local to itself and the
				// field would stay null, so every call would rebuild the cell.
				this._fdsReadonlyAreaFdsLongPatternTblLongPatternTrLisbonRowTdValidation = _fdsReadonlyAreaFdsLongPatternTblLongPatternTrLisbonRowTdValidation;
			}
		}
	
		//ReadonlyAreaLongPattern_LongPattern_CaracasRow element
		public virtual void InitializeReadonlyAreaLongPatternLongPatternCaracasRowElement()
		{
			// The guard keeps a second call from replacing the Cells collection and adding the
			// three cells again.
			if (_fdsReadonlyAreaFdsLongPatternTblLongPatternTrCaracasRow == null)
			{
				var _fdsReadonlyAreaFdsLongPatternTblLongPatternTrCaracasRow = new MVCViewTableRow(null);
				_fdsReadonlyAreaFdsLongPatternTblLongPatternTrCaracasRow.Controller = this;
				_fdsReadonlyAreaFdsLongPatternTblLongPatternTrCaracasRow.Id = "fdsReadonlyArea_fdsLongPattern_tblLongPattern_trCaracasRow";

				// The row's parent is the table field as it is now, so the table must be stored
				// first for the link to be set.
				_fdsReadonlyAreaFdsLongPatternTblLongPatternTrCaracasRow.ParentElement = _fdsReadonlyAreaFdsLongPatternTblLongPattern;

				// The row is stored before its cells are built, because each cell initializer
				// copies ParentElement from this field.
				this._fdsReadonlyAreaFdsLongPatternTblLongPatternTrCaracasRow = _fdsReadonlyAreaFdsLongPatternTblLongPatternTrCaracasRow;

				// Cells is a fresh collection, and the three adds below give it indexes 0 for
				// label, 1 for field and 2 for validation.
				_fdsReadonlyAreaFdsLongPatternTblLongPatternTrCaracasRow.Cells = new MVCViewTableCellCollection();

				// Each child initializer fills its field, and the field is added right after the
				// call. If a cell was already built earlier, its guard skips the build and the
				// existing instance is added.
				InitializeReadonlyAreaLongPatternLongPatternCaracasRowLabelElement();
				_fdsReadonlyAreaFdsLongPatternTblLongPatternTrCaracasRow.Cells.Add(_fdsReadonlyAreaFdsLongPatternTblLongPatternTrCaracasRowTdLabel);
				InitializeReadonlyAreaLongPatternLongPatternCaracasRowFieldElement();
				_fdsReadonlyAreaFdsLongPatternTblLongPatternTrCaracasRow.Cells.Add(_fdsReadonlyAreaFdsLongPatternTblLongPatternTrCaracasRowTdField);
				InitializeReadonlyAreaLongPatternLongPatternCaracasRowValidationElement();
				_fdsReadonlyAreaFdsLongPatternTblLongPatternTrCaracasRow.Cells.Add(_fdsReadonlyAreaFdsLongPatternTblLongPatternTrCaracasRowTdValidation);
			}
		}
		
		//ReadonlyAreaLongPattern_LongPattern_CaracasRow_Label element
		public virtual void InitializeReadonlyAreaLongPatternLongPatternCaracasRowLabelElement()
		{
			// The cell is only built when its field is null, so an existing label cell keeps its
			// label child.
			if (_fdsReadonlyAreaFdsLongPatternTblLongPatternTrCaracasRowTdLabel == null)
			{
				var _fdsReadonlyAreaFdsLongPatternTblLongPatternTrCaracasRowTdLabel = new MVCViewTableCell(null);
				_fdsReadonlyAreaFdsLongPatternTblLongPatternTrCaracasRowTdLabel.Controller = this;
				_fdsReadonlyAreaFdsLongPatternTblLongPatternTrCaracasRowTdLabel.Id = "fdsReadonlyArea_fdsLongPattern_tblLongPattern_trCaracasRow_tdLabel";
				_fdsReadonlyAreaFdsLongPatternTblLongPatternTrCaracasRowTdLabel.CssClass = "Label";

				_fdsReadonlyAreaFdsLongPatternTblLongPatternTrCaracasRowTdLabel.ParentElement = _fdsReadonlyAreaFdsLongPatternTblLongPatternTrCaracasRow;

				this._fdsReadonlyAreaFdsLongPatternTblLongPatternTrCaracasRowTdLabel = _fdsReadonlyAreaFdsLongPatternTblLongPatternTrCaracasRowTdLabel;

				// Child elements go in a new collection, which here holds exactly one label.
				_fdsReadonlyAreaFdsLongPatternTblLongPatternTrCaracasRowTdLabel.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			
				// The label initializer reads this cell's field as its ParentElement, so the field
				// was stored before this call.
				InitializeReadonlyAreaLongPatternLongPatternCaracasRowLabelCaracasLabelElement();
				_fdsReadonlyAreaFdsLongPatternTblLongPatternTrCaracasRowTdLabel.ChildElements.Add(_fdsReadonlyAreaFdsLongPatternTblLongPatternTrCaracasRowTdLabelLblCaracasLabel);
			}
		}


				/// <summary>
				/// CaracasLabel
				/// </summary>
				public virtual void InitializeReadonlyAreaLongPatternLongPatternCaracasRowLabelCaracasLabelElement()
				{
					// The field is checked before anything is built, so the placeholder lookups
					// below run only on the first build.
					if (_fdsReadonlyAreaFdsLongPatternTblLongPatternTrCaracasRowTdLabelLblCaracasLabel==null)
					{
						var _fdsReadonlyAreaFdsLongPatternTblLongPatternTrCaracasRowTdLabelLblCaracasLabel = new MVCViewLabel(null);
						_fdsReadonlyAreaFdsLongPatternTblLongPatternTrCaracasRowTdLabelLblCaracasLabel.Controller = this;
						_fdsReadonlyAreaFdsLongPatternTblLongPatternTrCaracasRowTdLabelLblCaracasLabel.Id = "fdsReadonlyArea_fdsLongPattern_tblLongPattern_trCaracasRow_tdLabel_lblCaracasLabel";
			
						_fdsReadonlyAreaFdsLongPatternTblLongPatternTrCaracasRowTdLabelLblCaracasLabel.ParentElement = _fdsReadonlyAreaFdsLongPatternTblLongPatternTrCaracasRowTdLabel;
						// HelpText, Title and Text all come from placeholder initializers keyed by
						// the same name, "CaracasLabel".
						_fdsReadonlyAreaFdsLongPatternTblLongPatternTrCaracasRowTdLabelLblCaracasLabel.HelpText = InitializePerspectivePlaceholderHelpText("CaracasLabel");
						_fdsReadonlyAreaFdsLongPatternTblLongPatternTrCaracasRowTdLabelLblCaracasLabel.Title = InitializePerspectivePlaceholderToolTip("CaracasLabel");
						this._fdsReadonlyAreaFdsLongPatternTblLongPatternTrCaracasRowTdLabelLblCaracasLabel = _fdsReadonlyAreaFdsLongPatternTblLongPatternTrCaracasRowTdLabelLblCaracasLabel;

						// The label itself is passed in together with the key, and the returned
						// value becomes its Text. The label is already stored in its field by this
						// point.
						_fdsReadonlyAreaFdsLongPatternTblLongPatternTrCaracasRowTdLabelLblCaracasLabel.Text = InitializePerspectivePlaceholderValue("CaracasLabel", _fdsReadonlyAreaFdsLongPatternTblLongPatternTrCaracasRowTdLabelLblCaracasLabel);
						InitializePerspectivePlaceholderValue("CaracasLabel", _fdsReadonlyAreaFdsLongPatternTblLongPatternTrCaracasRowTdLabelLblCaracasLabel);
					}
				}
	
		//ReadonlyAreaLongPattern_LongPattern_CaracasRow_Field element
		public virtual void InitializeReadonlyAreaLongPatternLongPatternCaracasRowFieldElement()
		{
			// The field cell's only child is the Caracas date-time box.
			if (_fdsReadonlyAreaFdsLongPatternTblLongPatternTrCaracasRowTdField == null)
			{
				var _fdsReadonlyAreaFdsLongPatternTblLongPatternTrCaracasRowTdField = new MVCViewTableCell(null);
				_fdsReadonlyAreaFdsLongPatternTblLongPatternTrCaracasRowTdField.Controller = this;
				_fdsReadonlyAreaFdsLongPatternTblLongPatternTrCaracasRowTdField.Id = "fdsReadonlyArea_fdsLongPattern_tblLongPattern_trCaracasRow_tdField";
				_fdsReadonlyAreaFdsLongPatternTblLongPatternTrCaracasRowTdField.CssClass = "Field";

				_fdsReadonlyAreaFdsLongPatternTblLongPatternTrCaracasRowTdField.ParentElement = _fdsReadonlyAreaFdsLongPatternTblLongPatternTrCaracasRow;

				this._fdsReadonlyAreaFdsLongPatternTblLongPatternTrCaracasRowTdField = _fdsReadonlyAreaFdsLongPatternTblLongPatternTrCaracasRowTdField;

				// A new child collection is created for the cell, and the box is added to it as
				// its only entry.
				_fdsReadonlyAreaFdsLongPatternTblLongPatternTrCaracasRowTdField.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			
				// The box initializer does not set a ParentElement, so the box is linked to this
				// cell only through ChildElements.
				InitializeCaracasLongPatternBoxElement();
				_fdsReadonlyAreaFdsLongPatternTblLongPatternTrCaracasRowTdField.ChildElements.Add(_dtmbCaracasLongPatternBox);
			}
		}
		

		//CaracasLongPatternBox element
		public virtual void InitializeCaracasLongPatternBoxElement()
		{
			// The guard also keeps this box from being registered in ViewData a second time.
			if (_dtmbCaracasLongPatternBox == null)
			{
				StringValueWrapper emptyValueWrapper = new StringValueWrapper("");
				var dtmbCaracasLongPatternBox = new MVCViewDateTimeBox("AlraBex.ViewElements.DateTimeBoxTests.dtmbCaracasLongPatternBox");
				dtmbCaracasLongPatternBox.Controller = this;
				dtmbCaracasLongPatternBox.Id = "dtmbCaracasLongPatternBox";
				dtmbCaracasLongPatternBox.Name = "dtmbCaracasLongPatternBox";
				dtmbCaracasLongPatternBox.ValueNode = () => Model.UtcDateTime;
				dtmbCaracasLongPatternBox.IsEnabled = false;
				dtmbCaracasLongPatternBox.HelpText = emptyValueWrapper;
				dtmbCaracasLongPatternBox.Title = emptyValueWrapper;
				dtmbCaracasLongPatternBox.Value = Model.UtcDateTime;
				// Only the zone code, Id, Name and resource key differ from the Lisbon box. The
				// binding, the disabled state and the LONG pattern are the same.
				dtmbCaracasLongPatternBox.TimeZoneCode = new StringValueWrapper("Venezuela Standard Time");
				dtmbCaracasLongPatternBox.Pattern = MVCViewDateBox.DatePattern.LONG;

				_dtmbCaracasLongPatternBox = dtmbCaracasLongPatternBox;
				// The box was stored just above, so ValidateWorkingHours receives the same
				// instance the field holds.
				_dtmbCaracasLongPatternBox.ValidateWorkingHours = new BooleanValueWrapper(ValidateWorkingHours(_dtmbCaracasLongPatternBox, "Model_UtcDateTime"));

				// This writes the same Model.UtcDateTime.NodeId as the Lisbon box, with the name
				// "dtmbCaracasLongPatternBox_txt". If this initializer runs later, this name
				// replaces the Lisbon one.
				if (!object.ReferenceEquals(Model.UtcDateTime, null)  && Model.UtcDateTime.IsEnabled)
				{
					MVCViewElementNodeIdentifier nodeIdentifier = new MVCViewElementNodeIdentifier(Model.UtcDateTime);
					nodeIdentifier.Name = "dtmbCaracasLongPatternBox_txt";
					Model.UtcDateTime.NodeId = nodeIdentifier;
				}
				// The box is registered under its Id, just as the Lisbon box is.
				ViewData["dtmbCaracasLongPatternBox"] = _dtmbCaracasLongPatternBox;
			}
		}
		//ReadonlyAreaLongPattern_LongPattern_CaracasRow_Validation element
		public virtual void InitializeReadonlyAreaLongPatternLongPatternCaracasRowValidationElement()
		{
			// The Caracas validation cell is built like the Lisbon one and is left empty.
			if (_fdsReadonlyAreaFdsLongPatternTblLongPatternTrCaracasRowTdValidation == null)
			{
				var _fdsReadonlyAreaFdsLongPatternTblLongPatternTrCaracasRowTdValidation = new MVCViewTableCell(null);
				_fdsReadonlyAreaFdsLongPatternTblLongPatternTrCaracasRowTdValidation.Controller = this;
				_fdsReadonlyAreaFdsLongPatternTblLongPatternTrCaracasRowTdValidation.Id = "fdsReadonlyArea_fdsLongPattern_tblLongPattern_trCaracasRow_tdValidation";
				_fdsReadonlyAreaFdsLongPatternTblLongPatternTrCaracasRowTdValidation.CssClass = "Validation";

				// The parent is the Caracas row, which its row initializer stores before calling
				// this method.
				_fdsReadonlyAreaFdsLongPatternTblLongPatternTrCaracasRowTdValidation.ParentElement = _fdsReadonlyAreaFdsLongPatternTblLongPatternTrCaracasRow;

				this._fdsReadonlyAreaFdsLongPatternTblLongPatternTrCaracasRowTdValidation = _fdsReadonlyAreaFdsLongPatternTblLongPatternTrCaracasRowTdValidation;
			}
		}
	
		//ReadonlyAreaLongPattern_LongPattern_ZagrebRow element
		public virtual void InitializeReadonlyAreaLongPatternLongPatternZagrebRowElement()
		{
			// The Zagreb row follows the same build order as the Caracas row.
			if (_fdsReadonlyAreaFdsLongPatternTblLongPatternTrZagrebRow == null)
			{
				var _fdsReadonlyAreaFdsLongPatternTblLongPatternTrZagrebRow = new MVCViewTableRow(null);
				_fdsReadonlyAreaFdsLongPatternTblLongPatternTrZagrebRow.Controller = this;
				_fdsReadonlyAreaFdsLongPatternTblLongPatternTrZagrebRow.Id = "fdsReadonlyArea_fdsLongPattern_tblLongPattern_trZagrebRow";

				// The parent comes from the table field at this moment and stays null if the table
				// has not been stored yet.
				_fdsReadonlyAreaFdsLongPatternTblLongPatternTrZagrebRow.ParentElement = _fdsReadonlyAreaFdsLongPatternTblLongPattern;

				this._fdsReadonlyAreaFdsLongPatternTblLongPatternTrZagrebRow = _fdsReadonlyAreaFdsLongPatternTblLongPatternTrZagrebRow;

				// In the new collection the cells take indexes 0 for label, 1 for field and 2 for
				// validation, matching the call order below.
				_fdsReadonlyAreaFdsLongPatternTblLongPatternTrZagrebRow.Cells = new MVCViewTableCellCollection();

				// The row field was assigned just above, so each cell picks up this row as its
				// ParentElement.
				InitializeReadonlyAreaLongPatternLongPatternZagrebRowLabelElement();
				_fdsReadonlyAreaFdsLongPatternTblLongPatternTrZagrebRow.Cells.Add(_fdsReadonlyAreaFdsLongPatternTblLongPatternTrZagrebRowTdLabel);
				InitializeReadonlyAreaLongPatternLongPatternZagrebRowFieldElement();
				_fdsReadonlyAreaFdsLongPatternTblLongPatternTrZagrebRow.Cells.Add(_fdsReadonlyAreaFdsLongPatternTblLongPatternTrZagrebRowTdField);
				InitializeReadonlyAreaLongPatternLongPatternZagrebRowValidationElement();
				_fdsReadonlyAreaFdsLongPatternTblLongPatternTrZagrebRow.Cells.Add(_fdsReadonlyAreaFdsLongPatternTblLongPatternTrZagrebRowTdValidation);
			}
		}
		
		//ReadonlyAreaLongPattern_LongPattern_ZagrebRow_Label element
		public virtual void InitializeReadonlyAreaLongPatternLongPatternZagrebRowLabelElement()
		{
			// Building the Zagreb label cell adds its single child label.
			if (_fdsReadonlyAreaFdsLongPatternTblLongPatternTrZagrebRowTdLabel == null)
			{
				var _fdsReadonlyAreaFdsLongPatternTblLongPatternTrZagrebRowTdLabel = new MVCViewTableCell(null);
				_fdsReadonlyAreaFdsLongPatternTblLongPatternTrZagrebRowTdLabel.Controller = this;
				_fdsReadonlyAreaFdsLongPatternTblLongPatternTrZagrebRowTdLabel.Id = "fdsReadonlyArea_fdsLongPattern_tblLongPattern_trZagrebRow_tdLabel";
				_fdsReadonlyAreaFdsLongPatternTblLongPatternTrZagrebRowTdLabel.CssClass = "Label";

				_fdsReadonlyAreaFdsLongPatternTblLongPatternTrZagrebRowTdLabel.ParentElement = _fdsReadonlyAreaFdsLongPatternTblLongPatternTrZagrebRow;

				this._fdsReadonlyAreaFdsLongPatternTblLongPatternTrZagrebRowTdLabel = _fdsReadonlyAreaFdsLongPatternTblLongPatternTrZagrebRowTdLabel;

				// The label cell gets a new child collection before the label is added.
				_fdsReadonlyAreaFdsLongPatternTblLongPatternTrZagrebRowTdLabel.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			
				// This cell's field is already stored, so the label can link to it as its
				// ParentElement.
				InitializeReadonlyAreaLongPatternLongPatternZagrebRowLabelZagrebLabelElement();
				_fdsReadonlyAreaFdsLongPatternTblLongPatternTrZagrebRowTdLabel.ChildElements.Add(_fdsReadonlyAreaFdsLongPatternTblLongPatternTrZagrebRowTdLabelLblZagrebLabel);
			}
		}


				/// <summary>
				/// ZagrebLabel
				/// </summary>
				public virtual void InitializeReadonlyAreaLongPatternLongPatternZagrebRowLabelZagrebLabelElement()
				{
					// All placeholder lookups for "ZagrebLabel" sit inside this guard, so they run
					// once per controller instance.
					if (_fdsReadonlyAreaFdsLongPatternTblLongPatternTrZagrebRowTdLabelLblZagrebLabel==null)
					{
						var _fdsReadonlyAreaFdsLongPatternTblLongPatternTrZagrebRowTdLabelLblZagrebLabel = new MVCViewLabel(null);
						_fdsReadonlyAreaFdsLongPatternTblLongPatternTrZagrebRowTdLabelLblZagrebLabel.Controller = this;
						_fdsReadonlyAreaFdsLongPatternTblLongPatternTrZagrebRowTdLabelLblZagrebLabel.Id = "fdsReadonlyArea_fdsLongPattern_tblLongPattern_trZagrebRow_tdLabel_lblZagrebLabel";
			
						_fdsReadonlyAreaFdsLongPatternTblLongPatternTrZagrebRowTdLabelLblZagrebLabel.ParentElement = _fdsReadonlyAreaFdsLongPatternTblLongPatternTrZagrebRowTdLabel;
						_fdsReadonlyAreaFdsLongPatternTblLongPatternTrZagrebRowTdLabelLblZagrebLabel.HelpText = InitializePerspectivePlaceholderHelpText("ZagrebLabel");
						_fdsReadonlyAreaFdsLongPatternTblLongPatternTrZagrebRowTdLabelLblZagrebLabel.Title = InitializePerspectivePlaceholderToolTip("ZagrebLabel");
						// The label is stored before its Text is computed, so the placeholder
						// value call receives an instance its field already refers to.
						this._fdsReadonlyAreaFdsLongPatternTblLongPatternTrZagrebRowTdLabelLblZagrebLabel = _fdsReadonlyAreaFdsLongPatternTblLongPatternTrZagrebRowTdLabelLblZagrebLabel;

						// Text is the value returned for the "ZagrebLabel" key when the label
						// itself is passed in.
						_fdsReadonlyAreaFdsLongPatternTblLongPatternTrZagrebRowTdLabelLblZagrebLabel.Text = InitializePerspectivePlaceholderValue("ZagrebLabel", _fdsReadonlyAreaFdsLongPatternTblLongPatternTrZagrebRowTdLabelLblZagrebLabel);
						InitializePerspectivePlaceholderValue("ZagrebLabel", _fdsReadonlyAreaFdsLongPatternTblLongPatternTrZagrebRowTdLabelLblZagrebLabel);
					}
				}
		#endregion
	}
}
