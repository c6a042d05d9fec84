/*
 * Lazily builds part of a read-only view tree: a table with five time-zone rows, and the label,
 * field and validation cells of its UTC and Lisbon rows, including a disabled date-time box bound
 * to Model.UtcDateTime. Each Initialize method checks its backing field for null, creates the
 * element with Controller set to this, an Id and a ParentElement read from the parent's field,
 * then runs its children's initializers and adds them in order. Because ParentElement is read when
 * the child is created, a parent initializer must run before its children's initializers.
 * Otherwise a child called on its own gets a null parent and is never added to any collection.
 */
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlraBex.Mvc.ViewElements.Models;

using Fenlalio.CommonLibrary.MvcLib.Expressions;
using System.Linq;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Controllers;

namespace AlraBex.Mvc.ViewElements.Controllers.Generated
{
	/// <summary>
	/// Provides a mechanism to decouple a view from the controller actions (ex.: Tests).
	/// </summary>
	public abstract partial class DateTimeBoxTestsControllerGenerated : AlraBexControllerBase<DateTimeBoxTestsModel>
	{
		#region Initializations

		/// <summary>
		/// Creates the table once and attaches its rows as children, with each row's own subtree
		/// built by its initializer.
		/// </summary>
		public virtual void InitializeReadonlyAreaLongUTCPatternLongUTCPatternElement()
		{
			// The null guard makes repeated calls no-ops, so rows are never added twice. It also
			// means that changes to the model after the first call are not reflected in this
			// table.
			if (_fdsReadonlyAreaFdsLongUTCPatternTblLongUTCPattern == null)
			{
				_fdsReadonlyAreaFdsLongUTCPatternTblLongUTCPattern = new MVCViewTable(null)
				{
					Controller = this,
					Id = "fdsReadonlyArea_fdsLongUTCPattern_tblLongUTCPattern",
					ParentElement = _fdsReadonlyAreaFdsLongUTCPattern,
					ChildElements = new MVCViewElementCollection()
				};

				// Each row initializer assigns its field before the Add that follows reads it.
				// Rows go into ChildElements in call order: UTC, Lisbon, Caracas, Zagreb, Beijing.
				InitializeReadonlyAreaLongUTCPatternLongUTCPatternUtcRowElement();
				_fdsReadonlyAreaFdsLongUTCPatternTblLongUTCPattern.ChildElements.Add(_fdsReadonlyAreaFdsLongUTCPatternTblLongUTCPatternTrUtcRow);

				InitializeReadonlyAreaLongUTCPatternLongUTCPatternLisbonRowElement();
				_fdsReadonlyAreaFdsLongUTCPatternTblLongUTCPattern.ChildElements.Add(_fdsReadonlyAreaFdsLongUTCPatternTblLongUTCPatternTrLisbonRow);

				InitializeReadonlyAreaLongUTCPatternLongUTCPatternCaracasRowElement();
				_fdsReadonlyAreaFdsLongUTCPatternTblLongUTCPattern.ChildElements.Add(_fdsReadonlyAreaFdsLongUTCPatternTblLongUTCPatternTrCaracasRow);

				InitializeReadonlyAreaLongUTCPatternLongUTCPatternZagrebRowElement();
				_fdsReadonlyAreaFdsLongUTCPatternTblLongUTCPattern.ChildElements.Add(_fdsReadonlyAreaFdsLongUTCPatternTblLongUTCPatternTrZagrebRow);

				InitializeReadonlyAreaLongUTCPatternLongUTCPatternBeijingRowElement();
				_fdsReadonlyAreaFdsLongUTCPatternTblLongUTCPattern.ChildElements.Add(_fdsReadonlyAreaFdsLongUTCPatternTblLongUTCPatternTrBeijingRow);

			}
		}

