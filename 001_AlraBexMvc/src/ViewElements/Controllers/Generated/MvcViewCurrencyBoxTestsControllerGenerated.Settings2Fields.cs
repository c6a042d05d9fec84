/*
 * Builds, on first use, the numeric box for the maximum value and the second settings row of the
 * main form's table: a label and text box for the placeholder, and a label and cell for the
 * enabled checkbox. Each Initialize method acts only while its backing field is still null,
 * creates the element with this controller and its parent, then calls the initializers of its
 * children and adds them. The row method calls its four cell initializers in a fixed order, and
 * each cell initializer fills its own content before adding it. Both input controls are bound to a
 * model property, post back to SettingsUpdated over Ajax on change, are stored in ViewData under
 * their Id and passed to GetServiceActionConfiguration.
 */
using System.Collections.Generic;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls.WebParts;
using System.Security.Authentication;
using System.Security.Principal;
using System.Security.Permissions;
using System.Linq.Expressions;

using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Services.Contracts;

using AlraBex.Mvc.ViewElements.Models;
using AlraBex.Services.Contracts;

namespace AlraBex.Mvc.ViewElements.Controllers.Generated
{
	public abstract partial class MvcViewCurrencyBoxTestsControllerGenerated : AlraBexControllerBase<MvcViewCurrencyBoxTestsModel>
	{
		/// <summary>
		/// Runs its body only while _nbxMaxValue is null, so repeated calls keep the first box and
		/// do not add a second change trigger.
		/// </summary>
		public virtual void InitializeMaxValueElement()
		{
			if (_nbxMaxValue == null)
			{
				// One empty wrapper serves as both help text and title, so the box has no visible
				// tooltip text.
				StringValueWrapper localizedMaxValue_Label_HelpText = new StringValueWrapper(@"");
				_nbxMaxValue = new MvcViewNumericBox("AlraBex.ViewElements.MvcViewCurrencyBoxTests.nbxMaxValue")
				{
					Controller = this,
					Id = "nbxMaxValue",
					Name = "nbxMaxValue",
					ValueNode = () => Model.MaxValue,
					HelpText = localizedMaxValue_Label_HelpText,
					Title = localizedMaxValue_Label_HelpText
				};
				// The Price mask sets how the number is shown and entered.
				_nbxMaxValue.MaskType = NumberDataMask.Price;
				// Value takes the node present at this call, while the ValueNode lambda reads
				// Model.MaxValue each time it is invoked; if the model property is replaced later,
				// the two can point to different nodes.
				_nbxMaxValue.Value = Model.MaxValue;
				// Bounds are copied only when the node, its bound wrapper and a value all exist;
				// with MinValue present but HasValue false, the box keeps its own default minimum.
				if (Model.MaxValue != null && Model.MaxValue.MinValue != null && Model.MaxValue.MinValue.HasValue)
				{
					_nbxMaxValue.MinValue = Model.MaxValue.MinValue;
				}
				if (Model.MaxValue != null && Model.MaxValue.MaxValue != null && Model.MaxValue.MaxValue.HasValue)
				{
					_nbxMaxValue.MaxValue = Model.MaxValue.MaxValue;
				}
				// Any change posts back to the SettingsUpdated action of this area and controller
				// over Ajax, with the form submitted and BlockForm set.
				_nbxMaxValue.OnChange.Add(new MVCViewElementPostBackTrigger
				{
					AreaName = AreaName,
					ControllerName = ControllerName,
					BypassFormSubmit = false,
					ActionName = "SettingsUpdated",
					UseAjax = true,
					BlockForm = true
				});
				// Only a non-null, enabled node gets an identifier named after the box; a disabled
				// node keeps whatever NodeId it already had.
				if(!ReferenceEquals(Model.MaxValue, null) && Model.MaxValue.IsEnabled)
				{
					MVCViewElementNodeIdentifier MaxValueId = new MVCViewElementNodeIdentifier(Model.MaxValue);
					MaxValueId.Name = "nbxMaxValue";
					Model.MaxValue.NodeId = MaxValueId;
				}
				// The ViewData key is the same string as the box's Id and Name, so the view looks
				// it up by that name.
				ViewData["nbxMaxValue"] = _nbxMaxValue;
				// Passes the same action name the change trigger posts to, together with the box.
				GetServiceActionConfiguration(new[] {"MvcViewCurrencyBoxTests.SettingsUpdated"}, _nbxMaxValue);
			}
		}

