#pragma warning disable 649
using System;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Helpers;
using AlraBex.Mvc.Vortaltests.Models;
using AlraBex.Mvc.Vortaltests.Controllers;

namespace AlraBex.Mvc.Vortaltests.Controllers.Generated
{
	public abstract partial class EmployeeCreateControllerGenerated : AlraBexControllerBase<EmployeeCreateModel>	
	{
		#region View Elements Initializations

		/// <summary>
		/// Builds the field cell of the first row, spanning two columns, with the Name text box
		/// inside it. ParentElement reads the row field as it is at this moment, so the row should
		/// be created first; otherwise the cell's parent is null.
		/// </summary>
		public virtual void InitializemainformFsEmpTable1row1cell2NameElement()
		{        
			if (_frmmainformFdsFsEmpTblTable1Trrow1Tdcell2Name == null)
			{
				_frmmainformFdsFsEmpTblTable1Trrow1Tdcell2Name = new MVCViewTableCell()
				{
					Controller = this, 
Id = "frmmainform_fdsFsEmp_tblTable1_trrow1_tdcell2Name",

        CssClass = "Field",

					ParentElement = _frmmainformFdsFsEmpTblTable1Trrow1,

ColumnSpan = new IntValueWrapper(2),

				};

				// The collection must exist before the Add below. The Add relies on the
				// initializer call in between having set the text box field.
				_frmmainformFdsFsEmpTblTable1Trrow1Tdcell2Name.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				 
				InitializemainformFsEmpTable1row1cell2Nametext1Element();
				
				_frmmainformFdsFsEmpTblTable1Trrow1Tdcell2Name.ChildElements.Add(_frmmainformFdsFsEmpTblTable1Trrow1Tdcell2NameTxttext1);
				
				_frmmainformFdsFsEmpTblTable1Trrow1Tdcell2Name.ColumnSpan = new IntValueWrapper(2);
            }
        }

		/// <summary>
		/// Builds the Name text box, limited to 30 characters. It is enabled only when the form is
		/// in the Update perspective.
		/// </summary>
		public virtual void InitializemainformFsEmpTable1row1cell2Nametext1Element()
            {
			if (_frmmainformFdsFsEmpTblTable1Trrow1Tdcell2NameTxttext1 == null)
			{
				// One empty wrapper instance is shared by HelpText and Title.
				StringValueWrapper vwHelpText = new StringValueWrapper("");
				
				_frmmainformFdsFsEmpTblTable1Trrow1Tdcell2NameTxttext1 = new MVCViewTextBox("AlraBex.Vortaltests.EmployeeCreate.frmmainform_fdsFsEmp_tblTable1_trrow1_tdcell2Name_txttext1")
				{
					Controller = this, Id = "frmmainform_fdsFsEmp_tblTable1_trrow1_tdcell2Name_txttext1",

Name = "frmmainform_fdsFsEmp_tblTable1_trrow1_tdcell2Name_txttext1",

ValueNode=  delegate() 
				{  return ((ValueNodeBase<EmpModel, INode>)Model.CurrentEmployee).Value.Name; },

IsEnabled = object.Equals(Model.CurrentPerspective, EmployeeCreatePerspectiveEnum.Update),

					ParentElement = _frmmainformFdsFsEmpTblTable1Trrow1Tdcell2Name,

HelpText = vwHelpText, 
Title = vwHelpText,

Value = ((ValueNodeBase<EmpModel, INode>)Model.CurrentEmployee).Value.Name,
				MaxLength = 30,

				};

				

				// The node is tagged only when the employee has a value, its Name node is not null
				// and that node is enabled. Because && short-circuits, IsEnabled is never read on
				// a null node.
				if ((Model.CurrentEmployee.HasValue && ((ValueNodeBase<EmpModel, INode>)Model.CurrentEmployee).Value.Name != null)
					&& ( ((ValueNodeBase<EmpModel, INode>)Model.CurrentEmployee).Value.Name).IsEnabled) 
					{
					MVCViewElementNodeIdentifier identifier = 
						 	new MVCViewElementNodeIdentifier(((ValueNodeBase<EmpModel, INode>)Model.CurrentEmployee).Value.Name) ;

					// The identifier carries the same string as the text box's Id and Name, which
					// ties the model node to this input element.
					identifier.Name = "frmmainform_fdsFsEmp_tblTable1_trrow1_tdcell2Name_txttext1";

					((ValueNodeBase<EmpModel, INode>)Model.CurrentEmployee).Value.Name.NodeId = identifier;

					}
				}
			}

