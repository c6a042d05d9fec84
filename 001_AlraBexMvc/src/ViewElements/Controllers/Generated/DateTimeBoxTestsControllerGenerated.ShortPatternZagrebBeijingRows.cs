/*
 * Lazily builds part of a read-only tree of view elements: the Zagreb row's field and validation
 * cells, the whole Beijing row with its label, field and validation cells, and the field set that
 * opens the ShortUTC pattern section. Each Initialize method returns at once if its backing field
 * is already set. Otherwise it creates the element with Controller set to this and ParentElement
 * read from a container field. It then calls its children's initializers and adds the child fields
 * they filled to its Cells or ChildElements collection. Containers must therefore be built before
 * their children, or the child's ParentElement is taken as null. Both date-time boxes bind the
 * same Model.UtcDateTime, disabled, with the ShortDate_ShortTime pattern, and differ only in Id,
 * Name and time-zone code.
 */
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using AlraBex.Mvc.ViewElements.Models;
namespace AlraBex.Mvc.ViewElements.Controllers.Generated
{
	/// <summary>
	/// DateTimeBoxTestsControllerGenerated.
	/// </summary>
	public abstract partial class DateTimeBoxTestsControllerGenerated : AlraBexControllerBase<DateTimeBoxTestsModel>
	{
		#region Protected field elements...
		
		#endregion

	
		#region Public methods...
		
		/// <summary>
		/// Fills the Zagreb row's Field cell; the null check makes repeated calls no-ops, so the
		/// cell and its child list are created once. ParentElement reads the Zagreb row field as it
		/// is at this moment, so that row must already exist.
		/// </summary>
		public virtual void InitializeReadonlyAreaShortPatternShortPatternZagrebRowFieldElement()
		{
			if (_fdsReadonlyAreaFdsShortPatternTblShortPatternTrZagrebRowTdField == null)
			{
				DateTimeBoxTestsControllerGenerated thisController = this;
				
				// Initialize _fdsReadonlyAreaFdsShortPatternTblShortPatternTrZagrebRowTdField
				_fdsReadonlyAreaFdsShortPatternTblShortPatternTrZagrebRowTdField = new MVCViewTableCell
				{
					Controller = this,
					Id = @"fdsReadonlyArea_fdsShortPattern_tblShortPattern_trZagrebRow_tdField",
					CssClass = "Field",
					ParentElement = _fdsReadonlyAreaFdsShortPatternTblShortPatternTrZagrebRow,
				};
				
				// Initialize _fdsReadonlyAreaFdsShortPatternTblShortPatternTrZagrebRowTdField.ChildElements
				_fdsReadonlyAreaFdsShortPatternTblShortPatternTrZagrebRowTdField.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The box initializer is null-guarded as well, so an already built box is reused
				// rather than replaced; the field read on the next line is set either way.
				InitializeZagrebShortPatternBoxElement();
					
				_fdsReadonlyAreaFdsShortPatternTblShortPatternTrZagrebRowTdField.ChildElements.Add(_dtmbZagrebShortPatternBox);
			}
		}
		
		
		/// <summary>
		/// Creates the disabled Zagreb date-time box and records, on the model node, which text
		/// input it renders.
		/// </summary>
		public virtual void InitializeZagrebShortPatternBoxElement()
		{
			if (_dtmbZagrebShortPatternBox == null)
			{
				// One wrapper instance is shared by HelpText and Title, so both properties refer
				// to the same object.
				StringValueWrapper emptyHelpText = new StringValueWrapper(string.Empty);
				
				DateTimeBoxTestsControllerGenerated thisController = this;
				
				// Initialize _dtmbZagrebShortPatternBox
				_dtmbZagrebShortPatternBox = new MVCViewDateTimeBox(@"AlraBex.ViewElements.DateTimeBoxTests.dtmbZagrebShortPatternBox")
				{
					Controller = this,
					Id = @"dtmbZagrebShortPatternBox",
					Name = @"dtmbZagrebShortPatternBox",
					ValueNode = () => Model.UtcDateTime,
					IsEnabled = false,
					HelpText = emptyHelpText,
					Title = emptyHelpText,
					Value = Model.UtcDateTime,
					TimeZoneCode = new StringValueWrapper("Central European Standard Time"),
					Pattern = Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateBox.DatePattern.ShortDate_ShortTime
				};
				
				// Runs after construction because ValidateWorkingHours is given the new box; its
				// result is computed once here and frozen into the wrapper, and the same
				// "Model_UtcDateTime" key is used for the Beijing box.
				_dtmbZagrebShortPatternBox.ValidateWorkingHours = new BooleanValueWrapper(ValidateWorkingHours(_dtmbZagrebShortPatternBox, "Model_UtcDateTime"));
				
				// The null test must come first so IsEnabled is never read on a missing node; a
				// disabled node keeps whatever NodeId it already had.
				if (Model.UtcDateTime != null && Model.UtcDateTime.IsEnabled)
				{
					var utcDateTimeNodeId = new MVCViewElementNodeIdentifier(Model.UtcDateTime);
					utcDateTimeNodeId.Name = "dtmbZagrebShortPatternBox_txt";
					// The Beijing box writes NodeId on this same node, so the last initializer to
					// run wins: Zagreb then Beijing leaves Name as
					// "dtmbBeijingShortPatternBox_txt".
					Model.UtcDateTime.NodeId = utcDateTimeNodeId;
				}
				
				// Stores the box in ViewData under the same string as its Id, so it can be looked
				// up by that key.
				ViewData["dtmbZagrebShortPatternBox"] = _dtmbZagrebShortPatternBox; // for debug purposes
			}
		}