		/// <summary>
		/// Rows hold their children in Cells, not ChildElements, so cells are added through a
		/// separate collection type.
		/// </summary>
		public virtual void InitializeReadonlyAreaLongUTCPatternLongUTCPatternUtcRowElement()
		{
			if (_fdsReadonlyAreaFdsLongUTCPatternTblLongUTCPatternTrUtcRow == null)
			{
				_fdsReadonlyAreaFdsLongUTCPatternTblLongUTCPatternTrUtcRow = new MVCViewTableRow(null)
				{
					Controller = this,
					Id = "fdsReadonlyArea_fdsLongUTCPattern_tblLongUTCPattern_trUtcRow",
					ParentElement = _fdsReadonlyAreaFdsLongUTCPatternTblLongUTCPattern,
					Cells = new MVCViewTableCellCollection()
				};

				// Cells are appended as label, field, validation. That insertion order is the
				// column order within the row.
				InitializeReadonlyAreaLongUTCPatternLongUTCPatternUtcRowLabelElement();
				_fdsReadonlyAreaFdsLongUTCPatternTblLongUTCPatternTrUtcRow.Cells.Add(_fdsReadonlyAreaFdsLongUTCPatternTblLongUTCPatternTrUtcRowTdLabel);

				InitializeReadonlyAreaLongUTCPatternLongUTCPatternUtcRowFieldElement();
				_fdsReadonlyAreaFdsLongUTCPatternTblLongUTCPatternTrUtcRow.Cells.Add(_fdsReadonlyAreaFdsLongUTCPatternTblLongUTCPatternTrUtcRowTdField);

				InitializeReadonlyAreaLongUTCPatternLongUTCPatternUtcRowValidationElement();
				_fdsReadonlyAreaFdsLongUTCPatternTblLongUTCPatternTrUtcRow.Cells.Add(_fdsReadonlyAreaFdsLongUTCPatternTblLongUTCPatternTrUtcRowTdValidation);

			}
		}

		/// <summary>
		/// Label-column cell. Its CssClass "Label" and its ChildElements collection are set here so
		/// the label element can be added below.
		/// </summary>
		public virtual void InitializeReadonlyAreaLongUTCPatternLongUTCPatternUtcRowLabelElement()
		{
			if (_fdsReadonlyAreaFdsLongUTCPatternTblLongUTCPatternTrUtcRowTdLabel == null)
			{
				_fdsReadonlyAreaFdsLongUTCPatternTblLongUTCPatternTrUtcRowTdLabel = new MVCViewTableCell(null)
				{
					Controller = this,
					Id = "fdsReadonlyArea_fdsLongUTCPattern_tblLongUTCPattern_trUtcRow_tdLabel",
					CssClass = "Label",
					ParentElement = _fdsReadonlyAreaFdsLongUTCPatternTblLongUTCPatternTrUtcRow,
					ChildElements = new MVCViewElementCollection()
				};

				InitializeReadonlyAreaLongUTCPatternLongUTCPatternUtcRowLabelUtcLabelElement();
				_fdsReadonlyAreaFdsLongUTCPatternTblLongUTCPatternTrUtcRowTdLabel.ChildElements.Add(_fdsReadonlyAreaFdsLongUTCPatternTblLongUTCPatternTrUtcRowTdLabelLblUtcLabel);

			}
		}

		/// <summary>
		/// The label's help text, tooltip and text all come from the same placeholder key
		/// "UTCLabel". Changing the key therefore changes all three together.
		/// </summary>
		public virtual void InitializeReadonlyAreaLongUTCPatternLongUTCPatternUtcRowLabelUtcLabelElement()
		{
			if (_fdsReadonlyAreaFdsLongUTCPatternTblLongUTCPatternTrUtcRowTdLabelLblUtcLabel == null)
			{
				_fdsReadonlyAreaFdsLongUTCPatternTblLongUTCPatternTrUtcRowTdLabelLblUtcLabel = new MVCViewLabel(null)
				{
					Controller = this,
					Id = "fdsReadonlyArea_fdsLongUTCPattern_tblLongUTCPattern_trUtcRow_tdLabel_lblUtcLabel",
					ParentElement = _fdsReadonlyAreaFdsLongUTCPatternTblLongUTCPatternTrUtcRowTdLabel,
					HelpText = InitializePerspectivePlaceholderHelpText("UTCLabel"),
					Title = InitializePerspectivePlaceholderToolTip("UTCLabel")
				};

				// The label itself is passed along with the key, and the returned value becomes
				// its Text. This happens after construction because the element must exist before
				// it can be passed.
				_fdsReadonlyAreaFdsLongUTCPatternTblLongUTCPatternTrUtcRowTdLabelLblUtcLabel.Text = InitializePerspectivePlaceholderValue("UTCLabel", _fdsReadonlyAreaFdsLongUTCPatternTblLongUTCPatternTrUtcRowTdLabelLblUtcLabel);
				InitializePerspectivePlaceholderValue("UTCLabel", _fdsReadonlyAreaFdsLongUTCPatternTblLongUTCPatternTrUtcRowTdLabelLblUtcLabel);

			}
		}

