/*
 * Builds, on demand, a read-only table of labelled date-time rows as a tree of view elements. Each
 * Initialize method acts only while its backing field is null: it creates the element, binds it to
 * this controller, gives it a fixed Id and a ParentElement, then runs its children's initializers
 * and adds the resulting fields to its own collection. Calling the table initializer therefore
 * builds the whole subtree once, top-down. The UTC row's field cell holds a disabled date-time box
 * bound to Model.UtcDateTime, shown with the UTC time zone code and the long UTC pattern, and
 * registered in ViewData. The table adds UTC, Lisbon, Caracas, Zagreb and Beijing rows in that
 * order.
 */
#region Using Directives

using System.Web;
using System.Web.Mvc;
using System.Web.UI;
using System.Web.Mvc.Html;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

using AlraBex.Services.Contracts;
using Fenlalio.CommonLibrary.Common;
using AlraBex.Mvc;

using AlraBex.Mvc.ViewElements.Controllers;
using AlraBex.Mvc.ViewElements.Models;

#endregion

namespace AlraBex.Mvc.ViewElements.Controllers.Generated
{
    public abstract partial class DateTimeBoxTestsControllerGenerated : AlraBexControllerBase<DateTimeBoxTestsModel>
    {

        /// <summary>
        /// Root of this subtree: creates the table, points its ParentElement at the enclosing
        /// readonly-area element, and fills ChildElements with one row per time zone. That parent
        /// field is read as it stands, so if it is still null here, the table's ParentElement stays
        /// null.
        /// </summary>
        public virtual void InitializeReadonlyAreaLongUTCDateTimePatternLongUTCDateTimePatternElement()
        {
            // The null check makes repeated calls no-ops, so rows are added to ChildElements only
            // on the first call and are never duplicated.
            if (_fdsReadonlyAreaFdsLongUTCDateTimePatternTblLongUTCDateTimePattern == null)
            {
                ((MVCViewElement)(_fdsReadonlyAreaFdsLongUTCDateTimePatternTblLongUTCDateTimePattern = new MVCViewTable(null))).Controller = (MVCControllerBase)this;
                ((MVCViewElement)_fdsReadonlyAreaFdsLongUTCDateTimePatternTblLongUTCDateTimePattern).Id ="fdsReadonlyArea_fdsLongUTCDateTimePattern_tblLongUTCDateTimePattern";
            ((MVCViewElement)_fdsReadonlyAreaFdsLongUTCDateTimePatternTblLongUTCDateTimePattern).ParentElement = (MVCViewElement)_fdsReadonlyAreaFdsLongUTCDateTimePattern;
                ((MVCViewCompositeElement<MVCViewElement>)_fdsReadonlyAreaFdsLongUTCDateTimePatternTblLongUTCDateTimePattern).ChildElements = (new MVCViewElementCollection<MVCViewElement>());
                // Each row initializer runs after the table field has been assigned, because the
                // row copies that field into its ParentElement; it also runs before the Add, so
                // the field being added is no longer null.
                InitializeReadonlyAreaLongUTCDateTimePatternLongUTCDateTimePatternUtcRowElement();
                ((CustomList<MVCViewElement>)((MVCViewCompositeElement<MVCViewElement>)_fdsReadonlyAreaFdsLongUTCDateTimePatternTblLongUTCDateTimePattern).ChildElements).Add(_fdsReadonlyAreaFdsLongUTCDateTimePatternTblLongUTCDateTimePatternTrUtcRow);
                InitializeReadonlyAreaLongUTCDateTimePatternLongUTCDateTimePatternLisbonRowElement();
                ((CustomList<MVCViewElement>)((MVCViewCompositeElement<MVCViewElement>)_fdsReadonlyAreaFdsLongUTCDateTimePatternTblLongUTCDateTimePattern).ChildElements).Add(_fdsReadonlyAreaFdsLongUTCDateTimePatternTblLongUTCDateTimePatternTrLisbonRow);
                InitializeReadonlyAreaLongUTCDateTimePatternLongUTCDateTimePatternCaracasRowElement();
                ((CustomList<MVCViewElement>)((MVCViewCompositeElement<MVCViewElement>)_fdsReadonlyAreaFdsLongUTCDateTimePatternTblLongUTCDateTimePattern).ChildElements).Add(_fdsReadonlyAreaFdsLongUTCDateTimePatternTblLongUTCDateTimePatternTrCaracasRow);
                InitializeReadonlyAreaLongUTCDateTimePatternLongUTCDateTimePatternZagrebRowElement();
                ((CustomList<MVCViewElement>)((MVCViewCompositeElement<MVCViewElement>)_fdsReadonlyAreaFdsLongUTCDateTimePatternTblLongUTCDateTimePattern).ChildElements).Add(_fdsReadonlyAreaFdsLongUTCDateTimePatternTblLongUTCDateTimePatternTrZagrebRow);
                // After the first call, ChildElements holds five rows in call order: UTC, Lisbon,
                // Caracas, Zagreb, Beijing. Changing the order of these call/Add pairs reorders
                // the rows.
                InitializeReadonlyAreaLongUTCDateTimePatternLongUTCDateTimePatternBeijingRowElement();
                ((CustomList<MVCViewElement>)((MVCViewCompositeElement<MVCViewElement>)_fdsReadonlyAreaFdsLongUTCDateTimePatternTblLongUTCDateTimePattern).ChildElements).Add(_fdsReadonlyAreaFdsLongUTCDateTimePatternTblLongUTCDateTimePatternTrBeijingRow);
            }
        }
        