		/// <summary>
		/// Builds the second row. Each cell is created by its own initializer just before it is
		/// added, and the label cell goes in first, then the field cell.
		/// </summary>
		public virtual void InitializemainformFsEmpTable1row2Element()
		{        
			if (_frmmainformFdsFsEmpTblTable1Trrow2 == null)
			{
				_frmmainformFdsFsEmpTblTable1Trrow2 = new MVCViewTableRow()
				{
					Controller = this, 
Id = "frmmainform_fdsFsEmp_tblTable1_trrow2",

					ParentElement = _frmmainformFdsFsEmpTblTable1,

				};

				// A fresh cell collection is created only together with a new row, so a repeated
				// call never adds the cells twice.
				_frmmainformFdsFsEmpTblTable1Trrow2.Cells = new MVCViewTableCellCollection();
  				
				InitializemainformFsEmpTable1row2cell1NameElement();
				_frmmainformFdsFsEmpTblTable1Trrow2.Cells.Add(_frmmainformFdsFsEmpTblTable1Trrow2Tdcell1Name);
				
				InitializemainformFsEmpTable1row2cell2NameElement();
				_frmmainformFdsFsEmpTblTable1Trrow2.Cells.Add(_frmmainformFdsFsEmpTblTable1Trrow2Tdcell2Name);
				}
			}

		/// <summary>
		/// Builds the label cell of the second row, styled "Label", holding a single span.
		/// </summary>
		public virtual void InitializemainformFsEmpTable1row2cell1NameElement()
		{        
			if (_frmmainformFdsFsEmpTblTable1Trrow2Tdcell1Name == null)
			{
				_frmmainformFdsFsEmpTblTable1Trrow2Tdcell1Name = new MVCViewTableCell()
				{
					Controller = this, 
Id = "frmmainform_fdsFsEmp_tblTable1_trrow2_tdcell1Name",

        CssClass = "Label",

					ParentElement = _frmmainformFdsFsEmpTblTable1Trrow2,

				};

				_frmmainformFdsFsEmpTblTable1Trrow2Tdcell1Name.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				 
				InitializemainformFsEmpTable1row2cell1Namespan1NameElement();
				
				_frmmainformFdsFsEmpTblTable1Trrow2Tdcell1Name.ChildElements.Add(_frmmainformFdsFsEmpTblTable1Trrow2Tdcell1NameSpnspan1Name);
				}
			}

