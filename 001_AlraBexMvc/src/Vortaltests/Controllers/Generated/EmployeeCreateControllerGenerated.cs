/*
 * Builds a server-side tree of view elements for an employee creation screen and publishes its
 * root to the view through ViewData. The tree is a form holding a user info field set with a title
 * span, an employee field set with a five-row table of labels, inputs and a save button, and a
 * task field set. Each Initialize method creates its element only while the backing field is still
 * null, sets the owning controller and parent, then calls the initializer of each child and adds
 * that child to its own collection in a fixed order. A call to InitializemainformElement therefore
 * builds the whole tree once, and later calls reuse the fields. The property overrides supply
 * fixed release, area, controller, view and screen names.
 */
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcBase;
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using AlraBex.Mvc.Vortaltests.Models;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.Exceptions;

namespace AlraBex.Mvc.Vortaltests.Controllers.Generated
{
  public abstract partial class EmployeeCreateControllerGenerated : AlraBexControllerBase<EmployeeCreateModel>
  {
    /// <summary>
    /// Area, controller and view names are held as constants, but only AREA_NAME is read in this
    /// class; the ControllerName and ViewName getters return their own equal literals.
    /// </summary>
    private const string AREA_NAME = "Vortaltests";
    
    private const string CONTROLLER_NAME = "EmployeeCreate";
    
    private const string VIEW_NAME = "EmployeeCreate";
    
    public override string ReleaseName
    {
        get
        {
            return "AlraBex";
        }
    }

    public override string AreaName
    {
        get
        {
            return AREA_NAME;
        }
    }
    
    public override string ControllerName
    {
        get
        {
            return "EmployeeCreate";
        }
    }
    
    public override string ViewName
    {
        get
        {
            return "EmployeeCreate";
        }
    }
    /// <summary>
    /// The screen code is the prefix of every element code below, so
    /// "AlraBex.Vortaltests.EmployeeCreate" plus "." and an element Id gives that element's code.
    /// </summary>
    public override string ScreenCode
    {
        get
        {
            return "AlraBex.Vortaltests.EmployeeCreate";
        }
    }
    
    #region Perspectives
    
    /// <summary>
    /// Starts as null, and nothing in this class assigns it.
    /// </summary>
    private EmployeeCreatePerspectiveEnum? _currentPerspective = null;

    #endregion
    

    #region Init Actions
    
    /// <summary>
    /// Starts as null, and nothing in this class assigns it.
    /// </summary>
    private EmployeeCreateInitActionEnum? _currentInitAction = null;
    #endregion
    

    
    #region MVCView Elements
    