        /// <summary>
        /// Builds the UTC row. Unlike the table and the label and field cells, a row keeps its
        /// children in a Cells collection typed for table cells, not in ChildElements.
        /// </summary>
        public virtual void InitializeReadonlyAreaLongUTCDateTimePatternLongUTCDateTimePatternUtcRowElement()
        {
            // Guard against rebuilding: if the row already exists, its three cells are not added
            // again.
            if (_fdsReadonlyAreaFdsLongUTCDateTimePatternTblLongUTCDateTimePatternTrUtcRow == null)
            {
                ((MVCViewElement)(_fdsReadonlyAreaFdsLongUTCDateTimePatternTblLongUTCDateTimePatternTrUtcRow = new MVCViewTableRow(null))).Controller = (MVCControllerBase)this;
                ((MVCViewElement)_fdsReadonlyAreaFdsLongUTCDateTimePatternTblLongUTCDateTimePatternTrUtcRow).Id =
                "fdsReadonlyArea_fdsLongUTCDateTimePattern_tblLongUTCDateTimePattern_trUtcRow";
            ((MVCViewElement)_fdsReadonlyAreaFdsLongUTCDateTimePatternTblLongUTCDateTimePatternTrUtcRow)
                    .ParentElement = (MVCViewElement)_fdsReadonlyAreaFdsLongUTCDateTimePatternTblLongUTCDateTimePattern;
                (_fdsReadonlyAreaFdsLongUTCDateTimePatternTblLongUTCDateTimePatternTrUtcRow).Cells = (new MVCViewTableCellCollection());
                // Cells are added in call order, label then field then validation, so with this
                // sequence the label cell comes first and the validation cell last in Cells.
                InitializeReadonlyAreaLongUTCDateTimePatternLongUTCDateTimePatternUtcRowLabelElement();
                ((CustomList<MVCViewTableCell>)(_fdsReadonlyAreaFdsLongUTCDateTimePatternTblLongUTCDateTimePatternTrUtcRow)
                .Cells).Add(_fdsReadonlyAreaFdsLongUTCDateTimePatternTblLongUTCDateTimePatternTrUtcRowTdLabel);
            ;
                // The field cell's initializer also builds the date-time box, so after this call
                // the box field is set as well.
                InitializeReadonlyAreaLongUTCDateTimePatternLongUTCDateTimePatternUtcRowFieldElement();
                ((CustomList<MVCViewTableCell>)(_fdsReadonlyAreaFdsLongUTCDateTimePatternTblLongUTCDateTimePatternTrUtcRow)
                .Cells).Add(_fdsReadonlyAreaFdsLongUTCDateTimePatternTblLongUTCDateTimePatternTrUtcRowTdField);
            ;
                // The validation cell is added last and carries only a CSS class and a parent; it
                // gets no child elements.
                InitializeReadonlyAreaLongUTCDateTimePatternLongUTCDateTimePatternUtcRowValidationElement();
                ((CustomList<MVCViewTableCell>)(_fdsReadonlyAreaFdsLongUTCDateTimePatternTblLongUTCDateTimePatternTrUtcRow)
                .Cells).Add(_fdsReadonlyAreaFdsLongUTCDateTimePatternTblLongUTCDateTimePatternTrUtcRowTdValidation);
            ;
            }
        }
        