		/// <summary>
		/// Builds the label span. One wrapper holding "UserName" is shared as HelpText, Title and
		/// Text, so all three show the same string.
		/// </summary>
		public virtual void InitializemainformFsEmpTable1row2cell1Namespan1NameElement()
		{        
			if (_frmmainformFdsFsEmpTblTable1Trrow2Tdcell1NameSpnspan1Name == null)
			{
				StringValueWrapper vwHelpText = new StringValueWrapper("UserName");
				
				_frmmainformFdsFsEmpTblTable1Trrow2Tdcell1NameSpnspan1Name = new MVCViewSpan("AlraBex.Vortaltests.EmployeeCreate.frmmainform_fdsFsEmp_tblTable1_trrow2_tdcell1Name_spnspan1Name")
				{
					Controller = this, Id = "frmmainform_fdsFsEmp_tblTable1_trrow2_tdcell1Name_spnspan1Name",

ParentElement=  _frmmainformFdsFsEmpTblTable1Trrow2Tdcell1Name, 

HelpText = vwHelpText, 
Title = vwHelpText,

Text = vwHelpText,
				};

				

				// This block runs only when the span's Text is a StringFormatValueWrapper. Each of
				// that wrapper's values then becomes an entry with an empty key and its value, or
				// an empty string when that value wrapper has none. For example, values "A" and an
				// unset wrapper give two entries, with values "A" and "".
				if(_frmmainformFdsFsEmpTblTable1Trrow2Tdcell1NameSpnspan1Name.Text is StringFormatValueWrapper)
				{
					System.Collections.Generic.List<object> jsElementStringValues = new System.Collections.Generic.List<object>();
					StringFormatValueWrapper stringFormatValue = _frmmainformFdsFsEmpTblTable1Trrow2Tdcell1NameSpnspan1Name.Text as StringFormatValueWrapper;
					foreach (IValueWrapper<string> str in stringFormatValue.Values)
					{
						jsElementStringValues.Add(new
						{
							key = string.Empty,
							value = str.HasValue ? str.Value : string.Empty
						});
					}
					
					// JsonHelper serializes the entry list for use in an HTML attribute, and the
					// result is stored on the span as data-sentencevalues.
					_frmmainformFdsFsEmpTblTable1Trrow2Tdcell1NameSpnspan1Name.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(jsElementStringValues);
				}
				
				}

			}

		/// <summary>
		/// Builds the field cell of the second row, spanning two columns, with the UserName text
		/// box inside it. The row should already exist, since ParentElement reads the row field
		/// directly.
		/// </summary>
		public virtual void InitializemainformFsEmpTable1row2cell2NameElement()
		{        
			if (_frmmainformFdsFsEmpTblTable1Trrow2Tdcell2Name == null)
			{
				_frmmainformFdsFsEmpTblTable1Trrow2Tdcell2Name = new MVCViewTableCell()
				{
					Controller = this, 
Id = "frmmainform_fdsFsEmp_tblTable1_trrow2_tdcell2Name",

        CssClass = "Field",

					ParentElement = _frmmainformFdsFsEmpTblTable1Trrow2,

ColumnSpan = new IntValueWrapper(2),

				};

				_frmmainformFdsFsEmpTblTable1Trrow2Tdcell2Name.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				 
				InitializemainformFsEmpTable1row2cell2Nametext1Element();
				
				_frmmainformFdsFsEmpTblTable1Trrow2Tdcell2Name.ChildElements.Add(_frmmainformFdsFsEmpTblTable1Trrow2Tdcell2NameTxttext1);
				
				_frmmainformFdsFsEmpTblTable1Trrow2Tdcell2Name.ColumnSpan = new IntValueWrapper(2);
            }
        }

