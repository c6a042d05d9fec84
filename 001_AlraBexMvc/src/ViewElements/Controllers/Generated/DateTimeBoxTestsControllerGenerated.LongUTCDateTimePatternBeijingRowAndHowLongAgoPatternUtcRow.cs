/*
 * Builds, on demand, part of a read-only view-element tree for a date/time box test page. It
 * covers a Beijing date-time box in the long UTC pattern, the validation cell of the Beijing row,
 * and the HowLongAgo fieldset down through its table and its UTC row. Each Initialize method
 * creates its element only while the backing field is still null. It sets Controller, Id and
 * ParentElement, then calls the initializers of its children and adds their fields to its own
 * collection in the order the calls appear. A child reads its parent's field for ParentElement at
 * the moment it is built, so parents assign their own field before building children. The two
 * date-time boxes are disabled, bind to model properties and are stored in ViewData under their
 * Id.
 */
using System.Web;
using System.Web.Mvc;

using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Services.Contracts;

using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcBase;

using AlraBex.Mvc.ViewElements.Models;
using AlraBex.Services.Contracts;
using NextWay.Services.Community.Contracts;


namespace AlraBex.Mvc.ViewElements.Controllers.Generated
{
    public abstract partial class DateTimeBoxTestsControllerGenerated: AlraBexControllerBase<DateTimeBoxTestsModel>
    {
        #region Public Methods
                                                    
        /// <summary>
        /// Creates the Beijing box for the Model.UtcDateTime value, shown in China Standard Time
        /// with the long UTC date-time pattern. It sets up the working-hours check and tags the
        /// model node so it can be found again.
        /// </summary>
        public virtual void InitializeBeijingLongUTCDateTimePatternBoxElement()
        {
            // A second call does nothing once the box exists, so the tag and the ViewData entry
            // are only written on the first call.
            if (_dtmbBeijingLongUTCDateTimePatternBox == null)
            {
                // One empty wrapper instance is shared by HelpText and Title below.
                StringValueWrapper noneText = new StringValueWrapper("");
                
                // ValueNode is a lambda that reads Model.UtcDateTime each time it runs. Value
                // takes whatever the property holds right now, so the two can differ if the model
                // property is replaced later.
                _dtmbBeijingLongUTCDateTimePatternBox = new MVCViewDateTimeBox(@"AlraBex.ViewElements.DateTimeBoxTests.dtmbBeijingLongUTCDateTimePatternBox")
                {
                    Controller = this,
                    Id = @"dtmbBeijingLongUTCDateTimePatternBox",
                    Name = @"dtmbBeijingLongUTCDateTimePatternBox",
                    ValueNode = () => Model.UtcDateTime,
                    
                    IsEnabled = false,
                    HelpText = noneText,
                    Title = noneText,
                    Value = Model.UtcDateTime,
                    
                    TimeZoneCode = new StringValueWrapper("China Standard Time"),
                    Pattern = MVCViewDateBox.DatePattern.LongUTCDateTimePattern,
                };
                
                // This can only run after construction because ValidateWorkingHours receives the
                // finished box. The string argument is the model key. The result is computed once
                // here and wrapped, and is not re-evaluated on later calls.
                _dtmbBeijingLongUTCDateTimePatternBox.ValidateWorkingHours = 
                    new BooleanValueWrapper(ValidateWorkingHours(_dtmbBeijingLongUTCDateTimePatternBox, "Model_UtcDateTime"));
                // The node is tagged only when the model value exists and is itself enabled. This
                // is separate from the box, which is always created with IsEnabled false.
                if (object.ReferenceEquals(Model.UtcDateTime, null) == false && Model.UtcDateTime.IsEnabled)
                {
                    MVCViewElementNodeIdentifier Model_UtcDateTimeIdentifier = new MVCViewElementNodeIdentifier(Model.UtcDateTime);
                    // The node name is the box Id plus "_txt", for example
                    // "dtmbBeijingLongUTCDateTimePatternBox_txt".
                    Model_UtcDateTimeIdentifier.Name = "dtmbBeijingLongUTCDateTimePatternBox_txt";
                                        
                    Model.UtcDateTime.NodeId = Model_UtcDateTimeIdentifier;
                }
                // The ViewData key matches the box Id, so a view can look the element up by the
                // same string.
                ViewData["dtmbBeijingLongUTCDateTimePatternBox"] = _dtmbBeijingLongUTCDateTimePatternBox;
            }
        }
                                            