        /// <summary>
        /// Label cell of the UTC row: a table cell with CssClass "Label" whose ChildElements holds
        /// the one label element.
        /// </summary>
        public virtual void InitializeReadonlyAreaLongUTCDateTimePatternLongUTCDateTimePatternUtcRowLabelElement()
        {
            // Same lazy guard as the other initializers; the label element is attached only when
            // the cell is first created.
            if (_fdsReadonlyAreaFdsLongUTCDateTimePatternTblLongUTCDateTimePatternTrUtcRowTdLabel == null)
            {
                ((MVCViewElement)(_fdsReadonlyAreaFdsLongUTCDateTimePatternTblLongUTCDateTimePatternTrUtcRowTdLabel = new MVCViewTableCell(null))).Controller = (MVCControllerBase)this;
                ((MVCViewElement)_fdsReadonlyAreaFdsLongUTCDateTimePatternTblLongUTCDateTimePatternTrUtcRowTdLabel).Id =
                "fdsReadonlyArea_fdsLongUTCDateTimePattern_tblLongUTCDateTimePattern_trUtcRow_tdLabel";
                ((MVCViewElement)_fdsReadonlyAreaFdsLongUTCDateTimePatternTblLongUTCDateTimePatternTrUtcRowTdLabel).CssClass ="Label";
            ((MVCViewElement)_fdsReadonlyAreaFdsLongUTCDateTimePatternTblLongUTCDateTimePatternTrUtcRowTdLabel)
                    .ParentElement = (MVCViewElement)_fdsReadonlyAreaFdsLongUTCDateTimePatternTblLongUTCDateTimePatternTrUtcRow;
                ((MVCViewCompositeElement<MVCViewElement>)_fdsReadonlyAreaFdsLongUTCDateTimePatternTblLongUTCDateTimePatternTrUtcRowTdLabel).ChildElements = (new MVCViewElementCollection<MVCViewElement>());

            // The label element reads this cell's field for its ParentElement, so the cell must
            // already be assigned, as it is a few lines above.
            InitializeReadonlyAreaLongUTCDateTimePatternLongUTCDateTimePatternUtcRowLabelUtcLabelElement();
                ((CustomList<MVCViewElement>)((MVCViewCompositeElement<MVCViewElement>)_fdsReadonlyAreaFdsLongUTCDateTimePatternTblLongUTCDateTimePatternTrUtcRowTdLabel).ChildElements).Add(_fdsReadonlyAreaFdsLongUTCDateTimePatternTblLongUTCDateTimePatternTrUtcRowTdLabelLblUtcLabel);
            }
        }
        
