/*
 * Builds, on first request, the view elements for two rows of a form table: a "Password" row with
 * a password input and a "Role" row with a drop-down list. Each Initialize method creates its
 * element only while its field is still null, so repeated calls return to the first instance
 * instead of rebuilding it. Container methods create themselves first, then call the child
 * initializers and add the filled child fields to their collections, so each child can read an
 * existing parent for its ParentElement. Inputs bind to model values through ValueNode lambdas and
 * are enabled only in the Update perspective.
 */
namespace AlraBex.Mvc.Vortaltests.Controllers.Generated
{
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.Helpers;
    using System.Collections.Generic;
    using System.Web.Mvc;

    /// <summary>
    /// Defines the <see cref="EmployeeCreateControllerGenerated" />.
    /// </summary>
    public abstract partial class EmployeeCreateControllerGenerated : AlraBexControllerBase<Models.EmployeeCreateModel>
    {
        /// <summary>
        /// The InitializemainformFsEmpTable1row3cell1Namespan1NameElement.
        /// </summary>
        public virtual void InitializemainformFsEmpTable1row3cell1Namespan1NameElement()
        {
            // The null check makes this method idempotent; ParentElement below is read from the
            // cell field at this moment, so the label cell should be created before this runs or
            // the span gets a null parent.
            if (this._frmmainformFdsFsEmpTblTable1Trrow3Tdcell1NameSpnspan1Name == null)
            {
                // One wrapper instance is shared by HelpText, Title and Text, so all three show
                // the same label.
                var labelText = new StringValueWrapper("Password");
                this._frmmainformFdsFsEmpTblTable1Trrow3Tdcell1NameSpnspan1Name = new MVCViewSpan("AlraBex.Vortaltests.EmployeeCreate.frmmainform_fdsFsEmp_tblTable1_trrow3_tdcell1Name_spnspan1Name") { Controller = this, Id = "frmmainform_fdsFsEmp_tblTable1_trrow3_tdcell1Name_spnspan1Name", ParentElement = this._frmmainformFdsFsEmpTblTable1Trrow3Tdcell1Name, HelpText = labelText, Title = labelText, Text = labelText };
                // This block runs only when Text is a StringFormatValueWrapper. It turns each
                // format value into an object with an empty id and the value text, using an empty
                // string for values whose HasValue is false, then stores the serialized list in
                // the data-sentencevalues attribute. For example, values "x" and an empty wrapper
                // give two entries, with values "x" and "".
                if (this._frmmainformFdsFsEmpTblTable1Trrow3Tdcell1NameSpnspan1Name.Text is StringFormatValueWrapper)
                {
                    var sentenceValues = new List<object>();
                    var formatText = this._frmmainformFdsFsEmpTblTable1Trrow3Tdcell1NameSpnspan1Name.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> value in formatText.Values)
                    {
                        sentenceValues.Add(new { id = string.Empty, value = ((IValueWrapper)value).HasValue ? value.Value : string.Empty });
                    }
                    this._frmmainformFdsFsEmpTblTable1Trrow3Tdcell1NameSpnspan1Name.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
            }
        }

        /// <summary>
        /// The InitializemainformFsEmpTable1row3cell2NameElement.
        /// </summary>
        public virtual void InitializemainformFsEmpTable1row3cell2NameElement()
        {
            if (this._frmmainformFdsFsEmpTblTable1Trrow3Tdcell2Name == null)
            {
                // The "Field" CSS class marks the input cell, while the label cells use "Label".
                // The column span of 2 lets this cell cover two columns next to the one-column
                // label.
                this._frmmainformFdsFsEmpTblTable1Trrow3Tdcell2Name = new MVCViewTableCell(null) { Controller = this, Id = "frmmainform_fdsFsEmp_tblTable1_trrow3_tdcell2Name", CssClass = "Field", ParentElement = this._frmmainformFdsFsEmpTblTable1Trrow3, ColumnSpan = new IntValueWrapper(2) };
                this._frmmainformFdsFsEmpTblTable1Trrow3Tdcell2Name.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The child initializer must run before the Add call, because the Add call reads
                // the child field and would otherwise add null.
                this.InitializemainformFsEmpTable1row3cell2Nametext1Element();
                this._frmmainformFdsFsEmpTblTable1Trrow3Tdcell2Name.ChildElements.Add(this._frmmainformFdsFsEmpTblTable1Trrow3Tdcell2NamePwdtext1);
                this._frmmainformFdsFsEmpTblTable1Trrow3Tdcell2Name.ColumnSpan = new IntValueWrapper(2);
            }
        }