        /// <summary>
        /// Creates the empty validation cell of the Beijing row in the LongUTCDateTimePattern
        /// table. It gets no ChildElements collection. ParentElement reads the row field as it
        /// stands when this runs.
        /// </summary>
        public virtual void InitializeReadonlyAreaLongUTCDateTimePatternLongUTCDateTimePatternBeijingRowValidationElement()
        {
            if (_fdsReadonlyAreaFdsLongUTCDateTimePatternTblLongUTCDateTimePatternTrBeijingRowTdValidation == null)
            {
                _fdsReadonlyAreaFdsLongUTCDateTimePatternTblLongUTCDateTimePatternTrBeijingRowTdValidation = new MVCViewTableCell(null) 
                {
                    Controller = this,
                    Id = @"fdsReadonlyArea_fdsLongUTCDateTimePattern_tblLongUTCDateTimePattern_trBeijingRow_tdValidation",
                    
                    CssClass = "Validation",
                    
                    ParentElement = _fdsReadonlyAreaFdsLongUTCDateTimePatternTblLongUTCDateTimePatternTrBeijingRow,
                };
            }
        }
                                                                                                                            
        /// <summary>
        /// Creates the HowLongAgo fieldset under the read-only area and builds its table beneath
        /// it.
        /// </summary>
        public virtual void InitializeReadonlyAreaHowLongAgoPatternElement()
        {
            if (_fdsReadonlyAreaFdsHowLongAgoPattern == null)
            {
                // Despite its name, this wrapper carries the visible caption "HowLongAgo Pattern".
                // The same instance is used for HelpText, Title and Legend.
                StringValueWrapper noneText = new StringValueWrapper("HowLongAgo Pattern");
                                                                                                                                                                    
                _fdsReadonlyAreaFdsHowLongAgoPattern = new MVCViewFieldSet(@"AlraBex.ViewElements.DateTimeBoxTests.fdsReadonlyArea_fdsHowLongAgoPattern")
                {
                    Controller = this,
                    Id = @"fdsReadonlyArea_fdsHowLongAgoPattern",
                    
                    ParentElement = _fdsReadonlyArea,
                    
                    HelpText = noneText,
                    Title = noneText,
                    Legend = noneText,
                };
                // The help-text sentence code is set after construction, alongside the captions
                // given in the initializer.
                _fdsReadonlyAreaFdsHowLongAgoPattern.SentenceCode = "AlraBex.ViewElements.DateTimeBoxTests.fdsReadonlyArea_fdsHowLongAgoPattern.ScreenElementHelpText";
                
                // The collection must exist before the Add below. The table initializer itself
                // does not touch it, so creating it before the call keeps the order safe.
                _fdsReadonlyAreaFdsHowLongAgoPattern.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                
                // After this call the table field is set, and the Add places it as the fieldset's
                // only child.
                InitializeReadonlyAreaHowLongAgoPatternHowLongAgoPatternElement();
                _fdsReadonlyAreaFdsHowLongAgoPattern.ChildElements.Add(_fdsReadonlyAreaFdsHowLongAgoPatternTblHowLongAgoPattern);
            }
        }
                                                                                                