        /// <summary>
        /// Creates the label shown in the UTC row. Its HelpText, Title and Text come from the
        /// InitializePerspectivePlaceholder helpers, all keyed by "UTCLabel"; Text is set through
        /// the MVCViewSpan cast.
        /// </summary>
        public virtual void InitializeReadonlyAreaLongUTCDateTimePatternLongUTCDateTimePatternUtcRowLabelUtcLabelElement()
        {
            // Only the first call creates the label and queries the placeholder helpers.
            if (_fdsReadonlyAreaFdsLongUTCDateTimePatternTblLongUTCDateTimePatternTrUtcRowTdLabelLblUtcLabel == null)
            {
                ((MVCViewElement)(_fdsReadonlyAreaFdsLongUTCDateTimePatternTblLongUTCDateTimePatternTrUtcRowTdLabelLblUtcLabel = new MVCViewLabel(null))).Controller = (MVCControllerBase)this;
                ((MVCViewElement)_fdsReadonlyAreaFdsLongUTCDateTimePatternTblLongUTCDateTimePatternTrUtcRowTdLabelLblUtcLabel).Id =
                "fdsReadonlyArea_fdsLongUTCDateTimePattern_tblLongUTCDateTimePattern_trUtcRow_tdLabel_lblUtcLabel";
            ((MVCViewElement)_fdsReadonlyAreaFdsLongUTCDateTimePatternTblLongUTCDateTimePatternTrUtcRowTdLabelLblUtcLabel)
                    .ParentElement = (MVCViewElement)_fdsReadonlyAreaFdsLongUTCDateTimePatternTblLongUTCDateTimePatternTrUtcRowTdLabel;
#region Element LabelAdapter
((MVCViewElement)_fdsReadonlyAreaFdsLongUTCDateTimePatternTblLongUTCDateTimePatternTrUtcRowTdLabelLblUtcLabel).HelpText = (InitializePerspectivePlaceholderHelpText("UTCLabel"));
((MVCViewElement)_fdsReadonlyAreaFdsLongUTCDateTimePatternTblLongUTCDateTimePatternTrUtcRowTdLabelLblUtcLabel).Title = (InitializePerspectivePlaceholderToolTip("UTCLabel"));
#endregion
((MVCViewSpan)_fdsReadonlyAreaFdsLongUTCDateTimePatternTblLongUTCDateTimePatternTrUtcRowTdLabelLblUtcLabel).Text = InitializePerspectivePlaceholderValue("UTCLabel", _fdsReadonlyAreaFdsLongUTCDateTimePatternTblLongUTCDateTimePatternTrUtcRowTdLabelLblUtcLabel);
            InitializePerspectivePlaceholderValue("UTCLabel", _fdsReadonlyAreaFdsLongUTCDateTimePatternTblLongUTCDateTimePatternTrUtcRowTdLabelLblUtcLabel);
            }
        }
        
        /// <summary>
        /// Field cell of the UTC row, CssClass "Field", whose single child is the date-time box.
        /// </summary>
        public virtual void InitializeReadonlyAreaLongUTCDateTimePatternLongUTCDateTimePatternUtcRowFieldElement()
        {
            // If the cell already exists, the box is not added to it a second time.
            if (_fdsReadonlyAreaFdsLongUTCDateTimePatternTblLongUTCDateTimePatternTrUtcRowTdField == null)
            {
                ((MVCViewElement)(_fdsReadonlyAreaFdsLongUTCDateTimePatternTblLongUTCDateTimePatternTrUtcRowTdField = new MVCViewTableCell(null))).Controller = (MVCControllerBase)this;
                ((MVCViewElement)_fdsReadonlyAreaFdsLongUTCDateTimePatternTblLongUTCDateTimePatternTrUtcRowTdField).Id =
                "fdsReadonlyArea_fdsLongUTCDateTimePattern_tblLongUTCDateTimePattern_trUtcRow_tdField";
                ((MVCViewElement)_fdsReadonlyAreaFdsLongUTCDateTimePatternTblLongUTCDateTimePatternTrUtcRowTdField).CssClass ="Field";
            ((MVCViewElement)_fdsReadonlyAreaFdsLongUTCDateTimePatternTblLongUTCDateTimePatternTrUtcRowTdField)
                    .ParentElement = (MVCViewElement)_fdsReadonlyAreaFdsLongUTCDateTimePatternTblLongUTCDateTimePatternTrUtcRow;
                ((MVCViewCompositeElement<MVCViewElement>)_fdsReadonlyAreaFdsLongUTCDateTimePatternTblLongUTCDateTimePatternTrUtcRowTdField).ChildElements = (new MVCViewElementCollection<MVCViewElement>());
                // The box initializer never sets the box's ParentElement and names the box with
                // its own short Id, not a nested path. This Add is what places the box inside the
                // cell, and it attaches the existing box even if the box was built earlier on its
                // own.
                InitializeUtcLongUTCDateTimePatternBoxElement();
                ((CustomList<MVCViewElement>)((MVCViewCompositeElement<MVCViewElement>)_fdsReadonlyAreaFdsLongUTCDateTimePatternTblLongUTCDateTimePatternTrUtcRowTdField).ChildElements).Add(_dtmbUtcLongUTCDateTimePatternBox);
            }
        }
        