		/// <summary>
		/// Field-column cell whose single child is the date-time box.
		/// </summary>
		public virtual void InitializeReadonlyAreaLongUTCPatternLongUTCPatternUtcRowFieldElement()
		{
			if (_fdsReadonlyAreaFdsLongUTCPatternTblLongUTCPatternTrUtcRowTdField == null)
			{
				_fdsReadonlyAreaFdsLongUTCPatternTblLongUTCPatternTrUtcRowTdField = new MVCViewTableCell(null)
				{
					Controller = this,
					Id = "fdsReadonlyArea_fdsLongUTCPattern_tblLongUTCPattern_trUtcRow_tdField",
					CssClass = "Field",
					ParentElement = _fdsReadonlyAreaFdsLongUTCPatternTblLongUTCPatternTrUtcRow,
					ChildElements = new MVCViewElementCollection()
				};

				// The box has its own null guard. If it was already created by an earlier call,
				// this call reuses it and only adds it to this cell.
				InitializeUtcLongUTCPatternBoxElement();
				_fdsReadonlyAreaFdsLongUTCPatternTblLongUTCPatternTrUtcRowTdField.ChildElements.Add(_dtmbUtcLongUTCPatternBox);

			}
		}

		/// <summary>
		/// Creates the date-time box for Model.UtcDateTime, registers it in ViewData, and tags the
		/// model node when the node is enabled.
		/// </summary>
		public virtual void InitializeUtcLongUTCPatternBoxElement()
		{
			if (_dtmbUtcLongUTCPatternBox == null)
			{
				StringValueWrapper helpText = new StringValueWrapper("");
				// The dotted string passed to the constructor is separate from Id and Name, which
				// both use the short box name.
				_dtmbUtcLongUTCPatternBox = new MVCViewDateTimeBox("AlraBex.ViewElements.DateTimeBoxTests.dtmbUtcLongUTCPatternBox")
				{
					Controller = this,
					Id = "dtmbUtcLongUTCPatternBox",
					Name = "dtmbUtcLongUTCPatternBox",
					ValueNode = () => { return Model.UtcDateTime; },
					IsEnabled = false,
					HelpText = helpText,
					Title = helpText,
					Value = Model.UtcDateTime,
					TimeZoneCode = new StringValueWrapper("UTC"),
					Pattern = Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateBox.DatePattern.LongDateTime
				};

				// The working-hours result is computed once here and frozen into a wrapper. It is
				// not recomputed if the model changes later. The call needs the box already
				// constructed, which is why it comes after the initializer.
				_dtmbUtcLongUTCPatternBox.ValidateWorkingHours = new BooleanValueWrapper(ValidateWorkingHours(_dtmbUtcLongUTCPatternBox, "Model_UtcDateTime"));

				// Checking for null before IsEnabled avoids dereferencing a missing node. A
				// disabled or absent node gets no NodeId from this code.
				if (Model.UtcDateTime != null && Model.UtcDateTime.IsEnabled)
				{
					// The identifier wraps the model node and is renamed to the box name plus
					// "_txt", for example "dtmbUtcLongUTCPatternBox_txt".
					var nodeId = new MVCViewElementNodeIdentifier(Model.UtcDateTime);
					nodeId.Name = "dtmbUtcLongUTCPatternBox_txt";
					Model.UtcDateTime.NodeId = nodeId;
				}

				// The box is stored in ViewData under the same key as its Id, and only on first
				// creation, because the guard skips this line on later calls.
				ViewData["dtmbUtcLongUTCPatternBox"] = _dtmbUtcLongUTCPatternBox;
			}
		}

		/// <summary>
		/// Validation-column cell. Unlike the label and field cells, it gets no ChildElements
		/// collection, and nothing is added to it here.
		/// </summary>
		public virtual void InitializeReadonlyAreaLongUTCPatternLongUTCPatternUtcRowValidationElement()
		{
			if (_fdsReadonlyAreaFdsLongUTCPatternTblLongUTCPatternTrUtcRowTdValidation == null)
			{
				_fdsReadonlyAreaFdsLongUTCPatternTblLongUTCPatternTrUtcRowTdValidation = new MVCViewTableCell(null)
				{
					Controller = this,
					Id = "fdsReadonlyArea_fdsLongUTCPattern_tblLongUTCPattern_trUtcRow_tdValidation",
					CssClass = "Validation",
					ParentElement = _fdsReadonlyAreaFdsLongUTCPatternTblLongUTCPatternTrUtcRow
				};

			}
		}