        /// <summary>
        /// Creates the HowLongAgo table and its five rows. They are added in the fixed order UTC,
        /// Lisbon, Caracas, Zagreb, Beijing, which is the order they sit in ChildElements.
        /// </summary>
        public virtual void InitializeReadonlyAreaHowLongAgoPatternHowLongAgoPatternElement()
        {
            if (_fdsReadonlyAreaFdsHowLongAgoPatternTblHowLongAgoPattern == null)
            {
                // The table is assigned to its field before any row is built, so each row's
                // ParentElement picks up this table.
                _fdsReadonlyAreaFdsHowLongAgoPatternTblHowLongAgoPattern = new MVCViewTable(null) 
                {
                    Controller = this,
                    Id = @"fdsReadonlyArea_fdsHowLongAgoPattern_tblHowLongAgoPattern",
                    
                    ParentElement = _fdsReadonlyAreaFdsHowLongAgoPattern,
                };
                
                // The collection is created before the first Add, because each initializer only
                // fills its own field and the Add follows it.
                _fdsReadonlyAreaFdsHowLongAgoPatternTblHowLongAgoPattern.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                
                InitializeReadonlyAreaHowLongAgoPatternHowLongAgoPatternUtcRowElement();
                _fdsReadonlyAreaFdsHowLongAgoPatternTblHowLongAgoPattern.ChildElements.Add(_fdsReadonlyAreaFdsHowLongAgoPatternTblHowLongAgoPatternTrUtcRow);
                
                InitializeReadonlyAreaHowLongAgoPatternHowLongAgoPatternLisbonRowElement();
                _fdsReadonlyAreaFdsHowLongAgoPatternTblHowLongAgoPattern.ChildElements.Add(_fdsReadonlyAreaFdsHowLongAgoPatternTblHowLongAgoPatternTrLisbonRow);
                
                InitializeReadonlyAreaHowLongAgoPatternHowLongAgoPatternCaracasRowElement();
                _fdsReadonlyAreaFdsHowLongAgoPatternTblHowLongAgoPattern.ChildElements.Add(_fdsReadonlyAreaFdsHowLongAgoPatternTblHowLongAgoPatternTrCaracasRow);
                
                InitializeReadonlyAreaHowLongAgoPatternHowLongAgoPatternZagrebRowElement();
                _fdsReadonlyAreaFdsHowLongAgoPatternTblHowLongAgoPattern.ChildElements.Add(_fdsReadonlyAreaFdsHowLongAgoPatternTblHowLongAgoPatternTrZagrebRow);
                
                InitializeReadonlyAreaHowLongAgoPatternHowLongAgoPatternBeijingRowElement();
                _fdsReadonlyAreaFdsHowLongAgoPatternTblHowLongAgoPattern.ChildElements.Add(_fdsReadonlyAreaFdsHowLongAgoPatternTblHowLongAgoPatternTrBeijingRow);
            }
        }
                                            
        /// <summary>
        /// Creates the UTC row. Unlike the fieldset and table, a row keeps its content in a Cells
        /// collection rather than ChildElements.
        /// </summary>
        public virtual void InitializeReadonlyAreaHowLongAgoPatternHowLongAgoPatternUtcRowElement()
        {
            if (_fdsReadonlyAreaFdsHowLongAgoPatternTblHowLongAgoPatternTrUtcRow == null)
            {
                _fdsReadonlyAreaFdsHowLongAgoPatternTblHowLongAgoPatternTrUtcRow = new MVCViewTableRow(null) 
                {
                    Controller = this,
                    Id = @"fdsReadonlyArea_fdsHowLongAgoPattern_tblHowLongAgoPattern_trUtcRow",
                    
                    ParentElement = _fdsReadonlyAreaFdsHowLongAgoPatternTblHowLongAgoPattern,
                };
                                                                                    
                // Cells are added in the order label, field, validation, matching the cell layout
                // used by the other rows.
                _fdsReadonlyAreaFdsHowLongAgoPatternTblHowLongAgoPatternTrUtcRow.Cells = new MVCViewTableCellCollection();
                InitializeReadonlyAreaHowLongAgoPatternHowLongAgoPatternUtcRowLabelElement();
                _fdsReadonlyAreaFdsHowLongAgoPatternTblHowLongAgoPatternTrUtcRow.Cells.Add(_fdsReadonlyAreaFdsHowLongAgoPatternTblHowLongAgoPatternTrUtcRowTdLabel);
                InitializeReadonlyAreaHowLongAgoPatternHowLongAgoPatternUtcRowFieldElement();
                _fdsReadonlyAreaFdsHowLongAgoPatternTblHowLongAgoPatternTrUtcRow.Cells.Add(_fdsReadonlyAreaFdsHowLongAgoPatternTblHowLongAgoPatternTrUtcRowTdField);
                InitializeReadonlyAreaHowLongAgoPatternHowLongAgoPatternUtcRowValidationElement();
                _fdsReadonlyAreaFdsHowLongAgoPatternTblHowLongAgoPatternTrUtcRow.Cells.Add(_fdsReadonlyAreaFdsHowLongAgoPatternTblHowLongAgoPatternTrUtcRowTdValidation);
            }
        }
                                                                    