		/// <summary>
		/// The Zagreb Validation cell gets only an Id, the "Validation" CSS class and its parent
		/// row; no child collection is created.
		/// </summary>
		public virtual void InitializeReadonlyAreaShortPatternShortPatternZagrebRowValidationElement()
		{
			if (_fdsReadonlyAreaFdsShortPatternTblShortPatternTrZagrebRowTdValidation == null)
			{
				DateTimeBoxTestsControllerGenerated thisController = this;
				
				// Initialize _fdsReadonlyAreaFdsShortPatternTblShortPatternTrZagrebRowTdValidation
				_fdsReadonlyAreaFdsShortPatternTblShortPatternTrZagrebRowTdValidation = new MVCViewTableCell
				{
					Controller = this,
					Id = @"fdsReadonlyArea_fdsShortPattern_tblShortPattern_trZagrebRow_tdValidation",
					CssClass = "Validation",
					ParentElement = _fdsReadonlyAreaFdsShortPatternTblShortPatternTrZagrebRow,
				};
			}
		}

		/// <summary>
		/// Builds the Beijing row, then its Label, Field and Validation cells in that order, which
		/// is also their order in Cells.
		/// </summary>
		public virtual void InitializeReadonlyAreaShortPatternShortPatternBeijingRowElement()
		{
			if (_fdsReadonlyAreaFdsShortPatternTblShortPatternTrBeijingRow == null)
			{
				DateTimeBoxTestsControllerGenerated thisController = this;
				
				// Initialize _fdsReadonlyAreaFdsShortPatternTblShortPatternTrBeijingRow
				_fdsReadonlyAreaFdsShortPatternTblShortPatternTrBeijingRow = new MVCViewTableRow
				{
					Controller = this,
					Id = @"fdsReadonlyArea_fdsShortPattern_tblShortPattern_trBeijingRow",
					ParentElement = _fdsReadonlyAreaFdsShortPatternTblShortPattern,
				};
				
				// Initialize _fdsReadonlyAreaFdsShortPatternTblShortPatternTrBeijingRow.Cells
				_fdsReadonlyAreaFdsShortPatternTblShortPatternTrBeijingRow.Cells = new MVCViewTableCellCollection();
				// The row field is assigned above before any cell initializer runs, so each cell's
				// ParentElement reads the new row rather than null.
				InitializeReadonlyAreaShortPatternShortPatternBeijingRowLabelElement();
					
				_fdsReadonlyAreaFdsShortPatternTblShortPatternTrBeijingRow.Cells.Add(_fdsReadonlyAreaFdsShortPatternTblShortPatternTrBeijingRowTdLabel);
				InitializeReadonlyAreaShortPatternShortPatternBeijingRowFieldElement();
					
				_fdsReadonlyAreaFdsShortPatternTblShortPatternTrBeijingRow.Cells.Add(_fdsReadonlyAreaFdsShortPatternTblShortPatternTrBeijingRowTdField);
				InitializeReadonlyAreaShortPatternShortPatternBeijingRowValidationElement();
					
				_fdsReadonlyAreaFdsShortPatternTblShortPatternTrBeijingRow.Cells.Add(_fdsReadonlyAreaFdsShortPatternTblShortPatternTrBeijingRowTdValidation);
			}
		}