    /// <summary>
    /// Each field holds one node of the view tree and its name follows the path from the form down.
    /// It stays null until its initializer runs, and the null checks in the initializers rely on
    /// that.
    /// </summary>
    protected MVCViewForm _frmmainform = null;
    protected MVCViewFieldSet _frmmainformFdsFsUserInfo = null;
    protected MVCViewSpan _frmmainformFdsFsUserInfoSpntitle = null;
    protected MVCViewFieldSet _frmmainformFdsFsEmp = null;
    protected MVCViewTable _frmmainformFdsFsEmpTblTable1 = null;
    protected MVCViewTableRow _frmmainformFdsFsEmpTblTable1Trrow1 = null;
    protected MVCViewTableCell _frmmainformFdsFsEmpTblTable1Trrow1Tdcell1Name = null;
    protected MVCViewSpan _frmmainformFdsFsEmpTblTable1Trrow1Tdcell1NameSpnspan1Name = null;
    protected MVCViewTableCell _frmmainformFdsFsEmpTblTable1Trrow1Tdcell2Name = null;
    protected MVCViewTextBox _frmmainformFdsFsEmpTblTable1Trrow1Tdcell2NameTxttext1 = null;
    protected MVCViewTableRow _frmmainformFdsFsEmpTblTable1Trrow2 = null;
    protected MVCViewTableCell _frmmainformFdsFsEmpTblTable1Trrow2Tdcell1Name = null;
    protected MVCViewSpan _frmmainformFdsFsEmpTblTable1Trrow2Tdcell1NameSpnspan1Name = null;
    protected MVCViewTableCell _frmmainformFdsFsEmpTblTable1Trrow2Tdcell2Name = null;
    protected MVCViewTextBox _frmmainformFdsFsEmpTblTable1Trrow2Tdcell2NameTxttext1 = null;
    protected MVCViewTableRow _frmmainformFdsFsEmpTblTable1Trrow3 = null;
    protected MVCViewTableCell _frmmainformFdsFsEmpTblTable1Trrow3Tdcell1Name = null;
    protected MVCViewSpan _frmmainformFdsFsEmpTblTable1Trrow3Tdcell1NameSpnspan1Name = null;
    protected MVCViewTableCell _frmmainformFdsFsEmpTblTable1Trrow3Tdcell2Name = null;
    protected MVCViewPassword _frmmainformFdsFsEmpTblTable1Trrow3Tdcell2NamePwdtext1 = null;
    protected MVCViewTableRow _frmmainformFdsFsEmpTblTable1Trrow4 = null;
    protected MVCViewTableCell _frmmainformFdsFsEmpTblTable1Trrow4Tdcell1Name = null;
    protected MVCViewSpan _frmmainformFdsFsEmpTblTable1Trrow4Tdcell1NameSpnspan1Name = null;
    protected MVCViewTableCell _frmmainformFdsFsEmpTblTable1Trrow4Tdcell2Name = null;
    protected MVCViewSelect _frmmainformFdsFsEmpTblTable1Trrow4Tdcell2NameSeltext1 = null;
    protected MVCViewTableRow _frmmainformFdsFsEmpTblTable1Trrow5 = null;
    protected MVCViewTableCell _frmmainformFdsFsEmpTblTable1Trrow5Tdcell1Name = null;
    protected MVCViewButton _frmmainformFdsFsEmpTblTable1Trrow5Tdcell1NameBtnbtnSave = null;
    protected MVCViewFieldSet _frmmainformFdsFsTasks = null;
    protected MVCViewButton _frmmainformFdsFsTasksBtnAddTask = null;
    protected MVCViewFieldSet _frmmainformFdsFsTasksFdsFsCurrentTask = null;
    protected MVCViewTextBox _frmmainformFdsFsTasksFdsFsCurrentTaskTxtTaskName = null;
    protected MVCViewSelect _frmmainformFdsFsTasksFdsFsCurrentTaskSelcategoryTask = null;
    protected MVCViewButton _frmmainformFdsFsTasksFdsFsCurrentTaskBtnbtnSave = null;
    protected MVCViewFieldSet _frmmainformFdsFsTasksFdsFsAllTasks = null;
    protected MVCViewGrid _frmmainformFdsFsTasksFdsFsAllTasksGrdGridTasks = null;
    #endregion
    

    #region Link Parameters

    /// <summary>
    /// Exposes the private _removeTaskTaskId field. Null means no task id has been set.
    /// </summary>
    public long? RemoveTaskTaskId { get { return _removeTaskTaskId; } set { _removeTaskTaskId = value; } }

    #endregion
    
    
    #region Breadcrumbs

    /// <summary>
    /// Created on the first call to BreadCrumbAvailabledScreenCodes, not when the controller is
    /// constructed.
    /// </summary>
    private List<string> availableScreenCodes = null;

    /// <summary>
    /// Lazily creates an empty list and returns that same instance on every later call, so entries
    /// a caller adds are visible to all following callers.
    /// </summary>
    public override List<string> BreadCrumbAvailabledScreenCodes()
    {
        if (availableScreenCodes == null) {
            availableScreenCodes = new List<string>();
        }
        return availableScreenCodes;
    }

    #endregion
    

    #region MVCView Elements init