		/// <summary>
		/// Builds the row once; its cells are added in the order label, field, label, field, and
		/// that order is the column order in the row.
		/// </summary>
		public virtual void InitializeMainFormSettingsAreaSettingsAreaSettings2Element()
		{
			if (_frmMainFormFdsSettingsAreaTblSettingsAreaTrSettings2 == null)
			{

				// ParentElement reads the table field as it stands now, so it is null unless the
				// table element was initialized before this row.
				_frmMainFormFdsSettingsAreaTblSettingsAreaTrSettings2 = new MVCViewTableRow()
				{
					Controller = this,
					Id = "frmMainForm_fdsSettingsArea_tblSettingsArea_trSettings2",
					ParentElement = _frmMainFormFdsSettingsAreaTblSettingsArea
				};
				// A fresh collection is set before the adds, so the row holds exactly the four
				// cells below.
				_frmMainFormFdsSettingsAreaTblSettingsAreaTrSettings2.Cells = new MVCViewTableCellCollection();
				// Each initializer runs before its Add so the field is not null; if the cell
				// already exists, the initializer does nothing and the existing cell is added.
				InitializeMainFormSettingsAreaSettingsAreaSettings2LabelElement();
				_frmMainFormFdsSettingsAreaTblSettingsAreaTrSettings2.Cells.Add(_frmMainFormFdsSettingsAreaTblSettingsAreaTrSettings2TdLabel);
				InitializeMainFormSettingsAreaSettingsAreaSettings2FieldElement();
				_frmMainFormFdsSettingsAreaTblSettingsAreaTrSettings2.Cells.Add(_frmMainFormFdsSettingsAreaTblSettingsAreaTrSettings2TdField);
				InitializeMainFormSettingsAreaSettingsAreaSettings2Label2Element();
				_frmMainFormFdsSettingsAreaTblSettingsAreaTrSettings2.Cells.Add(_frmMainFormFdsSettingsAreaTblSettingsAreaTrSettings2TdLabel2);
				InitializeMainFormSettingsAreaSettingsAreaSettings2Field2Element();
				_frmMainFormFdsSettingsAreaTblSettingsAreaTrSettings2.Cells.Add(_frmMainFormFdsSettingsAreaTblSettingsAreaTrSettings2TdField2);
			}
		}

		/// <summary>
		/// Builds the 100px label cell and places the placeholder label inside it.
		/// </summary>
		public virtual void InitializeMainFormSettingsAreaSettingsAreaSettings2LabelElement()
		{
			if (_frmMainFormFdsSettingsAreaTblSettingsAreaTrSettings2TdLabel == null)
			{

				_frmMainFormFdsSettingsAreaTblSettingsAreaTrSettings2TdLabel = new MVCViewTableCell()
				{
					Controller = this,
					Id = "frmMainForm_fdsSettingsArea_tblSettingsArea_trSettings2_tdLabel",
					Width = new System.Web.UI.WebControls.Unit("100px"),
					ParentElement = _frmMainFormFdsSettingsAreaTblSettingsAreaTrSettings2
				};
				_frmMainFormFdsSettingsAreaTblSettingsAreaTrSettings2TdLabel.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeMainFormSettingsAreaSettingsAreaSettings2LabelLabelElement();
				_frmMainFormFdsSettingsAreaTblSettingsAreaTrSettings2TdLabel.ChildElements.Add(_frmMainFormFdsSettingsAreaTblSettingsAreaTrSettings2TdLabelLblLabel);
			}
		}