        /// <summary>
        /// Creates the label cell of the UTC row, styled with the "Label" class, and places the UTC
        /// label inside it.
        /// </summary>
        public virtual void InitializeReadonlyAreaHowLongAgoPatternHowLongAgoPatternUtcRowLabelElement()
        {
            if (_fdsReadonlyAreaFdsHowLongAgoPatternTblHowLongAgoPatternTrUtcRowTdLabel == null)
            {
                _fdsReadonlyAreaFdsHowLongAgoPatternTblHowLongAgoPatternTrUtcRowTdLabel = new MVCViewTableCell(null) 
                {
                    Controller = this,
                    Id = @"fdsReadonlyArea_fdsHowLongAgoPattern_tblHowLongAgoPattern_trUtcRow_tdLabel",
                    
                    CssClass = "Label",
                    
                    ParentElement = _fdsReadonlyAreaFdsHowLongAgoPatternTblHowLongAgoPatternTrUtcRow,
                };
                                                                                    
                // This collection holds exactly one child after the Add below, the UTC label.
                _fdsReadonlyAreaFdsHowLongAgoPatternTblHowLongAgoPatternTrUtcRowTdLabel.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                
                InitializeReadonlyAreaHowLongAgoPatternHowLongAgoPatternUtcRowLabelUtcLabelElement();
                _fdsReadonlyAreaFdsHowLongAgoPatternTblHowLongAgoPatternTrUtcRowTdLabel.ChildElements.Add(_fdsReadonlyAreaFdsHowLongAgoPatternTblHowLongAgoPatternTrUtcRowTdLabelLblUtcLabel);
            }
        }
                                                                                    
        /// <summary>
        /// Creates the UTC label. Its help text, tooltip and text all come from the "UTCLabel"
        /// placeholder helpers.
        /// </summary>
        public virtual void InitializeReadonlyAreaHowLongAgoPatternHowLongAgoPatternUtcRowLabelUtcLabelElement()
        {
            if (_fdsReadonlyAreaFdsHowLongAgoPatternTblHowLongAgoPatternTrUtcRowTdLabelLblUtcLabel == null)
            {
                _fdsReadonlyAreaFdsHowLongAgoPatternTblHowLongAgoPatternTrUtcRowTdLabelLblUtcLabel = new MVCViewLabel(null) 
                {
                    Controller = this,
                    Id = @"fdsReadonlyArea_fdsHowLongAgoPattern_tblHowLongAgoPattern_trUtcRow_tdLabel_lblUtcLabel",
                    
                    ParentElement = _fdsReadonlyAreaFdsHowLongAgoPatternTblHowLongAgoPatternTrUtcRowTdLabel,
                    
                    HelpText = InitializePerspectivePlaceholderHelpText("UTCLabel"),
                    Title = InitializePerspectivePlaceholderToolTip("UTCLabel"),
                };
                // The label is passed in alongside its key, so the helper works with the element
                // being initialized while producing its text.
                _fdsReadonlyAreaFdsHowLongAgoPatternTblHowLongAgoPatternTrUtcRowTdLabelLblUtcLabel.Text = InitializePerspectivePlaceholderValue("UTCLabel", 
                        _fdsReadonlyAreaFdsHowLongAgoPatternTblHowLongAgoPatternTrUtcRowTdLabelLblUtcLabel);
                InitializePerspectivePlaceholderValue("UTCLabel", _fdsReadonlyAreaFdsHowLongAgoPatternTblHowLongAgoPatternTrUtcRowTdLabelLblUtcLabel);
            }
        }
                                            
        /// <summary>
        /// Creates the field cell of the UTC row, styled with the "Field" class, and places the UTC
        /// date-time box in it as its only child.
        /// </summary>
        public virtual void InitializeReadonlyAreaHowLongAgoPatternHowLongAgoPatternUtcRowFieldElement()
        {
            if (_fdsReadonlyAreaFdsHowLongAgoPatternTblHowLongAgoPatternTrUtcRowTdField == null)
            {
                _fdsReadonlyAreaFdsHowLongAgoPatternTblHowLongAgoPatternTrUtcRowTdField = new MVCViewTableCell(null) 
                {
                    Controller = this,
                    Id = @"fdsReadonlyArea_fdsHowLongAgoPattern_tblHowLongAgoPattern_trUtcRow_tdField",
                    
                    CssClass = "Field",
                    
                    ParentElement = _fdsReadonlyAreaFdsHowLongAgoPatternTblHowLongAgoPatternTrUtcRow,
                };
                                                                                    
                _fdsReadonlyAreaFdsHowLongAgoPatternTblHowLongAgoPatternTrUtcRowTdField.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                
                // The box is built here through its own lazy initializer. If it already exists,
                // the same instance is added to this cell.
                InitializeUtcHowLongAgoPatternBoxElement();
                _fdsReadonlyAreaFdsHowLongAgoPatternTblHowLongAgoPatternTrUtcRowTdField.ChildElements.Add(_dtmbUtcHowLongAgoPatternBox);
            }
        }
                                                                                                                                    
