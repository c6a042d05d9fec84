/*
 * Lazily builds parts of the flat tree test form: buttons that fire ajax GET calls to actions on
 * the FlatTreeTests controller, plus a table row, its cells and a label for the child-row options.
 * Each Initialize method builds its element only while the backing field is null, so repeated
 * calls reuse the first instance. The row initializer calls its cell initializers, and the first
 * cell calls the label initializer, so the tree is built top-down. Buttons and the label are
 * stored in ViewData under their Id, and each button is passed with its action names to
 * GetServiceActionConfiguration.
 */
using System;
using System.Collections.Generic;
using System.Web.Mvc;
using System.Web.UI;


using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;



using AlraBex.Mvc.ViewElements.Models;


namespace AlraBex.Mvc.ViewElements.Controllers.Generated
{
    public abstract partial class FlatTreeTestsControllerGenerated : AlraBexControllerBase<FlatTreeTestsModel>
    {
		#region Methods
		public virtual void InitializeTestTriggersConditionsElement()
		{
			// The null guard builds the button once per controller instance, so the trigger picked
			// from the model below is fixed at first build and is not re-evaluated on later calls.
			if(_btnTestTriggersConditions == null)
			{
				// One wrapper instance serves as help text, title and visible text.
				StringValueWrapper helpText = new StringValueWrapper("Trigger Choice Test");
				_btnTestTriggersConditions = new MVCViewButton("AlraBex.ViewElements.FlatTreeTests.btnTestTriggersConditions")
				{
					Controller = this,
					Id = "btnTestTriggersConditions",
					HelpText = helpText,
					Title = helpText,
					Text = helpText,
				};
				// Only a format wrapper gets a data-sentencevalues attribute. It is a serialized
				// list with one entry per format value, and a value without HasValue becomes an
				// empty string. With the plain wrapper assigned above, this block is skipped.
				if (_btnTestTriggersConditions.Text is StringFormatValueWrapper)
				{
					List<object> valuesList = new List<object>();
					var stringFormatValueWrapper = _btnTestTriggersConditions.Text as StringFormatValueWrapper;
					foreach(var valueWrapper in stringFormatValueWrapper.Values)
					{
						valuesList.Add(new {valuesList = string.Empty, value = valueWrapper.HasValue ? valueWrapper.Value : string.Empty});
					}
					_btnTestTriggersConditions.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(valuesList);
				}
				// The selector value chooses the click action. A value of 1 adds TriggerChoiceOne
				// and 0 adds TriggerChoiceTwo. Any other value adds no click trigger, so the
				// button does nothing when clicked.
				if (object.Equals(base.Model.TriggerSelector.Value.Value, 1))
				{
					_btnTestTriggersConditions.OnClick.Add(new MVCViewElementCallActionTrigger()
					{
						AreaName = AREA_NAME,
						ControllerName = "FlatTreeTests",
						ActionName = "TriggerChoiceOne",
						UseAjax = true,
						BlockForm = true,
						Method = HttpVerbs.Get,
					});
				}
				if (object.Equals(base.Model.TriggerSelector.Value.Value, 0))
				{
					_btnTestTriggersConditions.OnClick.Add(new MVCViewElementCallActionTrigger()
					{
						AreaName = AREA_NAME,
						ControllerName = "FlatTreeTests",
						ActionName = "TriggerChoiceTwo",
						UseAjax = true,
						BlockForm = true,
						Method = HttpVerbs.Get,
					});
				}
				ViewData["btnTestTriggersConditions"] = _btnTestTriggersConditions;
				// Both action names are registered whichever trigger was added, so the
				// configuration covers either choice.
				base.GetServiceActionConfiguration(new List<string>()
				{
					"FlatTreeTests.TriggerChoiceOne",
					"FlatTreeTests.TriggerChoiceTwo",
				}, _btnTestTriggersConditions);
			}
		}
		public virtual void InitializeAddAtFirstElement()
		{
			if(_btnAddAtFirst == null)
			{
				StringValueWrapper helpText = new StringValueWrapper("Add At First");
				_btnAddAtFirst = new MVCViewButton("AlraBex.ViewElements.FlatTreeTests.btnAddAtFirst")
				{
					Controller = this,
					Id = "btnAddAtFirst",
					HelpText = helpText,
					Title = helpText,
					Text = helpText,
				};
				if (_btnAddAtFirst.Text is StringFormatValueWrapper)
				{
					List<object> valuesList = new List<object>();
					var stringFormatValueWrapper = _btnAddAtFirst.Text as StringFormatValueWrapper;
					foreach(var valueWrapper in stringFormatValueWrapper.Values)
					{
						valuesList.Add(new {valuesList = string.Empty, value = valueWrapper.HasValue ? valueWrapper.Value : string.Empty});
					}
					_btnAddAtFirst.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(valuesList);
				}
				// Clicking sends an ajax GET to AddAtFirst that blocks the form. It passes the
				// child-row box and the new-row filter list as URI-encoded arguments.
				_btnAddAtFirst.OnClick.Add(new MVCViewElementCallActionTrigger()
				{
					AreaName = AREA_NAME,
					ControllerName = "FlatTreeTests",
					ActionName = "AddAtFirst",
					UseAjax = true,
					BlockForm = true,
					Method = HttpVerbs.Get,
					Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]
					{
						new MVCViewArgument()
						{
							// The element is supplied through a lambda, so _nbxChildRows and
							// _selNewRowFilterList are read when the lambda runs, not here. They
							// do not need to be built before this button.
							Name = "childRows",
							Value = new MVCViewFormElementArgumentValue()
							{
								Element = () => _nbxChildRows,
								AddEncodeUri = true,
							},
						},
						new MVCViewArgument()
						{
							Name = "newRowFilter",
							Value = new MVCViewFormElementArgumentValue()
							{
								Element = () => _selNewRowFilterList,
								AddEncodeUri = true,
							},
						}
					}),
				});
				ViewData["btnAddAtFirst"] = _btnAddAtFirst;
				base.GetServiceActionConfiguration(new List<string>()
				{
					"FlatTreeTests.AddAtFirst",
				}, _btnAddAtFirst);
			}
		}
		/// <summary>
		/// Same shape as InitializeAddAtFirstElement, including the childRows and newRowFilter
		/// arguments. Only the texts, ids and the AddAtLast action name differ.
		/// </summary>
		public virtual void InitializeAddAtLastElement()
		{
			if(_btnAddAtLast == null)
			{
				StringValueWrapper helpText = new StringValueWrapper("Add At Last");
				_btnAddAtLast = new MVCViewButton("AlraBex.ViewElements.FlatTreeTests.btnAddAtLast")
				{
					Controller = this,
					Id = "btnAddAtLast",
					HelpText = helpText,
					Title = helpText,
					Text = helpText,
				};
				if (_btnAddAtLast.Text is StringFormatValueWrapper)
				{
					List<object> valuesList = new List<object>();
					var stringFormatValueWrapper = _btnAddAtLast.Text as StringFormatValueWrapper;
					foreach(var valueWrapper in stringFormatValueWrapper.Values)
					{
						valuesList.Add(new {valuesList = string.Empty, value = valueWrapper.HasValue ? valueWrapper.Value : string.Empty});
					}
					_btnAddAtLast.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(valuesList);
				}
				_btnAddAtLast.OnClick.Add(new MVCViewElementCallActionTrigger()
				{
					AreaName = AREA_NAME,
					ControllerName = "FlatTreeTests",
					ActionName = "AddAtLast",
					UseAjax = true,
					BlockForm = true,
					Method = HttpVerbs.Get,
					Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]
					{
						new MVCViewArgument()
						{
							Name = "childRows",
							Value = new MVCViewFormElementArgumentValue()
							{
								Element = () => _nbxChildRows,
								AddEncodeUri = true,
							},
						},
						new MVCViewArgument()
						{
							Name = "newRowFilter",
							Value = new MVCViewFormElementArgumentValue()
							{
								Element = () => _selNewRowFilterList,
								AddEncodeUri = true,
							},
						}
					}),
				});
				ViewData["btnAddAtLast"] = _btnAddAtLast;
				base.GetServiceActionConfiguration(new List<string>()
				{
					"FlatTreeTests.AddAtLast",
				}, _btnAddAtLast);
			}
		}
		/// <summary>
		/// ParentElement copies the current value of _frmMainFormTblMainFormTrButtonsRow. If that
		/// row has not been built yet, the cell keeps a null parent. The cell is created with no
		/// children.
		/// </summary>
		public virtual void InitializeMainFormMainFormButtonsRowCell3Element()
		{
			if (_frmMainFormTblMainFormTrButtonsRowTdCell3 == null)
			{
				_frmMainFormTblMainFormTrButtonsRowTdCell3 = new MVCViewTableCell()
				{
					Controller = this,
					Id = "frmMainForm_tblMainForm_trButtonsRow_tdCell3",
					ParentElement = _frmMainFormTblMainFormTrButtonsRow,
				};
			}
		}
		public virtual void InitializeMainFormMainFormChildRowOptionsElement()
		{
			if (_frmMainFormTblMainFormTrChildRowOptions == null)
			{
				// The row is assigned to its field before any cell is built, because each cell
				// initializer reads this field as its ParentElement.
				_frmMainFormTblMainFormTrChildRowOptions = new MVCViewTableRow()
				{
					Controller = this,
					Id = "frmMainForm_tblMainForm_trChildRowOptions",
					ParentElement = _frmMainFormTblMainForm,
				};
				// Cells are built and added in order 1, 2, 3, which sets their order in the row.
				// Each cell initializer has its own null guard, so a cell built earlier is reused
				// and added here rather than rebuilt.
				_frmMainFormTblMainFormTrChildRowOptions.Cells = new MVCViewTableCellCollection();
						InitializeMainFormMainFormChildRowOptionsCell1Element();
						_frmMainFormTblMainFormTrChildRowOptions.Cells.Add(_frmMainFormTblMainFormTrChildRowOptionsTdCell1);
						InitializeMainFormMainFormChildRowOptionsCell2Element();
						_frmMainFormTblMainFormTrChildRowOptions.Cells.Add(_frmMainFormTblMainFormTrChildRowOptionsTdCell2);
						InitializeMainFormMainFormChildRowOptionsCell3Element();
						_frmMainFormTblMainFormTrChildRowOptions.Cells.Add(_frmMainFormTblMainFormTrChildRowOptionsTdCell3);
			}
		}
		public virtual void InitializeMainFormMainFormChildRowOptionsCell1Element()
		{
			if (_frmMainFormTblMainFormTrChildRowOptionsTdCell1 == null)
			{
				_frmMainFormTblMainFormTrChildRowOptionsTdCell1 = new MVCViewTableCell()
				{
					Controller = this,
					Id = "frmMainForm_tblMainForm_trChildRowOptions_tdCell1",
					ParentElement = _frmMainFormTblMainFormTrChildRowOptions,
				};
				// The first cell holds only the child-rows label. The label initializer runs first
				// so that the field is set before it is added.
				_frmMainFormTblMainFormTrChildRowOptionsTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
						InitializeChildRowsLabelElement();
						_frmMainFormTblMainFormTrChildRowOptionsTdCell1.ChildElements.Add(_lblChildRowsLabel); 
			}
		}
		/// <summary>
		/// Unlike the buttons, the label gets no click trigger and no service action configuration.
		/// It is only stored in ViewData.
		/// </summary>
		public virtual void InitializeChildRowsLabelElement()
		{
			if(_lblChildRowsLabel == null)
			{
				StringValueWrapper helpText = new StringValueWrapper("Number of Child Rows");
				_lblChildRowsLabel = new MVCViewLabel("AlraBex.ViewElements.FlatTreeTests.lblChildRowsLabel")
				{
					Controller = this,
					Id = "lblChildRowsLabel",
					HelpText = helpText,
					Title = helpText,
					Text = helpText,
				};
				// Same data-sentencevalues handling as the buttons. It is skipped while the text
				// is a plain StringValueWrapper.
				if (_lblChildRowsLabel.Text is StringFormatValueWrapper)
				{
					List<object> valuesList = new List<object>();
					var stringFormatValueWrapper = _lblChildRowsLabel.Text as StringFormatValueWrapper;
					foreach(var valueWrapper in stringFormatValueWrapper.Values)
					{
						valuesList.Add(new {valuesList = string.Empty, value = valueWrapper.HasValue ? valueWrapper.Value : string.Empty});
					}
					_lblChildRowsLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(valuesList);
				}
				ViewData["lblChildRowsLabel"] = _lblChildRowsLabel;
			}
		}
		#endregion Methods
    }
}