		/// <summary>
		/// Builds the label whose text, tooltip and title are all the same "Placeholder : "
		/// wrapper.
		/// </summary>
		public virtual void InitializeMainFormSettingsAreaSettingsAreaSettings2LabelLabelElement()
		{
			if (_frmMainFormFdsSettingsAreaTblSettingsAreaTrSettings2TdLabelLblLabel == null)
			{
				StringValueWrapper tooltip = new StringValueWrapper(@"Placeholder : ");

				_frmMainFormFdsSettingsAreaTblSettingsAreaTrSettings2TdLabelLblLabel = new MVCViewLabel("AlraBex.ViewElements.MvcViewCurrencyBoxTests.frmMainForm_fdsSettingsArea_tblSettingsArea_trSettings2_tdLabel_lblLabel")
				{
					Controller = this,
					Id = "frmMainForm_fdsSettingsArea_tblSettingsArea_trSettings2_tdLabel_lblLabel",
					ParentElement = _frmMainFormFdsSettingsAreaTblSettingsAreaTrSettings2TdLabel,
					HelpText = tooltip,
					Title = tooltip,
					Text = tooltip
				};
				// When the text is a format wrapper, each of its values becomes an entry with an
				// empty SentenceValueType and the value, or an empty string when it has none; two
				// values "5" and one without a value give two entries whose values are "5" and "".
				// The list is stored in the data-sentencevalues attribute.
				if (_frmMainFormFdsSettingsAreaTblSettingsAreaTrSettings2TdLabelLblLabel.Text is StringFormatValueWrapper)
				{
					List<object> sentenceValuesExtended = new List<object>();
					StringFormatValueWrapper sentenceValues = _frmMainFormFdsSettingsAreaTblSettingsAreaTrSettings2TdLabelLblLabel.Text as StringFormatValueWrapper;
					foreach (IValueWrapper<string> sentenceValue in sentenceValues.Values)
					{
						sentenceValuesExtended.Add(new { SentenceValueType = string.Empty, Value = sentenceValue.HasValue ? sentenceValue.Value : string.Empty });
					}
					_frmMainFormFdsSettingsAreaTblSettingsAreaTrSettings2TdLabelLblLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(sentenceValuesExtended);
				}
			}
		}

		/// <summary>
		/// Builds the 200px cell that holds the placeholder text box, initializing the box before
		/// adding it.
		/// </summary>
		public virtual void InitializeMainFormSettingsAreaSettingsAreaSettings2FieldElement()
		{
			if (_frmMainFormFdsSettingsAreaTblSettingsAreaTrSettings2TdField == null)
			{

				_frmMainFormFdsSettingsAreaTblSettingsAreaTrSettings2TdField = new MVCViewTableCell()
				{
					Controller = this,
					Id = "frmMainForm_fdsSettingsArea_tblSettingsArea_trSettings2_tdField",
					Width = new System.Web.UI.WebControls.Unit("200px"),
					ParentElement = _frmMainFormFdsSettingsAreaTblSettingsAreaTrSettings2
				};
				_frmMainFormFdsSettingsAreaTblSettingsAreaTrSettings2TdField.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializePlaceholderValueElement();
				_frmMainFormFdsSettingsAreaTblSettingsAreaTrSettings2TdField.ChildElements.Add(_txtPlaceholderValue);
			}
		}

		/// <summary>
		/// Builds the text box bound to Model.Placeholder; it follows the same pattern as the
		/// maximum value box but has no mask or bounds.
		/// </summary>
		public virtual void InitializePlaceholderValueElement()
		{
			if (_txtPlaceholderValue == null)
			{
				StringValueWrapper localizedPlaceholderValue_Label_HelpText = new StringValueWrapper(@"");
				// Value is copied from Model.Placeholder at this call, while ValueNode reads the
				// property again on each use.
				_txtPlaceholderValue = new MVCViewTextBox("AlraBex.ViewElements.MvcViewCurrencyBoxTests.txtPlaceholderValue")
				{
					Controller = this,
					Id = "txtPlaceholderValue",
					Name = "txtPlaceholderValue",
					ValueNode = () => Model.Placeholder,
					HelpText = localizedPlaceholderValue_Label_HelpText,
					Title = localizedPlaceholderValue_Label_HelpText,
					Value = Model.Placeholder
				}
				;
				// A change posts back to SettingsUpdated over Ajax, the same action the maximum
				// value box uses, so both settings are handled by one action.
				_txtPlaceholderValue.OnChange.Add(new MVCViewElementPostBackTrigger
				{
					AreaName = AreaName,
					ControllerName = ControllerName,
					BypassFormSubmit = false,
					ActionName = "SettingsUpdated",
					UseAjax = true,
					BlockForm = true
				});
				// The node identifier is attached only when the placeholder node exists and is
				// enabled.
				if(!ReferenceEquals(Model.Placeholder, null) && Model.Placeholder.IsEnabled)
				{
					MVCViewElementNodeIdentifier PlaceholderId = new MVCViewElementNodeIdentifier(Model.Placeholder);
					PlaceholderId.Name = "txtPlaceholderValue";
					Model.Placeholder.NodeId = PlaceholderId;
				}
				// Stored under its Id so the view can fetch the box by the name
				// "txtPlaceholderValue".
				ViewData["txtPlaceholderValue"] = _txtPlaceholderValue;
				GetServiceActionConfiguration(new[] {"MvcViewCurrencyBoxTests.SettingsUpdated"}, _txtPlaceholderValue);
			}
		}