        /// <summary>
        /// The InitializemainformFsEmpTable1row3cell2Nametext1Element.
        /// </summary>
        public virtual void InitializemainformFsEmpTable1row3cell2Nametext1Element()
        {
            if (this._frmmainformFdsFsEmpTblTable1Trrow3Tdcell2NamePwdtext1 == null)
            {
                var emptyText = new StringValueWrapper("");
                // ValueNode is a lambda, so it reads Model.PasswordText each time it is called,
                // while Value takes the reference present at construction. IsEnabled is computed
                // once here; because the null check stops rebuilding, a later change of
                // perspective does not change this instance.
                this._frmmainformFdsFsEmpTblTable1Trrow3Tdcell2NamePwdtext1 = new MVCViewPassword("AlraBex.Vortaltests.EmployeeCreate.frmmainform_fdsFsEmp_tblTable1_trrow3_tdcell2Name_pwdtext1") { Controller = this, Id = "frmmainform_fdsFsEmp_tblTable1_trrow3_tdcell2Name_pwdtext1", Name = "frmmainform_fdsFsEmp_tblTable1_trrow3_tdcell2Name_pwdtext1", ValueNode = () => this.Model.PasswordText, IsEnabled = Equals(this.Model.CurrentPerspective, Models.EmployeeCreatePerspectiveEnum.Update), ParentElement = this._frmmainformFdsFsEmpTblTable1Trrow3Tdcell2Name, HelpText = emptyText, Title = emptyText, Value = this.Model.PasswordText, };
                // The node identifier is attached only when the model value exists and is enabled.
                // Its Name matches the element's Id and Name, which links the model node to this
                // input.
                if (!ReferenceEquals(this.Model.PasswordText, null) && this.Model.PasswordText.IsEnabled)
                {
                    var nodeIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(this.Model.PasswordText);
                    nodeIdentifier.Name = "frmmainform_fdsFsEmp_tblTable1_trrow3_tdcell2Name_pwdtext1";
                    this.Model.PasswordText.NodeId = nodeIdentifier;
                }
            }
        }

        /// <summary>
        /// The InitializemainformFsEmpTable1row4Element.
        /// </summary>
        public virtual void InitializemainformFsEmpTable1row4Element()
        {
            if (this._frmmainformFdsFsEmpTblTable1Trrow4 == null)
            {
                // The row gets a fresh cell collection, and the label cell is added before the
                // field cell, so the cells keep that left-to-right order.
                this._frmmainformFdsFsEmpTblTable1Trrow4 = new MVCViewTableRow(null) { Controller = this, Id = "frmmainform_fdsFsEmp_tblTable1_trrow4", ParentElement = this._frmmainformFdsFsEmpTblTable1 };
                this._frmmainformFdsFsEmpTblTable1Trrow4.Cells = new MVCViewTableCellCollection();
                this.InitializemainformFsEmpTable1row4cell1NameElement();
                this._frmmainformFdsFsEmpTblTable1Trrow4.Cells.Add(this._frmmainformFdsFsEmpTblTable1Trrow4Tdcell1Name);
                this.InitializemainformFsEmpTable1row4cell2NameElement();
                this._frmmainformFdsFsEmpTblTable1Trrow4.Cells.Add(this._frmmainformFdsFsEmpTblTable1Trrow4Tdcell2Name);
            }
        }

        /// <summary>
        /// The InitializemainformFsEmpTable1row4cell1NameElement.
        /// </summary>
        public virtual void InitializemainformFsEmpTable1row4cell1NameElement()
        {
            // This method follows the same lazy pattern as the other cell methods: it creates the
            // cell once, then builds and attaches its span child.
            if (this._frmmainformFdsFsEmpTblTable1Trrow4Tdcell1Name == null)
            {
                this._frmmainformFdsFsEmpTblTable1Trrow4Tdcell1Name = new MVCViewTableCell(null) { Controller = this, Id = "frmmainform_fdsFsEmp_tblTable1_trrow4_tdcell1Name", CssClass = "Label", ParentElement = this._frmmainformFdsFsEmpTblTable1Trrow4 };
                this._frmmainformFdsFsEmpTblTable1Trrow4Tdcell1Name.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializemainformFsEmpTable1row4cell1Namespan1NameElement();
                this._frmmainformFdsFsEmpTblTable1Trrow4Tdcell1Name.ChildElements.Add(this._frmmainformFdsFsEmpTblTable1Trrow4Tdcell1NameSpnspan1Name);
            }
        }

        /// <summary>
        /// The InitializemainformFsEmpTable1row4cell1Namespan1NameElement.
        /// </summary>
        public virtual void InitializemainformFsEmpTable1row4cell1Namespan1NameElement()
        {
            if (this._frmmainformFdsFsEmpTblTable1Trrow4Tdcell1NameSpnspan1Name == null)
            {
                // The label text for this row is fixed as "Role"; the StringFormatValueWrapper
                // branch below has the same purpose as the one in the password label.
                var labelText = new StringValueWrapper("Role");
                this._frmmainformFdsFsEmpTblTable1Trrow4Tdcell1NameSpnspan1Name = new MVCViewSpan("AlraBex.Vortaltests.EmployeeCreate.frmmainform_fdsFsEmp_tblTable1_trrow4_tdcell1Name_spnspan1Name") { Controller = this, Id = "frmmainform_fdsFsEmp_tblTable1_trrow4_tdcell1Name_spnspan1Name", ParentElement = this._frmmainformFdsFsEmpTblTable1Trrow4Tdcell1Name, HelpText = labelText, Title = labelText, Text = labelText };
                if (this._frmmainformFdsFsEmpTblTable1Trrow4Tdcell1NameSpnspan1Name.Text is StringFormatValueWrapper)
                {
                    var sentenceValues = new List<object>();
                    var formatText = this._frmmainformFdsFsEmpTblTable1Trrow4Tdcell1NameSpnspan1Name.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> value in formatText.Values)
                    {
                        sentenceValues.Add(new { id = string.Empty, value = ((IValueWrapper)value).HasValue ? value.Value : string.Empty });
                    }
                    this._frmmainformFdsFsEmpTblTable1Trrow4Tdcell1NameSpnspan1Name.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
            }
        }