    public virtual void InitializemainformElement()
    {
        // We need to verify if the element is already initialized because the initialization order is not important.
        // There are cases where the element is first getted and then initialized.
        if(_frmmainform == null)
        {
            // The form is the root, so it gets no ParentElement. It must be assigned before the
            // child initializers run, because each child copies _frmmainform into its
            // ParentElement when the child is constructed.
            _frmmainform = new MVCViewForm()
            {
                Controller = this,
                Id = "frmmainform",
                CssClass = "FormContainer",
            };
        
            // Children are added in the order user info, employee, tasks, which fixes their order
            // in the collection. If a child was initialized earlier, its initializer skips
            // creation and the existing instance is still added here.
            _frmmainform.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            InitializemainformFsUserInfoElement();
            _frmmainform.ChildElements.Add(_frmmainformFdsFsUserInfo);
            InitializemainformFsEmpElement();
            _frmmainform.ChildElements.Add(_frmmainformFdsFsEmp);
            InitializemainformFsTasksElement();
            _frmmainform.ChildElements.Add(_frmmainformFdsFsTasks);

            // ViewData is written only on the first build, inside the null check. Later calls
            // leave the stored entry as it is.
            ViewData["frmmainform"] = _frmmainform;
        }

        #region Override _frmmainform Content Code

        #endregion
        

    }
    public virtual void InitializemainformFsUserInfoElement()
    {
        // We need to verify if the element is already initialized because the initialization order is not important.
        // There are cases where the element is first getted and then initialized.
        if(_frmmainformFdsFsUserInfo == null)
        {
            // One wrapper instance is shared by HelpText, Title and Legend, so all three refer to
            // the same object.
            StringValueWrapper titleWrapper = new StringValueWrapper("TITLE");
            // The constructor argument is the screen code joined to the Id:
            // "AlraBex.Vortaltests.EmployeeCreate" + "." + "frmmainform_fdsFsUserInfo".
            // SentenceCode extends that same string with ".ScreenElementHelpText".
            _frmmainformFdsFsUserInfo = new MVCViewFieldSet("AlraBex.Vortaltests.EmployeeCreate.frmmainform_fdsFsUserInfo")
            {
                Controller = this,
                Id = "frmmainform_fdsFsUserInfo",
                ParentElement = _frmmainform,
                HelpText = titleWrapper,
                Title = titleWrapper,
                Legend = titleWrapper,
				SentenceCode = "AlraBex.Vortaltests.EmployeeCreate.frmmainform_fdsFsUserInfo.ScreenElementHelpText",
            };
        
            _frmmainformFdsFsUserInfo.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            // The span is created after _frmmainformFdsFsUserInfo is assigned, so the span's
            // ParentElement points at this field set and not at null.
            InitializemainformFsUserInfotitleElement();
            _frmmainformFdsFsUserInfo.ChildElements.Add(_frmmainformFdsFsUserInfoSpntitle);
        }


        #region Override _frmmainformFdsFsUserInfo Content Code

        #endregion
        
    }
    public virtual void InitializemainformFsUserInfotitleElement()
    {
        // We need to verify if the element is already initialized because the initialization order is not important.
        // There are cases where the element is first getted and then initialized.
        if(_frmmainformFdsFsUserInfoSpntitle == null)
        {
            // HelpText and Title come from the perspective placeholder helpers, keyed by the
            // placeholder name "Title", and are not fixed wrappers.
            _frmmainformFdsFsUserInfoSpntitle = new MVCViewSpan()
            {
                Controller = this,
                Id = "frmmainform_fdsFsUserInfo_spntitle",
                ParentElement = _frmmainformFdsFsUserInfo,
                HelpText = InitializePerspectivePlaceholderHelpText("Title"),
                Title = InitializePerspectivePlaceholderToolTip("Title"),
            };
            // Text is assigned after the object initializer because the helper receives the span
            // itself, and the span has to exist before it can be passed in.
            _frmmainformFdsFsUserInfoSpntitle.Text = InitializePerspectivePlaceholderValue("Title", _frmmainformFdsFsUserInfoSpntitle);
            #region Override _frmmainformFdsFsUserInfoSpntitle Content Code

            #endregion
            
            InitializePerspectivePlaceholderValue("Title", _frmmainformFdsFsUserInfoSpntitle);
        }
        
    }
    public virtual void InitializemainformFsEmpElement()
    {
        // We need to verify if the element is already initialized because the initialization order is not important.
        // There are cases where the element is first getted and then initialized.
        if(_frmmainformFdsFsEmp == null)
        {
            // This field set, unlike the user info one, is built without a code, HelpText, Title
            // or Legend.
            _frmmainformFdsFsEmp = new MVCViewFieldSet()
            {
                Controller = this,
                Id = "frmmainform_fdsFsEmp",
                ParentElement = _frmmainform,
            };
        
            _frmmainformFdsFsEmp.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            InitializemainformFsEmpTable1Element();
            _frmmainformFdsFsEmp.ChildElements.Add(_frmmainformFdsFsEmpTblTable1);
        }


        #region Override _frmmainformFdsFsEmp Content Code

        #endregion
        
    }
    public virtual void InitializemainformFsEmpTable1Element()
    {
        // We need to verify if the element is already initialized because the initialization order is not important.
        // There are cases where the element is first getted and then initialized.
        if(_frmmainformFdsFsEmpTblTable1 == null)
        {
            // Ids are built by appending the child's prefixed name to the parent Id with an
            // underscore: "frmmainform" → "frmmainform_fdsFsEmp" →
            // "frmmainform_fdsFsEmp_tblTable1".
            _frmmainformFdsFsEmpTblTable1 = new MVCViewTable()
            {
                Controller = this,
                Id = "frmmainform_fdsFsEmp_tblTable1",
                CssClass = "Form",
                ParentElement = _frmmainformFdsFsEmp,
            };
        
            // The five rows are initialized and added in numeric order, and that order becomes the
            // row order of the table.
            _frmmainformFdsFsEmpTblTable1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            InitializemainformFsEmpTable1row1Element();
            _frmmainformFdsFsEmpTblTable1.ChildElements.Add(_frmmainformFdsFsEmpTblTable1Trrow1);
            InitializemainformFsEmpTable1row2Element();
            _frmmainformFdsFsEmpTblTable1.ChildElements.Add(_frmmainformFdsFsEmpTblTable1Trrow2);
            InitializemainformFsEmpTable1row3Element();
            _frmmainformFdsFsEmpTblTable1.ChildElements.Add(_frmmainformFdsFsEmpTblTable1Trrow3);
            InitializemainformFsEmpTable1row4Element();
            _frmmainformFdsFsEmpTblTable1.ChildElements.Add(_frmmainformFdsFsEmpTblTable1Trrow4);
            InitializemainformFsEmpTable1row5Element();
            _frmmainformFdsFsEmpTblTable1.ChildElements.Add(_frmmainformFdsFsEmpTblTable1Trrow5);
        }


        #region Override _frmmainformFdsFsEmpTblTable1 Content Code

        #endregion
        
    }
    public virtual void InitializemainformFsEmpTable1row1Element()
    {
        // We need to verify if the element is already initialized because the initialization order is not important.
        // There are cases where the element is first getted and then initialized.
        if(_frmmainformFdsFsEmpTblTable1Trrow1 == null)
        {
            
            _frmmainformFdsFsEmpTblTable1Trrow1 = new MVCViewTableRow()
            {
                Controller = this,
                Id = "frmmainform_fdsFsEmp_tblTable1_trrow1",
                ParentElement = _frmmainformFdsFsEmpTblTable1,
            };
            // Rows keep their cells in a dedicated Cells collection rather than in ChildElements,
            // so cells are added to that collection.
            _frmmainformFdsFsEmpTblTable1Trrow1.Cells = new MVCViewTableCellCollection();
        
        
            // Cell 1 is added before cell 2, which places the label cell ahead of the input cell
            // in the row.
            InitializemainformFsEmpTable1row1cell1NameElement();
            _frmmainformFdsFsEmpTblTable1Trrow1.Cells.Add(_frmmainformFdsFsEmpTblTable1Trrow1Tdcell1Name);
            InitializemainformFsEmpTable1row1cell2NameElement();
            _frmmainformFdsFsEmpTblTable1Trrow1.Cells.Add(_frmmainformFdsFsEmpTblTable1Trrow1Tdcell2Name);
        }


        #region Override _frmmainformFdsFsEmpTblTable1Trrow1 Content Code

        #endregion
        
    }
    public virtual void InitializemainformFsEmpTable1row1cell1NameElement()
    {
        // We need to verify if the element is already initialized because the initialization order is not important.
        // There are cases where the element is first getted and then initialized.
        if(_frmmainformFdsFsEmpTblTable1Trrow1Tdcell1Name == null)
        {
            // The "Label" CSS class marks this as the caption cell of row 1. Its span child is
            // created next.
            _frmmainformFdsFsEmpTblTable1Trrow1Tdcell1Name = new MVCViewTableCell()
            {
                Controller = this,
                Id = "frmmainform_fdsFsEmp_tblTable1_trrow1_tdcell1Name",
                CssClass = "Label",
                ParentElement = _frmmainformFdsFsEmpTblTable1Trrow1,
            };
        
            _frmmainformFdsFsEmpTblTable1Trrow1Tdcell1Name.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            InitializemainformFsEmpTable1row1cell1Namespan1NameElement();
            _frmmainformFdsFsEmpTblTable1Trrow1Tdcell1Name.ChildElements.Add(_frmmainformFdsFsEmpTblTable1Trrow1Tdcell1NameSpnspan1Name);
        }


        #region Override _frmmainformFdsFsEmpTblTable1Trrow1Tdcell1Name Content Code

        #endregion
        
    }
    public virtual void InitializemainformFsEmpTable1row1cell1Namespan1NameElement()
    {
        // We need to verify if the element is already initialized because the initialization order is not important.
        // There are cases where the element is first getted and then initialized.
        if(_frmmainformFdsFsEmpTblTable1Trrow1Tdcell1NameSpnspan1Name == null)
        {
            // As in the user info field set, a single wrapper instance is shared by the span's
            // HelpText, Title and Text.
            StringValueWrapper nameWrapper = new StringValueWrapper("Name");
            _frmmainformFdsFsEmpTblTable1Trrow1Tdcell1NameSpnspan1Name = new MVCViewSpan("AlraBex.Vortaltests.EmployeeCreate.frmmainform_fdsFsEmp_tblTable1_trrow1_tdcell1Name_spnspan1Name")
            {
                Controller = this,
                Id = "frmmainform_fdsFsEmp_tblTable1_trrow1_tdcell1Name_spnspan1Name",
                ParentElement = _frmmainformFdsFsEmpTblTable1Trrow1Tdcell1Name,
                HelpText = nameWrapper,
                Title = nameWrapper,
                Text = nameWrapper,
            };
            #region Override _frmmainformFdsFsEmpTblTable1Trrow1Tdcell1NameSpnspan1Name Content Code
            // This block only does anything when Text holds a StringFormatValueWrapper. Otherwise
            // the span gets no data-sentencevalues attribute.
            if (_frmmainformFdsFsEmpTblTable1Trrow1Tdcell1NameSpnspan1Name.Text is StringFormatValueWrapper)
            {
                List<object> attributeValues = new List<object>();
                var stringFormatValue = _frmmainformFdsFsEmpTblTable1Trrow1Tdcell1NameSpnspan1Name.Text as StringFormatValueWrapper;
                // Each format value becomes one entry with an empty key k. A value whose HasValue
                // is false becomes an empty string, so two values, "A" and one without a value,
                // give two entries with v equal to "A" and "".
                foreach (var value in stringFormatValue.Values)
                {
                    attributeValues.Add(new { k = string.Empty, v = value.HasValue ? value.Value : string.Empty }); 
                }
                // The list of entries is serialized by JsonHelper into an HTML attribute string
                // and stored under "data-sentencevalues" on the span.
                _frmmainformFdsFsEmpTblTable1Trrow1Tdcell1NameSpnspan1Name.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(attributeValues);
            }
            #endregion

        }
        
    }
    #endregion
    
    #region Fields

    /// <summary>
    /// Holds a nullable id. Nothing in this class reads or writes it.
    /// </summary>
    private Nullable<long> _viewId;

    /// <summary>
    /// Holds a nullable id. Nothing in this class reads or writes it.
    /// </summary>
    private Nullable<long> _updateId;

    /// <summary>
    /// Backing store for RemoveTaskTaskId. It is read and written only through that property.
    /// </summary>
    private Nullable<long> _removeTaskTaskId;

    #endregion

  }
}