		/// <summary>
		/// Creates the Beijing Label cell and puts the Beijing label inside it as its only child.
		/// </summary>
		public virtual void InitializeReadonlyAreaShortPatternShortPatternBeijingRowLabelElement()
		{
			if (_fdsReadonlyAreaFdsShortPatternTblShortPatternTrBeijingRowTdLabel == null)
			{
				DateTimeBoxTestsControllerGenerated thisController = this;
				
				// Initialize _fdsReadonlyAreaFdsShortPatternTblShortPatternTrBeijingRowTdLabel
				_fdsReadonlyAreaFdsShortPatternTblShortPatternTrBeijingRowTdLabel = new MVCViewTableCell
				{
					Controller = this,
					Id = @"fdsReadonlyArea_fdsShortPattern_tblShortPattern_trBeijingRow_tdLabel",
					CssClass = "Label",
					ParentElement = _fdsReadonlyAreaFdsShortPatternTblShortPatternTrBeijingRow,
				};
				
				// Initialize _fdsReadonlyAreaFdsShortPatternTblShortPatternTrBeijingRowTdLabel.ChildElements
				_fdsReadonlyAreaFdsShortPatternTblShortPatternTrBeijingRowTdLabel.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// Fills the label field read on the next line; because that initializer is
				// null-guarded, an existing label is added unchanged.
				InitializeReadonlyAreaShortPatternShortPatternBeijingRowLabelBeijingLabelElement();
					
				_fdsReadonlyAreaFdsShortPatternTblShortPatternTrBeijingRowTdLabel.ChildElements.Add(_fdsReadonlyAreaFdsShortPatternTblShortPatternTrBeijingRowTdLabelLblBeijingLabel);
			}
		}

		/// <summary>
		/// HelpText, Title and Text all come from the placeholder helpers under the same
		/// "BeijingLabel" key, so they are looked up together.
		/// </summary>
		public virtual void InitializeReadonlyAreaShortPatternShortPatternBeijingRowLabelBeijingLabelElement()
		{
			if (_fdsReadonlyAreaFdsShortPatternTblShortPatternTrBeijingRowTdLabelLblBeijingLabel == null)
			{
				DateTimeBoxTestsControllerGenerated thisController = this;
				
				// Initialize _fdsReadonlyAreaFdsShortPatternTblShortPatternTrBeijingRowTdLabelLblBeijingLabel
				_fdsReadonlyAreaFdsShortPatternTblShortPatternTrBeijingRowTdLabelLblBeijingLabel = new MVCViewLabel
				{
					Controller = this,
					Id = @"fdsReadonlyArea_fdsShortPattern_tblShortPattern_trBeijingRow_tdLabel_lblBeijingLabel",
					ParentElement = _fdsReadonlyAreaFdsShortPatternTblShortPatternTrBeijingRowTdLabel,
					HelpText = InitializePerspectivePlaceholderHelpText("BeijingLabel"),
					Title = InitializePerspectivePlaceholderToolTip("BeijingLabel")
				};
				
				// Initialize _fdsReadonlyAreaFdsShortPatternTblShortPatternTrBeijingRowTdLabelLblBeijingLabel.Text
				_fdsReadonlyAreaFdsShortPatternTblShortPatternTrBeijingRowTdLabelLblBeijingLabel.Text = InitializePerspectivePlaceholderValue("BeijingLabel", _fdsReadonlyAreaFdsShortPatternTblShortPatternTrBeijingRowTdLabelLblBeijingLabel);
				InitializePerspectivePlaceholderValue("BeijingLabel", _fdsReadonlyAreaFdsShortPatternTblShortPatternTrBeijingRowTdLabelLblBeijingLabel);

			}
		}