        /// <summary>
        /// The InitializemainformFsEmpTable1row4cell2NameElement.
        /// </summary>
        public virtual void InitializemainformFsEmpTable1row4cell2NameElement()
        {
            if (this._frmmainformFdsFsEmpTblTable1Trrow4Tdcell2Name == null)
            {
                // As in the password row, the field cell spans two columns and holds one input
                // child, here the role select.
                this._frmmainformFdsFsEmpTblTable1Trrow4Tdcell2Name = new MVCViewTableCell(null) { Controller = this, Id = "frmmainform_fdsFsEmp_tblTable1_trrow4_tdcell2Name", CssClass = "Field", ParentElement = this._frmmainformFdsFsEmpTblTable1Trrow4, ColumnSpan = new IntValueWrapper(2) };
                this._frmmainformFdsFsEmpTblTable1Trrow4Tdcell2Name.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializemainformFsEmpTable1row4cell2Nametext1Element();
                this._frmmainformFdsFsEmpTblTable1Trrow4Tdcell2Name.ChildElements.Add(this._frmmainformFdsFsEmpTblTable1Trrow4Tdcell2NameSeltext1);
                this._frmmainformFdsFsEmpTblTable1Trrow4Tdcell2Name.ColumnSpan = new IntValueWrapper(2);
            }
        }

        /// <summary>
        /// The InitializemainformFsEmpTable1row4cell2Nametext1Element.
        /// </summary>
        public virtual void InitializemainformFsEmpTable1row4cell2Nametext1Element()
        {
            if (this._frmmainformFdsFsEmpTblTable1Trrow4Tdcell2NameSeltext1 == null)
            {
                var emptyText = new StringValueWrapper("");
                // Options come from Model.RolesList: each role becomes an option with RoleType as
                // text and Id as value. An option is selected only when the current employee's
                // CurrentRoleId has a value equal to that role's Id, so with CurrentRoleId 3 and
                // roles with Ids 1 and 3, only the second option is selected. The MS drop-down
                // script is not loaded, and the orientation is left at its default.
                this._frmmainformFdsFsEmpTblTable1Trrow4Tdcell2NameSeltext1 = new MVCViewSelect("AlraBex.Vortaltests.EmployeeCreate.frmmainform_fdsFsEmp_tblTable1_trrow4_tdcell2Name_seltext1") { Controller = this, Id = "frmmainform_fdsFsEmp_tblTable1_trrow4_tdcell2Name_seltext1", Name = "frmmainform_fdsFsEmp_tblTable1_trrow4_tdcell2Name_seltext1", ValueNode = () => this.Model.CurrentEmployee.Value.CurrentRoleId, IsEnabled = Equals(this.Model.CurrentPerspective, Models.EmployeeCreatePerspectiveEnum.Update), ParentElement = this._frmmainformFdsFsEmpTblTable1Trrow4Tdcell2Name, HelpText = emptyText, Title = emptyText, LoadMSDropdownScript = false, DropDownOrientation = default(MVCViewEnumDropDownOrientation), ItemCreator = new MVCViewOptionValueNodeCollectionCreator<AlraBex.Mvc.Vortaltests.Models.RoleModelValueNode, AlraBex.Mvc.Vortaltests.Models.RoleModel>(this.Model.RolesList, new MVCViewOptionValueNodeCreator<AlraBex.Mvc.Vortaltests.Models.RoleModelValueNode, AlraBex.Mvc.Vortaltests.Models.RoleModel>(item => new MVCViewOption(null) { Text = item.Value.RoleType, Value = item.Value.Id, Selected = this.Model.CurrentEmployee.Value.CurrentRoleId.HasValue && this.Model.CurrentEmployee.Value.CurrentRoleId.Value.Equals(item.Value.Id.Value) })) };
                // Unlike the password guard, this guard also requires CurrentEmployee.HasValue
                // before it reads the role id, so no node identifier is assigned when there is no
                // current employee.
                if (this.Model.CurrentEmployee.HasValue && !ReferenceEquals(this.Model.CurrentEmployee.Value.CurrentRoleId, null) && this.Model.CurrentEmployee.Value.CurrentRoleId.IsEnabled)
                {
                    var nodeIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(this.Model.CurrentEmployee.Value.CurrentRoleId);
                    nodeIdentifier.Name = "frmmainform_fdsFsEmp_tblTable1_trrow4_tdcell2Name_seltext1";
                    this.Model.CurrentEmployee.Value.CurrentRoleId.NodeId = nodeIdentifier;
                }
            }
        }
    }
}