        /// <summary>
        /// Creates the UTC box for Model.UtcFutureDateTime, shown in the "UTC" time zone. The steps
        /// mirror the Beijing box, but no Pattern is assigned, so the box keeps whatever default
        /// MVCViewDateTimeBox has.
        /// </summary>
        public virtual void InitializeUtcHowLongAgoPatternBoxElement()
        {
            if (_dtmbUtcHowLongAgoPatternBox == null)
            {
                // An empty wrapper shared by HelpText and Title, as for the Beijing box.
                StringValueWrapper noneText = new StringValueWrapper("");
                
                _dtmbUtcHowLongAgoPatternBox = new MVCViewDateTimeBox(@"AlraBex.ViewElements.DateTimeBoxTests.dtmbUtcHowLongAgoPatternBox")
                {
                    Controller = this,
                    Id = @"dtmbUtcHowLongAgoPatternBox",
                    Name = @"dtmbUtcHowLongAgoPatternBox",
                    ValueNode = () => Model.UtcFutureDateTime,
                    
                    IsEnabled = false,
                    HelpText = noneText,
                    Title = noneText,
                    Value = Model.UtcFutureDateTime,
                    
                    TimeZoneCode = new StringValueWrapper("UTC"),
                };
                
                // Must follow construction because the box itself is passed in.
                // "Model_UtcFutureDateTime" is the model key checked for working hours.
                _dtmbUtcHowLongAgoPatternBox.ValidateWorkingHours = 
                    new BooleanValueWrapper(ValidateWorkingHours(_dtmbUtcHowLongAgoPatternBox, "Model_UtcFutureDateTime"));
                // The node is tagged only when the future date-time value exists and is enabled. A
                // null or disabled value leaves its NodeId untouched.
                if (object.ReferenceEquals(Model.UtcFutureDateTime, null) == false && Model.UtcFutureDateTime.IsEnabled)
                {
                    MVCViewElementNodeIdentifier Model_UtcFutureDateTimeIdentifier = new MVCViewElementNodeIdentifier(Model.UtcFutureDateTime);
                    // The name follows the same rule as the Beijing box: the box Id plus "_txt".
                    Model_UtcFutureDateTimeIdentifier.Name = "dtmbUtcHowLongAgoPatternBox_txt";
                                        
                    Model.UtcFutureDateTime.NodeId = Model_UtcFutureDateTimeIdentifier;
                }
                // Stored under its Id, so the field cell and the view refer to the same instance.
                ViewData["dtmbUtcHowLongAgoPatternBox"] = _dtmbUtcHowLongAgoPatternBox;
            }
        }
                                            
        /// <summary>
        /// Creates the empty validation cell of the UTC row with the "Validation" class. Like the
        /// Beijing validation cell, it gets no child collection.
        /// </summary>
        public virtual void InitializeReadonlyAreaHowLongAgoPatternHowLongAgoPatternUtcRowValidationElement()
        {
            if (_fdsReadonlyAreaFdsHowLongAgoPatternTblHowLongAgoPatternTrUtcRowTdValidation == null)
            {
                _fdsReadonlyAreaFdsHowLongAgoPatternTblHowLongAgoPatternTrUtcRowTdValidation = new MVCViewTableCell(null) 
                {
                    Controller = this,
                    Id = @"fdsReadonlyArea_fdsHowLongAgoPattern_tblHowLongAgoPattern_trUtcRow_tdValidation",
                    
                    CssClass = "Validation",
                    
                    ParentElement = _fdsReadonlyAreaFdsHowLongAgoPatternTblHowLongAgoPatternTrUtcRow,
                };
            }
        }
        #endregion
    }
}
