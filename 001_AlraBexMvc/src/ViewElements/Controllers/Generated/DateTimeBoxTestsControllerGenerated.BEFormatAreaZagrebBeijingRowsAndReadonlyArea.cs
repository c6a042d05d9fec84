/*
 * Lazily builds part of a view element tree for a date/time box test form. It covers the Zagreb
 * row's field and validation cells, the whole Beijing row (label, field and validation cells), and
 * a readonly fieldset with its first nested fieldset. Each Initialize method creates its element
 * only while its backing field is null, sets Controller, Id and ParentElement, then runs child
 * initializers and adds the children in a fixed order. A parent's field is assigned before its
 * children are initialized, because each child reads that field as its ParentElement. Value spans
 * copy nullable model values and register themselves in ViewData.
 */
using System;
using System.Collections.Generic;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.Helpers;
using AlraBex.Mvc;
using AlraBex.Mvc.ViewElements.Models;
using Fenlalio.CommonLibrary.Services.Contracts;

namespace AlraBex.Mvc.ViewElements.Controllers.Generated 
{
    public abstract partial class DateTimeBoxTestsControllerGenerated: AlraBexControllerBase<DateTimeBoxTestsModel> 
    {
      #region Main Form BEFormatArea BEFormatArea ZagrebRow Field Element

        /// <summary>
        /// Builds the Zagreb row's field cell on the first call only; later calls do nothing, so
        /// the value span is never added to this cell twice. ParentElement takes whatever the
        /// Zagreb row field holds at this moment, so calling this before the row initializer has
        /// assigned the row leaves the cell without a parent.
        /// </summary>
        public virtual void InitializeMainFormBEFormatAreaBEFormatAreaZagrebRowFieldElement()
        {
            if(_frmMainFormFdsBEFormatAreaTblBEFormatAreaTrZagrebRowTdField == null)
            {
                _frmMainFormFdsBEFormatAreaTblBEFormatAreaTrZagrebRowTdField = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "frmMainForm_fdsBEFormatArea_tblBEFormatArea_trZagrebRow_tdField",
                    CssClass = "Field",
                    ParentElement = _frmMainFormFdsBEFormatAreaTblBEFormatAreaTrZagrebRow,
                };
                // The collection must exist before Add runs. The span initializer is called first
                // so that _spnZagrebBEFormatValue is non-null when added; if the span was already
                // built, that existing instance is the one added.
                _frmMainFormFdsBEFormatAreaTblBEFormatAreaTrZagrebRowTdField.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                    InitializeZagrebBEFormatValueElement();
                _frmMainFormFdsBEFormatAreaTblBEFormatAreaTrZagrebRowTdField.ChildElements.Add((MVCViewElement) _spnZagrebBEFormatValue);
            }
        }