		/// <summary>
		/// Same shape as the Zagreb Field cell, but parented to the Beijing row and holding the
		/// Beijing box.
		/// </summary>
		public virtual void InitializeReadonlyAreaShortPatternShortPatternBeijingRowFieldElement()
		{
			if (_fdsReadonlyAreaFdsShortPatternTblShortPatternTrBeijingRowTdField == null)
			{
				DateTimeBoxTestsControllerGenerated thisController = this;
				
				// Initialize _fdsReadonlyAreaFdsShortPatternTblShortPatternTrBeijingRowTdField
				_fdsReadonlyAreaFdsShortPatternTblShortPatternTrBeijingRowTdField = new MVCViewTableCell
				{
					Controller = this,
					Id = @"fdsReadonlyArea_fdsShortPattern_tblShortPattern_trBeijingRow_tdField",
					CssClass = "Field",
					ParentElement = _fdsReadonlyAreaFdsShortPatternTblShortPatternTrBeijingRow,
				};
				
				// Initialize _fdsReadonlyAreaFdsShortPatternTblShortPatternTrBeijingRowTdField.ChildElements
				_fdsReadonlyAreaFdsShortPatternTblShortPatternTrBeijingRowTdField.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeBeijingShortPatternBoxElement();
				_fdsReadonlyAreaFdsShortPatternTblShortPatternTrBeijingRowTdField.ChildElements.Add(_dtmbBeijingShortPatternBox);
			}
		}
		
		
		/// <summary>
		/// Matches the Zagreb box except for Id, Name and the time-zone code, so one UTC value can
		/// be shown against two different zone codes.
		/// </summary>
		public virtual void InitializeBeijingShortPatternBoxElement()
		{
			if (_dtmbBeijingShortPatternBox == null)
			{
				StringValueWrapper emptyHelpText = new StringValueWrapper(string.Empty);
				
				DateTimeBoxTestsControllerGenerated thisController = this;
				
				// Initialize _dtmbBeijingShortPatternBox
				_dtmbBeijingShortPatternBox = new MVCViewDateTimeBox(@"AlraBex.ViewElements.DateTimeBoxTests.dtmbBeijingShortPatternBox")
				{
					Controller = this,
					Id = @"dtmbBeijingShortPatternBox",
					Name = @"dtmbBeijingShortPatternBox",
					ValueNode = () => Model.UtcDateTime,
					IsEnabled = false,
					HelpText = emptyHelpText,
					Title = emptyHelpText,
					Value = Model.UtcDateTime,
					TimeZoneCode = new StringValueWrapper("China Standard Time"),
					Pattern = Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateBox.DatePattern.ShortDate_ShortTime
				};
				
				// Computed once at creation with the shared "Model_UtcDateTime" key, exactly as
				// for the Zagreb box.
				_dtmbBeijingShortPatternBox.ValidateWorkingHours = new BooleanValueWrapper(ValidateWorkingHours(_dtmbBeijingShortPatternBox, "Model_UtcDateTime"));
				
				// Only an existing, enabled model node is given a NodeId here; when the Zagreb box
				// is built later, it overwrites this one.
				if (Model.UtcDateTime != null && Model.UtcDateTime.IsEnabled)
				{
					var utcDateTimeNodeId = new MVCViewElementNodeIdentifier(Model.UtcDateTime);
					utcDateTimeNodeId.Name = "dtmbBeijingShortPatternBox_txt";
					Model.UtcDateTime.NodeId = utcDateTimeNodeId;
				}
				
				// Exposes the Beijing box in ViewData under its Id, like the Zagreb box.
				ViewData["dtmbBeijingShortPatternBox"] = _dtmbBeijingShortPatternBox; // for debug purposes
			}
		}

		/// <summary>
		/// A bare Beijing Validation cell: Id, "Validation" CSS class and parent row only.
		/// </summary>
		public virtual void InitializeReadonlyAreaShortPatternShortPatternBeijingRowValidationElement()
		{
			if (_fdsReadonlyAreaFdsShortPatternTblShortPatternTrBeijingRowTdValidation == null)
			{
				DateTimeBoxTestsControllerGenerated thisController = this;
				
				// Initialize _fdsReadonlyAreaFdsShortPatternTblShortPatternTrBeijingRowTdValidation
				_fdsReadonlyAreaFdsShortPatternTblShortPatternTrBeijingRowTdValidation = new MVCViewTableCell
				{
					Controller = this,
					Id = @"fdsReadonlyArea_fdsShortPattern_tblShortPattern_trBeijingRow_tdValidation",
					CssClass = "Validation",
					ParentElement = _fdsReadonlyAreaFdsShortPatternTblShortPatternTrBeijingRow,
				};
			}
		}

		/// <summary>
		/// Opens the ShortUTC section as a field set inside the read-only area; _fdsReadonlyArea
		/// must already exist so ParentElement is not null.
		/// </summary>
		public virtual void InitializeReadonlyAreaShortUTCPatternElement()
		{
			if (_fdsReadonlyAreaFdsShortUTCPattern == null)
			{
				// A single wrapper is used for HelpText, Title and Legend, so all three show
				// "ShortUTC Pattern".
				StringValueWrapper legendText = new StringValueWrapper("ShortUTC Pattern");
				
				DateTimeBoxTestsControllerGenerated thisController = this;
				
				// Initialize _fdsReadonlyAreaFdsShortUTCPattern
				_fdsReadonlyAreaFdsShortUTCPattern = new MVCViewFieldSet(@"AlraBex.ViewElements.DateTimeBoxTests.fdsReadonlyArea_fdsShortUTCPattern")
				{
					Controller = this, 
					Id = @"fdsReadonlyArea_fdsShortUTCPattern",
					ParentElement = _fdsReadonlyArea,
					HelpText = legendText, 
					Title = legendText,
					Legend = legendText,
					SentenceCode = @"AlraBex.ViewElements.DateTimeBoxTests.fdsReadonlyArea_fdsShortUTCPattern.ScreenElementHelpText",
				};

				
				// Initialize _fdsReadonlyAreaFdsShortUTCPattern.ChildElements
				_fdsReadonlyAreaFdsShortUTCPattern.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The child table's initializer fills the field added on the next line; since it
				// is null-guarded, a table built earlier is reused.
				InitializeReadonlyAreaShortUTCPatternShortUTCPatternElement();
					
				_fdsReadonlyAreaFdsShortUTCPattern.ChildElements.Add(_fdsReadonlyAreaFdsShortUTCPatternTblShortUTCPattern);
			}
		}
		#endregion
	}
}