        /// <summary>
        /// Creates the read-only date-time box for Model.UtcDateTime. Its Id and Name are both
        /// "dtmbUtcLongUTCDateTimePatternBox", and the same string is its ViewData key.
        /// </summary>
        public virtual void InitializeUtcLongUTCDateTimePatternBoxElement()
        {
            // _dtmbUtcLongUTCDateTimePatternBox
            if (_dtmbUtcLongUTCDateTimePatternBox == null)
            {
            	// One empty StringValueWrapper instance serves as both HelpText and Title of the
            	// box.
            	StringValueWrapper constantValueExp = new StringValueWrapper("");
                ((MVCViewElement)(_dtmbUtcLongUTCDateTimePatternBox = new MVCViewDateTimeBox("AlraBex.ViewElements.DateTimeBoxTests.dtmbUtcLongUTCDateTimePatternBox"))).Controller = (MVCControllerBase)this;
                ((MVCViewElement)_dtmbUtcLongUTCDateTimePatternBox).Id =
                "dtmbUtcLongUTCDateTimePatternBox";
                ((MVCViewNamedElement)_dtmbUtcLongUTCDateTimePatternBox).Name =
                "dtmbUtcLongUTCDateTimePatternBox";
                ((MVCViewElement)_dtmbUtcLongUTCDateTimePatternBox).ValueNode = (() => Model.UtcDateTime);

                ((MVCViewEnableElement)_dtmbUtcLongUTCDateTimePatternBox).IsEnabled = (false);


                // The local variable is the same object as the field and only spares repeated
                // casts. ValueNode holds a lambda, so it reads Model.UtcDateTime each time it is
                // invoked, while Value keeps what the property returned at this moment.
                MVCViewDateTimeBox dropDownExpTemplateIdExp = ((MVCViewDateTimeBox)_dtmbUtcLongUTCDateTimePatternBox);
                ((MVCViewElement)dropDownExpTemplateIdExp).HelpText = (constantValueExp);
                ((MVCViewElement)dropDownExpTemplateIdExp).Title = (constantValueExp);
                ((MVCViewDateBox)dropDownExpTemplateIdExp).Value = (Model.UtcDateTime);
                ((MVCViewDateBox)dropDownExpTemplateIdExp).TimeZoneCode = (new StringValueWrapper("UTC"));
                ((MVCViewDateBox)dropDownExpTemplateIdExp).Pattern = (MVCViewDateBox.DatePattern.LongUTCDateTimePattern);
            // ValidateWorkingHours is evaluated once, when the box is built, with the box and the
            // key "Model_UtcDateTime"; its result is wrapped and stored, so a later change to the
            // model does not update it here.
            _dtmbUtcLongUTCDateTimePatternBox.ValidateWorkingHours = (new BooleanValueWrapper(ValidateWorkingHours(_dtmbUtcLongUTCDateTimePatternBox,  "Model_UtcDateTime")));
			// object.ReferenceEquals tests for null without calling any overloaded == operator.
			// Note that this tests the model node's own IsEnabled flag, not the box, which was
			// disabled above.
			if (!object.ReferenceEquals(Model.UtcDateTime, null) && ((NodeBase<INode>)Model.UtcDateTime).IsEnabled)
			{
				// The identifier wraps the model node so that the node can carry a link back to
				// its view element.
				MVCViewElementNodeIdentifier id = new MVCViewElementNodeIdentifier(Model.UtcDateTime);
				// The name is the box Id plus "_txt", giving
				// "dtmbUtcLongUTCDateTimePatternBox_txt" for this box.
				id.Name = (_dtmbUtcLongUTCDateTimePatternBox.Id + "_txt");
				((NodeBase<INode>)Model.UtcDateTime).NodeId = (id);
			}
		// Stored inside the null guard, so ViewData gets the box only in the call that creates it;
		// later calls leave the entry as it is.
		ViewData["dtmbUtcLongUTCDateTimePatternBox"] = _dtmbUtcLongUTCDateTimePatternBox;
            }
        }
        
        
        /// <summary>
        /// Validation cell of the UTC row: CssClass "Validation" and a parent link, with no
        /// ChildElements assigned, unlike the label and field cells.
        /// </summary>
        public virtual void InitializeReadonlyAreaLongUTCDateTimePatternLongUTCDateTimePatternUtcRowValidationElement()
        {
            // Lazy guard, consistent with the sibling cell initializers.
            if (_fdsReadonlyAreaFdsLongUTCDateTimePatternTblLongUTCDateTimePatternTrUtcRowTdValidation == null)
            {
                ((MVCViewElement)(_fdsReadonlyAreaFdsLongUTCDateTimePatternTblLongUTCDateTimePatternTrUtcRowTdValidation = new MVCViewTableCell(null))).Controller = (MVCControllerBase)this;
                ((MVCViewElement)_fdsReadonlyAreaFdsLongUTCDateTimePatternTblLongUTCDateTimePatternTrUtcRowTdValidation).Id =
                "fdsReadonlyArea_fdsLongUTCDateTimePattern_tblLongUTCDateTimePattern_trUtcRow_tdValidation";
                ((MVCViewElement)_fdsReadonlyAreaFdsLongUTCDateTimePatternTblLongUTCDateTimePatternTrUtcRowTdValidation).CssClass ="Validation";
            ((MVCViewElement)_fdsReadonlyAreaFdsLongUTCDateTimePatternTblLongUTCDateTimePatternTrUtcRowTdValidation)
                    .ParentElement = (MVCViewElement)_fdsReadonlyAreaFdsLongUTCDateTimePatternTblLongUTCDateTimePatternTrUtcRow;
            }
        }
        