		/// <summary>
		/// Builds the UserName text box, limited to 50 characters. Like the Name box, it is enabled
		/// only in the Update perspective, and its ValueNode delegate re-reads the current employee
		/// on every call.
		/// </summary>
		public virtual void InitializemainformFsEmpTable1row2cell2Nametext1Element()
            {
			if (_frmmainformFdsFsEmpTblTable1Trrow2Tdcell2NameTxttext1 == null)
			{
				StringValueWrapper vwHelpText = new StringValueWrapper("");
				
				_frmmainformFdsFsEmpTblTable1Trrow2Tdcell2NameTxttext1 = new MVCViewTextBox("AlraBex.Vortaltests.EmployeeCreate.frmmainform_fdsFsEmp_tblTable1_trrow2_tdcell2Name_txttext1")
				{
					Controller = this, Id = "frmmainform_fdsFsEmp_tblTable1_trrow2_tdcell2Name_txttext1",

Name = "frmmainform_fdsFsEmp_tblTable1_trrow2_tdcell2Name_txttext1",

ValueNode=  delegate() 
				{  return ((ValueNodeBase<EmpModel, INode>)Model.CurrentEmployee).Value.UserName; },

IsEnabled = object.Equals(Model.CurrentPerspective, EmployeeCreatePerspectiveEnum.Update),

					ParentElement = _frmmainformFdsFsEmpTblTable1Trrow2Tdcell2Name,

HelpText = vwHelpText, 
Title = vwHelpText,

Value = ((ValueNodeBase<EmpModel, INode>)Model.CurrentEmployee).Value.UserName,
				MaxLength = 50,

				};

				

				// This uses the same guard as the Name box: the employee must have a value and the
				// UserName node must be non-null and enabled before IsEnabled or NodeId is
				// touched.
				if ((Model.CurrentEmployee.HasValue && ((ValueNodeBase<EmpModel, INode>)Model.CurrentEmployee).Value.UserName != null)
					&& ( ((ValueNodeBase<EmpModel, INode>)Model.CurrentEmployee).Value.UserName).IsEnabled) 
					{
					MVCViewElementNodeIdentifier identifier = 
						 	new MVCViewElementNodeIdentifier(((ValueNodeBase<EmpModel, INode>)Model.CurrentEmployee).Value.UserName) ;

					// The identifier name repeats the text box's Id, so the model's UserName node
					// points back to this input.
					identifier.Name = "frmmainform_fdsFsEmp_tblTable1_trrow2_tdcell2Name_txttext1";

					((ValueNodeBase<EmpModel, INode>)Model.CurrentEmployee).Value.UserName.NodeId = identifier;

					}
				}
			}

		/// <summary>
		/// Builds the third row under the same table. Its label cell is added before its field
		/// cell, each right after its initializer runs.
		/// </summary>
		public virtual void InitializemainformFsEmpTable1row3Element()
		{        
			if (_frmmainformFdsFsEmpTblTable1Trrow3 == null)
			{
				_frmmainformFdsFsEmpTblTable1Trrow3 = new MVCViewTableRow()
				{
					Controller = this, 
Id = "frmmainform_fdsFsEmp_tblTable1_trrow3",

					ParentElement = _frmmainformFdsFsEmpTblTable1,

				};

				_frmmainformFdsFsEmpTblTable1Trrow3.Cells = new MVCViewTableCellCollection();
  				
				InitializemainformFsEmpTable1row3cell1NameElement();
				_frmmainformFdsFsEmpTblTable1Trrow3.Cells.Add(_frmmainformFdsFsEmpTblTable1Trrow3Tdcell1Name);
				
				InitializemainformFsEmpTable1row3cell2NameElement();
				_frmmainformFdsFsEmpTblTable1Trrow3.Cells.Add(_frmmainformFdsFsEmpTblTable1Trrow3Tdcell2Name);
				}
			}

		/// <summary>
		/// Builds the label cell of the third row, styled "Label". Its span comes from the matching
		/// span initializer and is added as the cell's only child.
		/// </summary>
		public virtual void InitializemainformFsEmpTable1row3cell1NameElement()
		{        
			if (_frmmainformFdsFsEmpTblTable1Trrow3Tdcell1Name == null)
			{
				_frmmainformFdsFsEmpTblTable1Trrow3Tdcell1Name = new MVCViewTableCell()
				{
					Controller = this, 
Id = "frmmainform_fdsFsEmp_tblTable1_trrow3_tdcell1Name",

        CssClass = "Label",

					ParentElement = _frmmainformFdsFsEmpTblTable1Trrow3,

				};

				_frmmainformFdsFsEmpTblTable1Trrow3Tdcell1Name.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				 
				InitializemainformFsEmpTable1row3cell1Namespan1NameElement();
				
				_frmmainformFdsFsEmpTblTable1Trrow3Tdcell1Name.ChildElements.Add(_frmmainformFdsFsEmpTblTable1Trrow3Tdcell1NameSpnspan1Name);
				}
			}
		#endregion View Elements Initializations
	}
}
