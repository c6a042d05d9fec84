/*
 * Builds, on first request, part of a read-only screen tree: the Zagreb row's field and validation
 * cells, the whole Beijing row, and the fieldset that opens the LongUTCDateTime section. Each
 * Initialize method returns at once if its backing field is already set; otherwise it creates the
 * element with Controller, Id and ParentElement, and a container then calls its children's
 * initializers and adds what they built. Because a child copies its parent's field into
 * ParentElement, the parent must be assigned before the child runs; a child built earlier keeps a
 * null parent, since its own guard never rebuilds it.
 */
namespace AlraBex.Mvc.ViewElements.Controllers.Generated
{
    using System.Web;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.Exceptions;
    using Fenlalio.CommonLibrary.Services.Contracts;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using AlraBex.Mvc.ViewElements.Controllers;
    using AlraBex.Mvc.ViewElements.Models;
    using AlraBex.Mvc.ViewElements.Views;
    
    /// <summary>
    /// Defines the <see cref="DateTimeBoxTestsControllerGenerated"/>
    /// </summary>
    public abstract partial class DateTimeBoxTestsControllerGenerated : AlraBexControllerBase<DateTimeBoxTestsModel>
    {
        /// <summary>
        /// Builds the Zagreb row's middle cell and places the date-time box inside it;
        /// ParentElement reads the Zagreb row field, so the row must already exist.
        /// </summary>
        public virtual void InitializeReadonlyAreaLongPatternLongPatternZagrebRowFieldElement()
        {
            if (this._fdsReadonlyAreaFdsLongPatternTblLongPatternTrZagrebRowTdField == null)
            {
                this._fdsReadonlyAreaFdsLongPatternTblLongPatternTrZagrebRowTdField = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "fdsReadonlyArea_fdsLongPattern_tblLongPattern_trZagrebRow_tdField",
                    CssClass = "Field",
                    ParentElement = this._fdsReadonlyAreaFdsLongPatternTblLongPatternTrZagrebRow
                };
                // A fresh collection is assigned before anything is added, because the Add below
                // reaches it through a cast to CustomList<MVCViewElement> and needs a non-null
                // list.
                this._fdsReadonlyAreaFdsLongPatternTblLongPatternTrZagrebRowTdField.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The box initializer has its own null guard, so if the box was built earlier this
                // does nothing and the same instance is added here.
                InitializeZagrebLongPatternBoxElement();
                ((CustomList<MVCViewElement>)this._fdsReadonlyAreaFdsLongPatternTblLongPatternTrZagrebRowTdField.ChildElements).Add(this._dtmbZagrebLongPatternBox);
            }
        }
        
        public virtual void InitializeZagrebLongPatternBoxElement()
        {
            if (this._dtmbZagrebLongPatternBox == null)
            {
                // One wrapper with an empty string is shared by HelpText and Title, so both show
                // nothing.
                StringValueWrapper _emptyStringValueWrapper = new StringValueWrapper("");
                // ValueNode is a lambda that reads Model.UtcDateTime each time it is called, while
                // Value holds the object present now; if the model property is later replaced,
                // ValueNode sees the new object and Value keeps the old one. IsEnabled false keeps
                // the box read-only, and only TimeZoneCode and the Id-based names set it apart
                // from the Beijing box.
                this._dtmbZagrebLongPatternBox = new MVCViewDateTimeBox("AlraBex.ViewElements.DateTimeBoxTests.dtmbZagrebLongPatternBox")
                {
                    Controller = this,
                    Id = "dtmbZagrebLongPatternBox",
                    Name = "dtmbZagrebLongPatternBox",
                    ValueNode = () => this.Model.UtcDateTime,
                    IsEnabled = false,
                    HelpText = _emptyStringValueWrapper,
                    Title = _emptyStringValueWrapper,
                    Value = this.Model.UtcDateTime,
                    TimeZoneCode = new StringValueWrapper("Central European Standard Time"),
                    Pattern = MVCViewDateBox.DatePattern.Long
                };
                // ValidateWorkingHours takes the finished box as an argument, so it can only run
                // after construction; its result is wrapped and stored on the box.
                this._dtmbZagrebLongPatternBox.ValidateWorkingHours = new BooleanValueWrapper(ValidateWorkingHours(this._dtmbZagrebLongPatternBox, "Model_UtcDateTime"));

                // The null check comes first so that reading IsEnabled cannot throw; a disabled or
                // missing model value gets no NodeId.
                if (!object.ReferenceEquals(this.Model.UtcDateTime, null) && this.Model.UtcDateTime.IsEnabled)
                {
                    // Both boxes write NodeId onto the same Model.UtcDateTime object, so the one
                    // built last wins: with Zagreb built before Beijing, the name left on the
                    // model is dtmbBeijingLongPatternBox_txt.
                    MVCViewElementNodeIdentifier _nodeId = new MVCViewElementNodeIdentifier(this.Model.UtcDateTime);
                    _nodeId.Name = "dtmbZagrebLongPatternBox_txt";
                    this.Model.UtcDateTime.NodeId = _nodeId;
                }
                // The box is published in ViewData under a key equal to its Id, so the view can
                // fetch it by that name.
                this.ViewData["dtmbZagrebLongPatternBox"] = this._dtmbZagrebLongPatternBox;
            }
        }
        
