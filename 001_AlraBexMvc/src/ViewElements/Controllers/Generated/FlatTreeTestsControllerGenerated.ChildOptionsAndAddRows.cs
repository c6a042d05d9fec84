/*
 * Lazily builds part of a form's view-element tree: the second and third cells of the child-row
 * options row, the first options row with its label, checkbox and empty cell, and the second
 * options row with its label. Each Initialize method creates its element only while the backing
 * field is null, so repeated calls return without change. A container method creates its element
 * first, then calls each child initializer and adds the child's field to its collection. Leaf
 * elements are also stored in ViewData under their Id, and the checkbox is bound to the model and
 * posts through Ajax when clicked.
 */
using System;
using System.Collections.Generic;
using System.Resources;
using Microsoft.VisualBasic;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.Translator.Services.Contracts;
using System.Web;
using System.Web.Mvc;
using AlraBex.Mvc.ViewElements.Models;
using NextWay.Services.Community.Contracts;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Helpers;

namespace AlraBex.Mvc.ViewElements.Controllers.Generated
{
    public abstract partial class FlatTreeTestsControllerGenerated : AlraBexControllerBase<FlatTreeTestsModel>
    {
        /// <summary>
        /// ParentElement is read from _frmMainFormTblMainFormTrChildRowOptions when the cell is
        /// constructed, so the row field must already be set or the cell keeps a null parent.
        /// </summary>
        public virtual void InitializeMainFormMainFormChildRowOptionsCell2Element()
        {
            if (_frmMainFormTblMainFormTrChildRowOptionsTdCell2 == null)
            {
                _frmMainFormTblMainFormTrChildRowOptionsTdCell2 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "frmMainForm_tblMainForm_trChildRowOptions_tdCell2",
                    ParentElement = _frmMainFormTblMainFormTrChildRowOptions,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>()

                };
                // The box initializer runs before Add so that _nbxChildRows holds the box. Because
                // that initializer is idempotent, the same instance is added even if the box was
                // created earlier.
                InitializeChildRowsElement();
                _frmMainFormTblMainFormTrChildRowOptionsTdCell2.ChildElements.Add(_nbxChildRows);
            }
        }
        /// <summary>
        /// One empty wrapper backs both HelpText and Title. No ValueNode is set here, so this
        /// method does not bind the box to a model value.
        /// </summary>
        public virtual void InitializeChildRowsElement()
        {
            if (_nbxChildRows == null)
            {
                StringValueWrapper helpText = new StringValueWrapper("");
                _nbxChildRows = new MvcViewNumericBox("AlraBex.ViewElements.FlatTreeTests.nbxChildRows")
                {
                    Controller = this,
                    Id = "nbxChildRows",
                    Name = "nbxChildRows",
                    HelpText = helpText,
                    Title = helpText,
                };
                // Applies the NumberDataMask.Number mask to the box.
                _nbxChildRows.MaskType = NumberDataMask.Number;
                // The ViewData key matches the element Id, so a view can fetch the box under
                // "nbxChildRows".
                ViewData["nbxChildRows"] = _nbxChildRows;
            }
        }
        /// <summary>
        /// Unlike cell 2, this cell gets no ChildElements collection and no children here.
        /// </summary>
        public virtual void InitializeMainFormMainFormChildRowOptionsCell3Element()
        {
            if (_frmMainFormTblMainFormTrChildRowOptionsTdCell3 == null)
            {
                _frmMainFormTblMainFormTrChildRowOptionsTdCell3 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "frmMainForm_tblMainForm_trChildRowOptions_tdCell3",
                    ParentElement = _frmMainFormTblMainFormTrChildRowOptions,
                };
            }
        }
        /// <summary>
        /// The order of the Add calls below sets the cell order in the row as 1, 2, 3. The row's
        /// ParentElement is the current value of _frmMainFormTblMainForm.
        /// </summary>
        public virtual void InitializeMainFormMainFormOptionsRowElement()
        {
            if (_frmMainFormTblMainFormTrOptionsRow == null)
            {
                _frmMainFormTblMainFormTrOptionsRow = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = "frmMainForm_tblMainForm_trOptionsRow",
                    ParentElement = _frmMainFormTblMainForm,
                    Cells = new MVCViewTableCellCollection()
                };
                // Each cell reads _frmMainFormTblMainFormTrOptionsRow as its parent, so it is
                // built after the row. If a cell initializer were called before this row existed,
                // the null check would keep that cell with a null parent.
                InitializeMainFormMainFormOptionsRowCell1Element();
                _frmMainFormTblMainFormTrOptionsRow.Cells.Add(_frmMainFormTblMainFormTrOptionsRowTdCell1);
                InitializeMainFormMainFormOptionsRowCell2Element();
                _frmMainFormTblMainFormTrOptionsRow.Cells.Add(_frmMainFormTblMainFormTrOptionsRowTdCell2);
                InitializeMainFormMainFormOptionsRowCell3Element();
                _frmMainFormTblMainFormTrOptionsRow.Cells.Add(_frmMainFormTblMainFormTrOptionsRowTdCell3);
            }
        }

        /// <summary>
        /// The first cell of the options row holds only the "always expanded" label.
        /// </summary>
        public virtual void InitializeMainFormMainFormOptionsRowCell1Element()
        {
            if (_frmMainFormTblMainFormTrOptionsRowTdCell1 == null)
            {
                _frmMainFormTblMainFormTrOptionsRowTdCell1 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "frmMainForm_tblMainForm_trOptionsRow_tdCell1",
                    ParentElement = _frmMainFormTblMainFormTrOptionsRow,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>()

                };
                // The label is initialized before Add so that the field is non-null when it is
                // inserted.
                InitializeAllExpandedRowLabelElement();
                _frmMainFormTblMainFormTrOptionsRowTdCell1.ChildElements.Add(_lblAllExpandedRowLabel);

            }
        }
        /// <summary>
        /// A single wrapper with fixed text supplies HelpText, Title and Text.
        /// </summary>
        public virtual void InitializeAllExpandedRowLabelElement()
        {
            if (_lblAllExpandedRowLabel == null)
            {
                StringValueWrapper text = new StringValueWrapper("Allways Expanded Row ?");
                _lblAllExpandedRowLabel = new MVCViewLabel("AlraBex.ViewElements.FlatTreeTests.lblAllExpandedRowLabel")
                {
                    Controller = this,
                    Id = "lblAllExpandedRowLabel",
                    HelpText = text,
                    Title = text,
                    Text = text
                };
                // This block runs only when Text is a StringFormatValueWrapper. Each format value
                // becomes an entry with an empty text and the value, or an empty string when
                // HasValue is false. For example, values "3" and an unset one give
                // [{text:"",value:"3"},{text:"",value:""}], serialized into data-sentencevalues.
                if (_lblAllExpandedRowLabel.Text is StringFormatValueWrapper spvw)
                {
                    var sentenceValues = new List<object>();
                    foreach (IValueWrapper<string> var in spvw.Values)
                    {
                        sentenceValues.Add(new { text = "", value = var.HasValue ? var.Value : string.Empty });
                    }
                    _lblAllExpandedRowLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<Object>>(sentenceValues);
                }
                ViewData["lblAllExpandedRowLabel"] = _lblAllExpandedRowLabel;
            }
        }
        /// <summary>
        /// The second cell of the options row hosts the checkbox.
        /// </summary>
        public virtual void InitializeMainFormMainFormOptionsRowCell2Element()
        {
            if (_frmMainFormTblMainFormTrOptionsRowTdCell2 == null)
            {
                _frmMainFormTblMainFormTrOptionsRowTdCell2 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "frmMainForm_tblMainForm_trOptionsRow_tdCell2",
                    ParentElement = _frmMainFormTblMainFormTrOptionsRow,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>()

                };
                InitializeAllExpandedRowElement();
                _frmMainFormTblMainFormTrOptionsRowTdCell2.ChildElements.Add(_chkAllExpandedRow);
            }
        }
        /// <summary>
        /// ValueNode is a lambda, so Model.AllExpandedChildsRow is read whenever the element
        /// evaluates it rather than once here.
        /// </summary>
        public virtual void InitializeAllExpandedRowElement()
        {
            if (_chkAllExpandedRow == null)
            {
                StringValueWrapper helpText = new StringValueWrapper("");
                _chkAllExpandedRow = new MVCViewCheckBox("AlraBex.ViewElements.FlatTreeTests.chkAllExpandedRow")
                {
                    Controller = this,
                    Id = "chkAllExpandedRow",
                    Name = "chkAllExpandedRow",
                    ValueNode = () =>
                    {
                        return Model.AllExpandedChildsRow;
                    },
                    HelpText = helpText,
                    Title = helpText,
                };
                // A click sends an Ajax GET to FlatTreeTests/UpdateAllExpandedRows in AREA_NAME
                // and blocks the form while it runs. The checkbox is resolved through a lambda and
                // its value is passed URI-encoded as allExpandedRow.
                _chkAllExpandedRow.OnClick.Add(new MVCViewElementCallActionTrigger()
                {
                    AreaName = AREA_NAME,
                    ControllerName = "FlatTreeTests",
                    ActionName = "UpdateAllExpandedRows",
                    UseAjax = true,
                    BlockForm = true,
                    Method = System.Web.Mvc.HttpVerbs.Get,
                    Arguments = new MVCViewArgumentCollection(new[]{
                       new MVCViewArgument() {
                        Name = "allExpandedRow",
                        Value = new MVCViewFormElementArgumentValue() { Element = () => _chkAllExpandedRow, AddEncodeUri =true }
                        }
                    })
                });
                // Explicitly Add Node Id
                if (!ReferenceEquals(Model.AllExpandedChildsRow, (INode)null) && Model.AllExpandedChildsRow.IsEnabled)
                {
                    // The branch runs only for a non-null, enabled node. The cast to INode inside
                    // ReferenceEquals bypasses any overloaded equality operator. The node gets an
                    // identifier named after the checkbox, while a disabled node keeps its
                    // existing NodeId.
                    MVCViewElementNodeIdentifier id = new MVCViewElementNodeIdentifier(Model.AllExpandedChildsRow);
                    id.Name = "chkAllExpandedRow";
                    Model.AllExpandedChildsRow.NodeId = id;
                }

                ViewData["chkAllExpandedRow"] = _chkAllExpandedRow;
                // The action key passed here matches the controller and action named in the click
                // trigger above.
                GetServiceActionConfiguration(new List<string> { "FlatTreeTests.UpdateAllExpandedRows" }, _chkAllExpandedRow);
            }
        }
        /// <summary>
        /// The third cell of the options row is created with no children.
        /// </summary>
        public virtual void InitializeMainFormMainFormOptionsRowCell3Element()
        {
            if (_frmMainFormTblMainFormTrOptionsRowTdCell3 == null)
            {
                _frmMainFormTblMainFormTrOptionsRowTdCell3 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "frmMainForm_tblMainForm_trOptionsRow_tdCell3",
                    ParentElement = _frmMainFormTblMainFormTrOptionsRow,
                };
            }
        }
        /// <summary>
        /// The second options row follows the same build pattern as the first, adding its cells in
        /// order 1, 2, 3 after the row is assigned so that each cell sees it as its parent.
        /// </summary>
        public virtual void InitializeMainFormMainFormOptionsRow2Element()
        {
            if (_frmMainFormTblMainFormTrOptionsRow2 == null)
            {
                _frmMainFormTblMainFormTrOptionsRow2 = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = "frmMainForm_tblMainForm_trOptionsRow2",
                    ParentElement = _frmMainFormTblMainForm,
                    Cells = new MVCViewTableCellCollection()
                };
                InitializeMainFormMainFormOptionsRow2Cell1Element();
                _frmMainFormTblMainFormTrOptionsRow2.Cells.Add(_frmMainFormTblMainFormTrOptionsRow2TdCell1);
                InitializeMainFormMainFormOptionsRow2Cell2Element();
                _frmMainFormTblMainFormTrOptionsRow2.Cells.Add(_frmMainFormTblMainFormTrOptionsRow2TdCell2);
                InitializeMainFormMainFormOptionsRow2Cell3Element();
                _frmMainFormTblMainFormTrOptionsRow2.Cells.Add(_frmMainFormTblMainFormTrOptionsRow2TdCell3);
            }
        }

        /// <summary>
        /// This cell holds the "add row and expand" label and gets its own child collection.
        /// </summary>
        public virtual void InitializeMainFormMainFormOptionsRow2Cell1Element()
        {
            if (_frmMainFormTblMainFormTrOptionsRow2TdCell1 == null)
            {
                _frmMainFormTblMainFormTrOptionsRow2TdCell1 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "frmMainForm_tblMainForm_trOptionsRow2_tdCell1",
                    ParentElement = _frmMainFormTblMainFormTrOptionsRow2,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>()

                };
                // The label initializer runs first so that Add receives the constructed label.
                InitializeAddRowAndExpandLabelElement();
                _frmMainFormTblMainFormTrOptionsRow2TdCell1.ChildElements.Add(_lblAddRowAndExpandLabel);

            }
        }
        /// <summary>
        /// The same wrapper supplies HelpText, Title and Text, so all three show "Add Row And
        /// Expand ?".
        /// </summary>
        public virtual void InitializeAddRowAndExpandLabelElement()
        {
            if (_lblAddRowAndExpandLabel == null)
            {
                StringValueWrapper text = new StringValueWrapper("Add Row And Expand ?");
                _lblAddRowAndExpandLabel = new MVCViewLabel("AlraBex.ViewElements.FlatTreeTests.lblAddRowAndExpandLabel")
                {
                    Controller = this,
                    Id = "lblAddRowAndExpandLabel",
                    HelpText = text,
                    Title = text,
                    Text = text
                };
                // As with the other label, entries are written to data-sentencevalues only when
                // Text is a StringFormatValueWrapper, and unset values become empty strings.
                if (_lblAddRowAndExpandLabel.Text is StringFormatValueWrapper spvw)
                {
                    var sentenceValues = new List<object>();
                    foreach (IValueWrapper<string> var in spvw.Values)
                    {
                        sentenceValues.Add(new { text = "", value = var.HasValue ? var.Value : string.Empty });
                    }
                    _lblAddRowAndExpandLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<Object>>(sentenceValues);
                }
                // The label is registered in ViewData under its Id.
                ViewData["lblAddRowAndExpandLabel"] = _lblAddRowAndExpandLabel;
            }
        }
    }
}