		/// <summary>
		/// Builds the 100px cell holding the label for the enabled setting.
		/// </summary>
		public virtual void InitializeMainFormSettingsAreaSettingsAreaSettings2Label2Element()
		{
			if (_frmMainFormFdsSettingsAreaTblSettingsAreaTrSettings2TdLabel2 == null)
			{

				_frmMainFormFdsSettingsAreaTblSettingsAreaTrSettings2TdLabel2 = new MVCViewTableCell()
				{
					Controller = this,
					Id = "frmMainForm_fdsSettingsArea_tblSettingsArea_trSettings2_tdLabel2",
					Width = new System.Web.UI.WebControls.Unit("100px"),
					ParentElement = _frmMainFormFdsSettingsAreaTblSettingsAreaTrSettings2
				};
				_frmMainFormFdsSettingsAreaTblSettingsAreaTrSettings2TdLabel2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeMainFormSettingsAreaSettingsAreaSettings2Label2PortalLabelElement();
				_frmMainFormFdsSettingsAreaTblSettingsAreaTrSettings2TdLabel2.ChildElements.Add(_frmMainFormFdsSettingsAreaTblSettingsAreaTrSettings2TdLabel2LblPortalLabel);
			}
		}

		/// <summary>
		/// Same label pattern as the placeholder label, with "IsEnabled : " as text, tooltip and
		/// title.
		/// </summary>
		public virtual void InitializeMainFormSettingsAreaSettingsAreaSettings2Label2PortalLabelElement()
		{
			if (_frmMainFormFdsSettingsAreaTblSettingsAreaTrSettings2TdLabel2LblPortalLabel == null)
			{
				StringValueWrapper tooltip = new StringValueWrapper(@"IsEnabled : ");

				_frmMainFormFdsSettingsAreaTblSettingsAreaTrSettings2TdLabel2LblPortalLabel = new MVCViewLabel("AlraBex.ViewElements.MvcViewCurrencyBoxTests.frmMainForm_fdsSettingsArea_tblSettingsArea_trSettings2_tdLabel2_lblPortalLabel")
				{
					Controller = this,
					Id = "frmMainForm_fdsSettingsArea_tblSettingsArea_trSettings2_tdLabel2_lblPortalLabel",
					ParentElement = _frmMainFormFdsSettingsAreaTblSettingsAreaTrSettings2TdLabel2,
					HelpText = tooltip,
					Title = tooltip,
					Text = tooltip
				};
				// The same conversion as for the placeholder label: format values go into
				// data-sentencevalues, and a value without content becomes an empty string.
				if (_frmMainFormFdsSettingsAreaTblSettingsAreaTrSettings2TdLabel2LblPortalLabel.Text is StringFormatValueWrapper)
				{
					List<object> sentenceValuesExtended = new List<object>();
					StringFormatValueWrapper sentenceValues = _frmMainFormFdsSettingsAreaTblSettingsAreaTrSettings2TdLabel2LblPortalLabel.Text as StringFormatValueWrapper;
					foreach (IValueWrapper<string> sentenceValue in sentenceValues.Values)
					{
						sentenceValuesExtended.Add(new { SentenceValueType = string.Empty, Value = sentenceValue.HasValue ? sentenceValue.Value : string.Empty });
					}
					_frmMainFormFdsSettingsAreaTblSettingsAreaTrSettings2TdLabel2LblPortalLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(sentenceValuesExtended);
				}
			}
		}

		/// <summary>
		/// Builds the 200px cell that holds the enabled checkbox.
		/// </summary>
		public virtual void InitializeMainFormSettingsAreaSettingsAreaSettings2Field2Element()
		{
			if (_frmMainFormFdsSettingsAreaTblSettingsAreaTrSettings2TdField2 == null)
			{

				_frmMainFormFdsSettingsAreaTblSettingsAreaTrSettings2TdField2 = new MVCViewTableCell()
				{
					Controller = this,
					Id = "frmMainForm_fdsSettingsArea_tblSettingsArea_trSettings2_tdField2",
					Width = new System.Web.UI.WebControls.Unit("200px"),
					ParentElement = _frmMainFormFdsSettingsAreaTblSettingsAreaTrSettings2
				};
				_frmMainFormFdsSettingsAreaTblSettingsAreaTrSettings2TdField2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// Initializes _chkBoxIsEnabled before it is added, so the cell receives the
				// checkbox built there, or the one built by an earlier call.
				InitializeBoxIsEnabledElement();
				_frmMainFormFdsSettingsAreaTblSettingsAreaTrSettings2TdField2.ChildElements.Add(_chkBoxIsEnabled);
			}
		}
	}
}