        /// <summary>
        /// The validation cell for the Zagreb row gets no child elements, only its Id, the
        /// Validation CSS class and its parent row.
        /// </summary>
        public virtual void InitializeReadonlyAreaLongPatternLongPatternZagrebRowValidationElement()
        {
            if (this._fdsReadonlyAreaFdsLongPatternTblLongPatternTrZagrebRowTdValidation == null)
            {
                this._fdsReadonlyAreaFdsLongPatternTblLongPatternTrZagrebRowTdValidation = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "fdsReadonlyArea_fdsLongPattern_tblLongPattern_trZagrebRow_tdValidation",
                    CssClass = "Validation",
                    ParentElement = this._fdsReadonlyAreaFdsLongPatternTblLongPatternTrZagrebRow
                };
            }
        }
        
        /// <summary>
        /// Builds the Beijing row as a child of the long-pattern table and fills it with three
        /// cells.
        /// </summary>
        public virtual void InitializeReadonlyAreaLongPatternLongPatternBeijingRowElement()
        {
            if (this._fdsReadonlyAreaFdsLongPatternTblLongPatternTrBeijingRow == null)
            {
                this._fdsReadonlyAreaFdsLongPatternTblLongPatternTrBeijingRow = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "fdsReadonlyArea_fdsLongPattern_tblLongPattern_trBeijingRow",
                    ParentElement = this._fdsReadonlyAreaFdsLongPatternTblLongPattern
                };
                // Cells are added in call order, label then field then validation, and that order
                // is the cell order of the row; each child initializer runs after the row field is
                // assigned so it can read its parent.
                this._fdsReadonlyAreaFdsLongPatternTblLongPatternTrBeijingRow.Cells = new MVCViewTableCellCollection();
                InitializeReadonlyAreaLongPatternLongPatternBeijingRowLabelElement();
                ((CustomList<MVCViewTableCell>)this._fdsReadonlyAreaFdsLongPatternTblLongPatternTrBeijingRow.Cells).Add(this._fdsReadonlyAreaFdsLongPatternTblLongPatternTrBeijingRowTdLabel);
                InitializeReadonlyAreaLongPatternLongPatternBeijingRowFieldElement();
                ((CustomList<MVCViewTableCell>)this._fdsReadonlyAreaFdsLongPatternTblLongPatternTrBeijingRow.Cells).Add(this._fdsReadonlyAreaFdsLongPatternTblLongPatternTrBeijingRowTdField);
                InitializeReadonlyAreaLongPatternLongPatternBeijingRowValidationElement();
                ((CustomList<MVCViewTableCell>)this._fdsReadonlyAreaFdsLongPatternTblLongPatternTrBeijingRow.Cells).Add(this._fdsReadonlyAreaFdsLongPatternTblLongPatternTrBeijingRowTdValidation);
            }
        }
        
        /// <summary>
        /// The label cell holds a single label element built by the next method.
        /// </summary>
        public virtual void InitializeReadonlyAreaLongPatternLongPatternBeijingRowLabelElement()
        {
            if (this._fdsReadonlyAreaFdsLongPatternTblLongPatternTrBeijingRowTdLabel == null)
            {
                this._fdsReadonlyAreaFdsLongPatternTblLongPatternTrBeijingRowTdLabel = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "fdsReadonlyArea_fdsLongPattern_tblLongPattern_trBeijingRow_tdLabel",
                    CssClass = "Label",
                    ParentElement = this._fdsReadonlyAreaFdsLongPatternTblLongPatternTrBeijingRow
                };
                this._fdsReadonlyAreaFdsLongPatternTblLongPatternTrBeijingRowTdLabel.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeReadonlyAreaLongPatternLongPatternBeijingRowLabelBeijingLabelElement();
                ((CustomList<MVCViewElement>)this._fdsReadonlyAreaFdsLongPatternTblLongPatternTrBeijingRowTdLabel.ChildElements).Add(this._fdsReadonlyAreaFdsLongPatternTblLongPatternTrBeijingRowTdLabelLblBeijingLabel);
            }
        }
        
        /// <summary>
        /// The label's help text, tooltip and text all come from the placeholder helpers with the
        /// key BeijingLabel; the text call also receives the label itself.
        /// </summary>
        public virtual void InitializeReadonlyAreaLongPatternLongPatternBeijingRowLabelBeijingLabelElement()
        {
            if (this._fdsReadonlyAreaFdsLongPatternTblLongPatternTrBeijingRowTdLabelLblBeijingLabel == null)
            {
                this._fdsReadonlyAreaFdsLongPatternTblLongPatternTrBeijingRowTdLabelLblBeijingLabel = new MVCViewLabel(null)
                {
                    Controller = this,
                    Id = "fdsReadonlyArea_fdsLongPattern_tblLongPattern_trBeijingRow_tdLabel_lblBeijingLabel",
                    ParentElement = this._fdsReadonlyAreaFdsLongPatternTblLongPatternTrBeijingRowTdLabel,
                    HelpText = InitializePerspectivePlaceholderHelpText("BeijingLabel"),
                    Title = InitializePerspectivePlaceholderToolTip("BeijingLabel")
                };
                this._fdsReadonlyAreaFdsLongPatternTblLongPatternTrBeijingRowTdLabelLblBeijingLabel.Text = InitializePerspectivePlaceholderValue("BeijingLabel", this._fdsReadonlyAreaFdsLongPatternTblLongPatternTrBeijingRowTdLabelLblBeijingLabel);
                InitializePerspectivePlaceholderValue("BeijingLabel", this._fdsReadonlyAreaFdsLongPatternTblLongPatternTrBeijingRowTdLabelLblBeijingLabel);
            }
        }
        
        /// <summary>
        /// Builds the Beijing field cell the same way as the Zagreb one and places the Beijing
        /// date-time box inside it.
        /// </summary>
        public virtual void InitializeReadonlyAreaLongPatternLongPatternBeijingRowFieldElement()
        {
            if (this._fdsReadonlyAreaFdsLongPatternTblLongPatternTrBeijingRowTdField == null)
            {
                this._fdsReadonlyAreaFdsLongPatternTblLongPatternTrBeijingRowTdField = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "fdsReadonlyArea_fdsLongPattern_tblLongPattern_trBeijingRow_tdField",
                    CssClass = "Field",
                    ParentElement = this._fdsReadonlyAreaFdsLongPatternTblLongPatternTrBeijingRow
                };
                this._fdsReadonlyAreaFdsLongPatternTblLongPatternTrBeijingRowTdField.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeBeijingLongPatternBoxElement();
                ((CustomList<MVCViewElement>)this._fdsReadonlyAreaFdsLongPatternTblLongPatternTrBeijingRowTdField.ChildElements).Add(this._dtmbBeijingLongPatternBox);
            }
        }
        
        /// <summary>
        /// Mirrors the Zagreb box: same model value, disabled, long pattern, but with the China
        /// Standard Time zone code and its own Id, Name and ViewData key.
        /// </summary>
        public virtual void InitializeBeijingLongPatternBoxElement()
        {
            if (this._dtmbBeijingLongPatternBox == null)
            {
                StringValueWrapper _emptyStringValueWrapper = new StringValueWrapper("");
                this._dtmbBeijingLongPatternBox = new MVCViewDateTimeBox("AlraBex.ViewElements.DateTimeBoxTests.dtmbBeijingLongPatternBox")
                {
                    Controller = this,
                    Id = "dtmbBeijingLongPatternBox",
                    Name = "dtmbBeijingLongPatternBox",
                    ValueNode = () => this.Model.UtcDateTime,
                    IsEnabled = false,
                    HelpText = _emptyStringValueWrapper,
                    Title = _emptyStringValueWrapper,
                    Value = this.Model.UtcDateTime,
                    TimeZoneCode = new StringValueWrapper("China Standard Time"),
                    Pattern = MVCViewDateBox.DatePattern.Long
                };
                // As for the Zagreb box, validation needs the constructed box, so it follows
                // construction.
                this._dtmbBeijingLongPatternBox.ValidateWorkingHours = new BooleanValueWrapper(ValidateWorkingHours(this._dtmbBeijingLongPatternBox, "Model_UtcDateTime"));

                // This write replaces any NodeId the Zagreb box set on the shared model value, and
                // its name ends in _txt like the Zagreb one.
                if (!object.ReferenceEquals(this.Model.UtcDateTime, null) && this.Model.UtcDateTime.IsEnabled)
                {
                    MVCViewElementNodeIdentifier _nodeId = new MVCViewElementNodeIdentifier(this.Model.UtcDateTime);
                    _nodeId.Name = "dtmbBeijingLongPatternBox_txt";
                    this.Model.UtcDateTime.NodeId = _nodeId;
                }
                this.ViewData["dtmbBeijingLongPatternBox"] = this._dtmbBeijingLongPatternBox;
            }
        }
        
        /// <summary>
        /// Like the Zagreb validation cell, this one stays empty apart from its Id, CSS class and
        /// parent row.
        /// </summary>
        public virtual void InitializeReadonlyAreaLongPatternLongPatternBeijingRowValidationElement()
        {
            if (this._fdsReadonlyAreaFdsLongPatternTblLongPatternTrBeijingRowTdValidation == null)
            {
                this._fdsReadonlyAreaFdsLongPatternTblLongPatternTrBeijingRowTdValidation = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "fdsReadonlyArea_fdsLongPattern_tblLongPattern_trBeijingRow_tdValidation",
                    CssClass = "Validation",
                    ParentElement = this._fdsReadonlyAreaFdsLongPatternTblLongPatternTrBeijingRow
                };
            }
        }
        
        /// <summary>
        /// Opens the LongUTCDateTime section as a fieldset under the read-only area, so the
        /// read-only area field must be set before this runs.
        /// </summary>
        public virtual void InitializeReadonlyAreaLongUTCDateTimePatternElement()
        {
            if (this._fdsReadonlyAreaFdsLongUTCDateTimePattern == null)
            {
                // Despite its name, this wrapper holds the text LongUTCDateTime Pattern, and the
                // single instance is shared by HelpText, Title and Legend.
                StringValueWrapper _emptyStringValueWrapper = new StringValueWrapper("LongUTCDateTime Pattern");
                this._fdsReadonlyAreaFdsLongUTCDateTimePattern = new MVCViewFieldSet("AlraBex.ViewElements.DateTimeBoxTests.fdsReadonlyArea_fdsLongUTCDateTimePattern")
                {
                    Controller = this,
                    Id = "fdsReadonlyArea_fdsLongUTCDateTimePattern",
                    ParentElement = this._fdsReadonlyArea,
                    HelpText = _emptyStringValueWrapper,
                    Title = _emptyStringValueWrapper,
                    Legend = _emptyStringValueWrapper,
                    SentenceCode = "AlraBex.ViewElements.DateTimeBoxTests.fdsReadonlyArea_fdsLongUTCDateTimePattern.ScreenElementHelpText"
                };
                // The child list is created before its table is added, for the same reason as in
                // the cells above.
                this._fdsReadonlyAreaFdsLongUTCDateTimePattern.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The table initializer reads this fieldset as its parent, so it is called only
                // after the fieldset field is assigned.
                InitializeReadonlyAreaLongUTCDateTimePatternLongUTCDateTimePatternElement();
                ((CustomList<MVCViewElement>)this._fdsReadonlyAreaFdsLongUTCDateTimePattern.ChildElements).Add(this._fdsReadonlyAreaFdsLongUTCDateTimePatternTblLongUTCDateTimePattern);
            }
        }
    }
}