        /// <summary>
        /// Builds the Lisbon row the same way as the UTC row, with its own fields and an Id ending
        /// in "trLisbonRow", and attaches it to the same table.
        /// </summary>
        public virtual void InitializeReadonlyAreaLongUTCDateTimePatternLongUTCDateTimePatternLisbonRowElement()
        {
            // The row's cells are added only when the row is first created.
            if (_fdsReadonlyAreaFdsLongUTCDateTimePatternTblLongUTCDateTimePatternTrLisbonRow == null)
            {
                ((MVCViewElement)(_fdsReadonlyAreaFdsLongUTCDateTimePatternTblLongUTCDateTimePatternTrLisbonRow = new MVCViewTableRow(null))).Controller = (MVCControllerBase)this;
                ((MVCViewElement)_fdsReadonlyAreaFdsLongUTCDateTimePatternTblLongUTCDateTimePatternTrLisbonRow).Id =
                "fdsReadonlyArea_fdsLongUTCDateTimePattern_tblLongUTCDateTimePattern_trLisbonRow";
            ((MVCViewElement)_fdsReadonlyAreaFdsLongUTCDateTimePatternTblLongUTCDateTimePatternTrLisbonRow)
                    .ParentElement = (MVCViewElement)_fdsReadonlyAreaFdsLongUTCDateTimePatternTblLongUTCDateTimePattern;
                (_fdsReadonlyAreaFdsLongUTCDateTimePatternTblLongUTCDateTimePatternTrLisbonRow).Cells = (new MVCViewTableCellCollection());
                // The label cell is built first, so it takes the first position in this row's
                // Cells.
                InitializeReadonlyAreaLongUTCDateTimePatternLongUTCDateTimePatternLisbonRowLabelElement();
                ((CustomList<MVCViewTableCell>)(_fdsReadonlyAreaFdsLongUTCDateTimePatternTblLongUTCDateTimePatternTrLisbonRow)
                .Cells).Add(_fdsReadonlyAreaFdsLongUTCDateTimePatternTblLongUTCDateTimePatternTrLisbonRowTdLabel);
            ;
                // The field cell is added second, between the label and validation cells, as in
                // the UTC row.
                InitializeReadonlyAreaLongUTCDateTimePatternLongUTCDateTimePatternLisbonRowFieldElement();
                ((CustomList<MVCViewTableCell>)(_fdsReadonlyAreaFdsLongUTCDateTimePatternTblLongUTCDateTimePatternTrLisbonRow)
                .Cells).Add(_fdsReadonlyAreaFdsLongUTCDateTimePatternTblLongUTCDateTimePatternTrLisbonRowTdField);
            ;
                // The validation cell is added third and closes the row.
                InitializeReadonlyAreaLongUTCDateTimePatternLongUTCDateTimePatternLisbonRowValidationElement();
                ((CustomList<MVCViewTableCell>)(_fdsReadonlyAreaFdsLongUTCDateTimePatternTblLongUTCDateTimePatternTrLisbonRow)
                .Cells).Add(_fdsReadonlyAreaFdsLongUTCDateTimePatternTblLongUTCDateTimePatternTrLisbonRowTdValidation);
            ;
            }
        }
        