        public virtual void InitializeZagrebBEFormatValueElement()
        {
            if(_spnZagrebBEFormatValue == null)
            {
                // The span's Text is set right after construction, to the model value when
                // HasValue is true and to null otherwise, so an empty model value renders no text.
                _spnZagrebBEFormatValue = new MVCViewSpan()
                {
                    Controller = this,
                    Id = "spnZagrebBEFormatValue",
                };                _spnZagrebBEFormatValue.Text = Model.ZagrebBEFormatValue.HasValue ? Model.ZagrebBEFormatValue : null;

                // Only a StringFormatValueWrapper gets sentence values; null or any other wrapper
                // type skips this block. Each wrapped value becomes an entry with an empty Key,
                // and a value without HasValue becomes an empty string. For example, two values,
                // "5" and one unset, yield entries with Value "5" and Value "", serialized by
                // JsonHelper into the data-sentencevalues attribute.
                if (_spnZagrebBEFormatValue.Text is StringFormatValueWrapper)
                {
                    List<object> sentenceValuesList = new List<object>();
                    StringFormatValueWrapper stringFormatValueWrapper = _spnZagrebBEFormatValue.Text as StringFormatValueWrapper;

                    foreach (IValueWrapper<string> value in stringFormatValueWrapper.Values)
                    {
                        sentenceValuesList.Add(new   {Key = String.Empty, Value = value.HasValue ? value.Value : String.Empty});
                    }

                    _spnZagrebBEFormatValue.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValuesList);
                }
                // The span is stored in ViewData under its own Id, and only when it is first
                // created, since the null check skips this on later calls.
                ViewData["spnZagrebBEFormatValue"] = _spnZagrebBEFormatValue;
            }
        }

        /// <summary>
        /// The Zagreb validation cell gets no child elements here; it only carries the "Validation"
        /// CSS class and its parent link.
        /// </summary>
        public virtual void InitializeMainFormBEFormatAreaBEFormatAreaZagrebRowValidationElement()
        {
            if(_frmMainFormFdsBEFormatAreaTblBEFormatAreaTrZagrebRowTdValidation == null)
            {
                _frmMainFormFdsBEFormatAreaTblBEFormatAreaTrZagrebRowTdValidation = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "frmMainForm_fdsBEFormatArea_tblBEFormatArea_trZagrebRow_tdValidation",
                    CssClass = "Validation",
                    ParentElement = _frmMainFormFdsBEFormatAreaTblBEFormatAreaTrZagrebRow,
                };
            }
        }

      #endregion

      #region Main Form BEFormatArea BEFormatArea BeijingRow Element

        /// <summary>
        /// The row field is assigned before the three cell initializers run, so each cell picks up
        /// this row as its ParentElement. Cells are added in label, field, validation order, which
        /// is their column order in the row. A cell built earlier by a direct call is reused as it
        /// is.
        /// </summary>
        public virtual void InitializeMainFormBEFormatAreaBEFormatAreaBeijingRowElement()
        {
            if(_frmMainFormFdsBEFormatAreaTblBEFormatAreaTrBeijingRow == null)
            {
                _frmMainFormFdsBEFormatAreaTblBEFormatAreaTrBeijingRow = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = "frmMainForm_fdsBEFormatArea_tblBEFormatArea_trBeijingRow",
                    ParentElement = _frmMainFormFdsBEFormatAreaTblBEFormatArea,
                };
                // Cells is replaced only inside the null check, so an existing row keeps its cells
                // across repeated calls.
                _frmMainFormFdsBEFormatAreaTblBEFormatAreaTrBeijingRow.Cells = new MVCViewTableCellCollection();
                    InitializeMainFormBEFormatAreaBEFormatAreaBeijingRowLabelElement();
                _frmMainFormFdsBEFormatAreaTblBEFormatAreaTrBeijingRow.Cells.Add(_frmMainFormFdsBEFormatAreaTblBEFormatAreaTrBeijingRowTdLabel);
                    InitializeMainFormBEFormatAreaBEFormatAreaBeijingRowFieldElement();
                _frmMainFormFdsBEFormatAreaTblBEFormatAreaTrBeijingRow.Cells.Add(_frmMainFormFdsBEFormatAreaTblBEFormatAreaTrBeijingRowTdField);
                    InitializeMainFormBEFormatAreaBEFormatAreaBeijingRowValidationElement();
                _frmMainFormFdsBEFormatAreaTblBEFormatAreaTrBeijingRow.Cells.Add(_frmMainFormFdsBEFormatAreaTblBEFormatAreaTrBeijingRowTdValidation);
            }
        }

      #endregion

      #region Main Form BEFormatArea BEFormatArea BeijingRow Label Element

        /// <summary>
        /// Builds the Beijing label cell and its single label child. The cell field is assigned
        /// first so the label initializer can use it as ParentElement.
        /// </summary>
        public virtual void InitializeMainFormBEFormatAreaBEFormatAreaBeijingRowLabelElement()
        {
            if(_frmMainFormFdsBEFormatAreaTblBEFormatAreaTrBeijingRowTdLabel == null)
            {
                _frmMainFormFdsBEFormatAreaTblBEFormatAreaTrBeijingRowTdLabel = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "frmMainForm_fdsBEFormatArea_tblBEFormatArea_trBeijingRow_tdLabel",
                    CssClass = "Label",
                    ParentElement = _frmMainFormFdsBEFormatAreaTblBEFormatAreaTrBeijingRow,
                };
                _frmMainFormFdsBEFormatAreaTblBEFormatAreaTrBeijingRowTdLabel.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                    InitializeMainFormBEFormatAreaBEFormatAreaBeijingRowLabelBeijingLabelElement();
                _frmMainFormFdsBEFormatAreaTblBEFormatAreaTrBeijingRowTdLabel.ChildElements.Add((MVCViewElement) _frmMainFormFdsBEFormatAreaTblBEFormatAreaTrBeijingRowTdLabelLblBeijingLabel);
            }
        }

        /// <summary>
        /// HelpText, Title and Text are all resolved through the perspective placeholder helpers,
        /// using the same key "BeijingLabel".
        /// </summary>
        public virtual void InitializeMainFormBEFormatAreaBEFormatAreaBeijingRowLabelBeijingLabelElement()
        {
            if(_frmMainFormFdsBEFormatAreaTblBEFormatAreaTrBeijingRowTdLabelLblBeijingLabel == null)
            {
                _frmMainFormFdsBEFormatAreaTblBEFormatAreaTrBeijingRowTdLabelLblBeijingLabel = new MVCViewLabel()
                {
                    Controller = this,
                    Id = "frmMainForm_fdsBEFormatArea_tblBEFormatArea_trBeijingRow_tdLabel_lblBeijingLabel",
                    ParentElement = _frmMainFormFdsBEFormatAreaTblBEFormatAreaTrBeijingRowTdLabel,
                    HelpText = InitializePerspectivePlaceholderHelpText("BeijingLabel"),
                    Title = InitializePerspectivePlaceholderToolTip("BeijingLabel"),
                };
                   // Text is assigned after the object initializer because the helper receives the
                   // label itself, and the field is still null while its own initializer runs.
                   _frmMainFormFdsBEFormatAreaTblBEFormatAreaTrBeijingRowTdLabelLblBeijingLabel.Text = InitializePerspectivePlaceholderValue("BeijingLabel", _frmMainFormFdsBEFormatAreaTblBEFormatAreaTrBeijingRowTdLabelLblBeijingLabel);
                InitializePerspectivePlaceholderValue("BeijingLabel", _frmMainFormFdsBEFormatAreaTblBEFormatAreaTrBeijingRowTdLabelLblBeijingLabel);
            }
        }

      #endregion

      #region Main Form BEFormatArea BEFormatArea BeijingRow Field Element

        /// <summary>
        /// Mirrors the Zagreb field cell: it creates the cell once, parents it to the Beijing row,
        /// and holds only the Beijing value span.
        /// </summary>
        public virtual void InitializeMainFormBEFormatAreaBEFormatAreaBeijingRowFieldElement()
        {
            if(_frmMainFormFdsBEFormatAreaTblBEFormatAreaTrBeijingRowTdField == null)
            {
                _frmMainFormFdsBEFormatAreaTblBEFormatAreaTrBeijingRowTdField = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "frmMainForm_fdsBEFormatArea_tblBEFormatArea_trBeijingRow_tdField",
                    CssClass = "Field",
                    ParentElement = _frmMainFormFdsBEFormatAreaTblBEFormatAreaTrBeijingRow,
                };
                _frmMainFormFdsBEFormatAreaTblBEFormatAreaTrBeijingRowTdField.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                    InitializeBeijingBEFormatValueElement();
                _frmMainFormFdsBEFormatAreaTblBEFormatAreaTrBeijingRowTdField.ChildElements.Add((MVCViewElement) _spnBeijingBEFormatValue);
            }
        }

        /// <summary>
        /// Mirrors the Zagreb span: the text comes from Model.BeijingBEFormatValue, becoming null
        /// when it has no value, and is registered in ViewData as "spnBeijingBEFormatValue".
        /// </summary>
        public virtual void InitializeBeijingBEFormatValueElement()
        {
            if(_spnBeijingBEFormatValue == null)
            {
                _spnBeijingBEFormatValue = new MVCViewSpan()
                {
                    Controller = this,
                    Id = "spnBeijingBEFormatValue",
                };                _spnBeijingBEFormatValue.Text = Model.BeijingBEFormatValue.HasValue ? Model.BeijingBEFormatValue : null;

                // As with Zagreb, only a StringFormatValueWrapper text produces the
                // data-sentencevalues attribute; each unset value becomes an empty string.
                if (_spnBeijingBEFormatValue.Text is StringFormatValueWrapper)
                {
                    List<object> sentenceValuesList = new List<object>();
                    StringFormatValueWrapper stringFormatValueWrapper = _spnBeijingBEFormatValue.Text as StringFormatValueWrapper;

                    foreach (IValueWrapper<string> value in stringFormatValueWrapper.Values)
                    {
                        sentenceValuesList.Add(new   {Key = String.Empty, Value = value.HasValue ? value.Value : String.Empty});
                    }

                    _spnBeijingBEFormatValue.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValuesList);
                }
                ViewData["spnBeijingBEFormatValue"] = _spnBeijingBEFormatValue;
            }
        }

        /// <summary>
        /// Like the Zagreb validation cell, this one has no children and only links to the Beijing
        /// row.
        /// </summary>
        public virtual void InitializeMainFormBEFormatAreaBEFormatAreaBeijingRowValidationElement()
        {
            if(_frmMainFormFdsBEFormatAreaTblBEFormatAreaTrBeijingRowTdValidation == null)
            {
                _frmMainFormFdsBEFormatAreaTblBEFormatAreaTrBeijingRowTdValidation = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "frmMainForm_fdsBEFormatArea_tblBEFormatArea_trBeijingRow_tdValidation",
                    CssClass = "Validation",
                    ParentElement = _frmMainFormFdsBEFormatAreaTblBEFormatAreaTrBeijingRow,
                };
            }
        }

      #endregion

      #region Readonly Area Element

        /// <summary>
        /// Builds the readonly fieldset under _frmMainForm, which is read at creation, so the main
        /// form should already be assigned. The constructor key and SentenceCode share the prefix
        /// "AlraBex.ViewElements.DateTimeBoxTests.fdsReadonlyArea", and SentenceCode adds
        /// ".ScreenElementHelpText". ChildElements is created in the initializer, so the Adds below
        /// have a target.
        /// </summary>
        public virtual void InitializeReadonlyAreaElement()
        {
            if(_fdsReadonlyArea == null)
            {
                // One wrapper instance is shared by HelpText, Title and Legend, so all three show
                // the same "Readonly Area" text.
                StringValueWrapper fdsReadonlyAreaLabel = new StringValueWrapper("Readonly Area");
                _fdsReadonlyArea = new MVCViewFieldSet("AlraBex.ViewElements.DateTimeBoxTests.fdsReadonlyArea")
                {
                    Controller = this,
                    Id = "fdsReadonlyArea",
                    ParentElement = _frmMainForm,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>(),
                    HelpText = fdsReadonlyAreaLabel,
                    Title = fdsReadonlyAreaLabel,
                    Legend = fdsReadonlyAreaLabel,
                    SentenceCode = "AlraBex.ViewElements.DateTimeBoxTests.fdsReadonlyArea.ScreenElementHelpText"
                };
                    // Six pattern fieldsets are built and added one after another, each right
                    // after its initializer runs. Their order here (short, short UTC, long UTC,
                    // long, long UTC date-time, how long ago) is their order among the children.
                    InitializeReadonlyAreaShortPatternElement();
                _fdsReadonlyArea.ChildElements.Add((MVCViewElement) _fdsReadonlyAreaFdsShortPattern);
                    InitializeReadonlyAreaShortUTCPatternElement();
                _fdsReadonlyArea.ChildElements.Add((MVCViewElement) _fdsReadonlyAreaFdsShortUTCPattern);
                    InitializeReadonlyAreaLongUTCPatternElement();
                _fdsReadonlyArea.ChildElements.Add((MVCViewElement) _fdsReadonlyAreaFdsLongUTCPattern);
                    InitializeReadonlyAreaLongPatternElement();
                _fdsReadonlyArea.ChildElements.Add((MVCViewElement) _fdsReadonlyAreaFdsLongPattern);
                    InitializeReadonlyAreaLongUTCDateTimePatternElement();
                _fdsReadonlyArea.ChildElements.Add((MVCViewElement) _fdsReadonlyAreaFdsLongUTCDateTimePattern);
                    InitializeReadonlyAreaHowLongAgoPatternElement();
                _fdsReadonlyArea.ChildElements.Add((MVCViewElement) _fdsReadonlyAreaFdsHowLongAgoPattern);
            }
        }

      #endregion

      #region Readonly Area Short Pattern Element

        /// <summary>
        /// Creates the Short Pattern fieldset as the first child of the readonly area. Its Id and
        /// key join the parent Id with its own, as in "fdsReadonlyArea_fdsShortPattern". Its
        /// ParentElement is read from _fdsReadonlyArea, which is already set when called from the
        /// readonly area initializer.
        /// </summary>
        public virtual void InitializeReadonlyAreaShortPatternElement()
        {
            if(_fdsReadonlyAreaFdsShortPattern == null)
            {
                // The label wrapper is shared by HelpText, Title and Legend, the same way the
                // readonly area does it.
                StringValueWrapper fdsReadonlyAreaShortPatternLabel = new StringValueWrapper("Short Pattern");
                _fdsReadonlyAreaFdsShortPattern = new MVCViewFieldSet("AlraBex.ViewElements.DateTimeBoxTests.fdsReadonlyArea_fdsShortPattern")
                {
                    Controller = this,
                    Id = "fdsReadonlyArea_fdsShortPattern",
                    ParentElement = _fdsReadonlyArea,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>(),
                    HelpText = fdsReadonlyAreaShortPatternLabel,
                    Title = fdsReadonlyAreaShortPatternLabel,
                    Legend = fdsReadonlyAreaShortPatternLabel,
                    SentenceCode = "AlraBex.ViewElements.DateTimeBoxTests.fdsReadonlyArea_fdsShortPattern.ScreenElementHelpText"
                };
                    // The nested short-pattern table is initialized before being added as this
                    // fieldset's only child, so the field it reads is non-null.
                    InitializeReadonlyAreaShortPatternShortPatternElement();
                _fdsReadonlyAreaFdsShortPattern.ChildElements.Add((MVCViewElement) _fdsReadonlyAreaFdsShortPatternTblShortPattern);
            }
        }

      #endregion
    }
}