		/// <summary>
		/// Lisbon row, built with the same three-cell layout as the UTC row and attached to the
		/// same table field as parent.
		/// </summary>
		public virtual void InitializeReadonlyAreaLongUTCPatternLongUTCPatternLisbonRowElement()
		{
			if (_fdsReadonlyAreaFdsLongUTCPatternTblLongUTCPatternTrLisbonRow == null)
			{
				_fdsReadonlyAreaFdsLongUTCPatternTblLongUTCPatternTrLisbonRow = new MVCViewTableRow(null)
				{
					Controller = this,
					Id = "fdsReadonlyArea_fdsLongUTCPattern_tblLongUTCPattern_trLisbonRow",
					ParentElement = _fdsReadonlyAreaFdsLongUTCPatternTblLongUTCPattern,
					Cells = new MVCViewTableCellCollection()
				};

				// The same label, field, validation order as the UTC row keeps the columns aligned
				// across rows.
				InitializeReadonlyAreaLongUTCPatternLongUTCPatternLisbonRowLabelElement();
				_fdsReadonlyAreaFdsLongUTCPatternTblLongUTCPatternTrLisbonRow.Cells.Add(_fdsReadonlyAreaFdsLongUTCPatternTblLongUTCPatternTrLisbonRowTdLabel);

				InitializeReadonlyAreaLongUTCPatternLongUTCPatternLisbonRowFieldElement();
				_fdsReadonlyAreaFdsLongUTCPatternTblLongUTCPatternTrLisbonRow.Cells.Add(_fdsReadonlyAreaFdsLongUTCPatternTblLongUTCPatternTrLisbonRowTdField);

				InitializeReadonlyAreaLongUTCPatternLongUTCPatternLisbonRowValidationElement();
				_fdsReadonlyAreaFdsLongUTCPatternTblLongUTCPatternTrLisbonRow.Cells.Add(_fdsReadonlyAreaFdsLongUTCPatternTblLongUTCPatternTrLisbonRowTdValidation);

			}
		}

		/// <summary>
		/// Label-column cell for the Lisbon row. It carries the same "Label" CssClass as the UTC
		/// label cell.
		/// </summary>
		public virtual void InitializeReadonlyAreaLongUTCPatternLongUTCPatternLisbonRowLabelElement()
		{
			if (_fdsReadonlyAreaFdsLongUTCPatternTblLongUTCPatternTrLisbonRowTdLabel == null)
			{
				_fdsReadonlyAreaFdsLongUTCPatternTblLongUTCPatternTrLisbonRowTdLabel = new MVCViewTableCell(null)
				{
					Controller = this,
					Id = "fdsReadonlyArea_fdsLongUTCPattern_tblLongUTCPattern_trLisbonRow_tdLabel",
					CssClass = "Label",
					ParentElement = _fdsReadonlyAreaFdsLongUTCPatternTblLongUTCPatternTrLisbonRow,
					ChildElements = new MVCViewElementCollection()
				};

				InitializeReadonlyAreaLongUTCPatternLongUTCPatternLisbonRowLabelLisbonLabelElement();
				_fdsReadonlyAreaFdsLongUTCPatternTblLongUTCPatternTrLisbonRowTdLabel.ChildElements.Add(_fdsReadonlyAreaFdsLongUTCPatternTblLongUTCPatternTrLisbonRowTdLabelLblLisbonLabel);

			}
		}

		/// <summary>
		/// Lisbon label. It draws help text, tooltip and text from the placeholder key
		/// "LisbonLabel" in the same way the UTC label uses "UTCLabel".
		/// </summary>
		public virtual void InitializeReadonlyAreaLongUTCPatternLongUTCPatternLisbonRowLabelLisbonLabelElement()
		{
			if (_fdsReadonlyAreaFdsLongUTCPatternTblLongUTCPatternTrLisbonRowTdLabelLblLisbonLabel == null)
			{
				_fdsReadonlyAreaFdsLongUTCPatternTblLongUTCPatternTrLisbonRowTdLabelLblLisbonLabel = new MVCViewLabel(null)
				{
					Controller = this,
					Id = "fdsReadonlyArea_fdsLongUTCPattern_tblLongUTCPattern_trLisbonRow_tdLabel_lblLisbonLabel",
					ParentElement = _fdsReadonlyAreaFdsLongUTCPatternTblLongUTCPatternTrLisbonRowTdLabel,
					HelpText = InitializePerspectivePlaceholderHelpText("LisbonLabel"),
					Title = InitializePerspectivePlaceholderToolTip("LisbonLabel")
				};

				// As with the UTC label, Text is assigned after construction because the label
				// instance itself is passed to the placeholder call.
				_fdsReadonlyAreaFdsLongUTCPatternTblLongUTCPatternTrLisbonRowTdLabelLblLisbonLabel.Text = InitializePerspectivePlaceholderValue("LisbonLabel", _fdsReadonlyAreaFdsLongUTCPatternTblLongUTCPatternTrLisbonRowTdLabelLblLisbonLabel);
				InitializePerspectivePlaceholderValue("LisbonLabel", _fdsReadonlyAreaFdsLongUTCPatternTblLongUTCPatternTrLisbonRowTdLabelLblLisbonLabel);

			}
		}

		#endregion
	}
}