        /// <summary>
        /// Label cell of the Lisbon row, CssClass "Label", with a single label element as its
        /// child.
        /// </summary>
        public virtual void InitializeReadonlyAreaLongUTCDateTimePatternLongUTCDateTimePatternLisbonRowLabelElement()
        {
            // The guard keeps the label element from being added twice when this initializer is
            // called again.
            if (_fdsReadonlyAreaFdsLongUTCDateTimePatternTblLongUTCDateTimePatternTrLisbonRowTdLabel == null)
            {
                ((MVCViewElement)(_fdsReadonlyAreaFdsLongUTCDateTimePatternTblLongUTCDateTimePatternTrLisbonRowTdLabel = new MVCViewTableCell(null))).Controller = (MVCControllerBase)this;
                ((MVCViewElement)_fdsReadonlyAreaFdsLongUTCDateTimePatternTblLongUTCDateTimePatternTrLisbonRowTdLabel).Id =
                "fdsReadonlyArea_fdsLongUTCDateTimePattern_tblLongUTCDateTimePattern_trLisbonRow_tdLabel";
                ((MVCViewElement)_fdsReadonlyAreaFdsLongUTCDateTimePatternTblLongUTCDateTimePatternTrLisbonRowTdLabel).CssClass ="Label";
            ((MVCViewElement)_fdsReadonlyAreaFdsLongUTCDateTimePatternTblLongUTCDateTimePatternTrLisbonRowTdLabel)
                    .ParentElement = (MVCViewElement)_fdsReadonlyAreaFdsLongUTCDateTimePatternTblLongUTCDateTimePatternTrLisbonRow;
                ((MVCViewCompositeElement<MVCViewElement>)_fdsReadonlyAreaFdsLongUTCDateTimePatternTblLongUTCDateTimePatternTrLisbonRowTdLabel).ChildElements = (new MVCViewElementCollection<MVCViewElement>());

            // This cell's field is already assigned at this point, so the label element built here
            // can take it as its ParentElement.
            InitializeReadonlyAreaLongUTCDateTimePatternLongUTCDateTimePatternLisbonRowLabelLisbonLabelElement();
                ((CustomList<MVCViewElement>)((MVCViewCompositeElement<MVCViewElement>)_fdsReadonlyAreaFdsLongUTCDateTimePatternTblLongUTCDateTimePatternTrLisbonRowTdLabel).ChildElements).Add(_fdsReadonlyAreaFdsLongUTCDateTimePatternTblLongUTCDateTimePatternTrLisbonRowTdLabelLblLisbonLabel);
            }
        }

     }
}
