namespace AlraBex.Mvc.Test.Controllers.Generated
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Text;
    using System.Web;
    using System.Web.Mvc;
    using System.Web.Mvc.Html;
    using System.Web.SessionState;
    using Fenlalio.CommonLibrary.MvcBase.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.Exceptions;
    using AlraBex.Mvc.Test.Models;
    using AlraBex.Mvc.Test.Controllers;
    using AlraBex.Services.Contracts.Test;

    /// <summary>
    /// All operations related with the view model tests screen.
    /// </summary>
    public abstract class ViewModelTestsControllerGenerated : AlraBexControllerBase<ViewModelTestsModel>
    {
        /// <summary>
        /// Defines the area name of this controller.
        /// </summary>
        private const string AREA_NAME = "Test";

        /// <summary>
        /// Defines the controller name for this controller.
        /// </summary>
        private const string CONTROLLER_NAME = "ViewModelTests";

        /// <summary>
        /// Defines the view name for this controller.
        /// </summary>
        private const string VIEW_NAME = "ViewModelTests";

        /// <summary>
        /// Backing field for the current perspective used in the init model.
        /// </summary>
        private Nullable<ViewModelTestsPerspectiveEnum> _currentPerspective;

        #region Global Elements Declaration

        /// <summary>
        /// Main Form.
        /// </summary>
        protected MVCViewForm _frmMainForm;

        /// <summary>
        /// Main Form / Main Form.
        /// </summary>
        protected MVCViewTable _frmMainFormTblMainForm;

        /// <summary>
        /// Main Form / Main Form / Text Box.
        /// </summary>
        protected MVCViewTableRow _frmMainFormTblMainFormTrTextBox;

        /// <summary>
        /// Main Form / Main Form / Text Box / Label.
        /// </summary>
        protected MVCViewTableCell _frmMainFormTblMainFormTrTextBoxTdLabel;

        /// <summary>
        /// Main Form / Main Form / Text Box / Label / Text Box.
        /// </summary>
        protected MVCViewSpan _frmMainFormTblMainFormTrTextBoxTdLabelSpnTextBox;

        /// <summary>
        /// Main Form / Main Form / Text Box / Element.
        /// </summary>
        protected MVCViewTableCell _frmMainFormTblMainFormTrTextBoxTdElement;

        /// <summary>
        /// Main Form / Main Form / Text Box / Element / Text Box.
        /// </summary>
        protected MVCViewTextBox _txtTextBox;

        /// <summary>
        /// Main Form / Main Form / Text Area.
        /// </summary>
        protected MVCViewTableRow _frmMainFormTblMainFormTrTextArea;

        /// <summary>
        /// Main Form / Main Form / Text Area / Label.
        /// </summary>
        protected MVCViewTableCell _frmMainFormTblMainFormTrTextAreaTdLabel;

        /// <summary>
        /// Main Form / Main Form / Text Area / Label / Text Area.
        /// </summary>
        protected MVCViewSpan _frmMainFormTblMainFormTrTextAreaTdLabelSpnTextArea;

        /// <summary>
        /// Main Form / Main Form / Text Area / Element.
        /// </summary>
        protected MVCViewTableCell _frmMainFormTblMainFormTrTextAreaTdElement;

        /// <summary>
        /// Main Form / Main Form / Text Area / Element / Text Area.
        /// </summary>
        protected MVCViewTextArea _txaTextArea;

        /// <summary>
        /// Main Form / Main Form / Numberic Box.
        /// </summary>
        protected MVCViewTableRow _frmMainFormTblMainFormTrNumbericBox;

        /// <summary>
        /// Main Form / Main Form / Numberic Box / Label.
        /// </summary>
        protected MVCViewTableCell _frmMainFormTblMainFormTrNumbericBoxTdLabel;

        /// <summary>
        /// Main Form / Main Form / Numberic Box / Label / Numberic Box.
        /// </summary>
        protected MVCViewSpan _frmMainFormTblMainFormTrNumbericBoxTdLabelSpnNumbericBox;

        /// <summary>
        /// Main Form / Main Form / Numberic Box / Element.
        /// </summary>
        protected MVCViewTableCell _frmMainFormTblMainFormTrNumbericBoxTdElement;

        /// <summary>
        /// Main Form / Main Form / Numberic Box / Element / Numberic Box.
        /// </summary>
        protected MvcViewNumericBox _nbxNumbericBox;

        /// <summary>
        /// Main Form / Main Form / Date Box.
        /// </summary>
        protected MVCViewTableRow _frmMainFormTblMainFormTrDateBox;

        /// <summary>
        /// Main Form / Main Form / Date Box / Label.
        /// </summary>
        protected MVCViewTableCell _frmMainFormTblMainFormTrDateBoxTdLabel;

        /// <summary>
        /// Main Form / Main Form / Date Box / Label / Date Box.
        /// </summary>
        protected MVCViewSpan _frmMainFormTblMainFormTrDateBoxTdLabelSpnDateBox;

        /// <summary>
        /// Main Form / Main Form / Date Box / Element.
        /// </summary>
        protected MVCViewTableCell _frmMainFormTblMainFormTrDateBoxTdElement;

        /// <summary>
        /// Main Form / Main Form / Date Box / Element / Date Box.
        /// </summary>
        protected MVCViewDateBox _dtbDateBox;

        /// <summary>
        /// Main Form / Main Form / Check Box.
        /// </summary>
        protected MVCViewTableRow _frmMainFormTblMainFormTrCheckBox;

        /// <summary>
        /// Main Form / Main Form / Check Box / Label.
        /// </summary>
        protected MVCViewTableCell _frmMainFormTblMainFormTrCheckBoxTdLabel;

        /// <summary>
        /// Main Form / Main Form / Check Box / Label / Check Box.
        /// </summary>
        protected MVCViewSpan _frmMainFormTblMainFormTrCheckBoxTdLabelSpnCheckBox;

        /// <summary>
        /// Main Form / Main Form / Check Box / Element.
        /// </summary>
        protected MVCViewTableCell _frmMainFormTblMainFormTrCheckBoxTdElement;

        /// <summary>
        /// Main Form / Main Form / Check Box / Element / Check Box.
        /// </summary>
        protected MVCViewCheckBox _chkCheckBox;

        /// <summary>
        /// Main Form / Main Form / Flat Tree.
        /// </summary>
        protected MVCViewTableRow _frmMainFormTblMainFormTrFlatTree;

        /// <summary>
        /// Main Form / Main Form / Flat Tree / Label.
        /// </summary>
        protected MVCViewTableCell _frmMainFormTblMainFormTrFlatTreeTdLabel;

        /// <summary>
        /// Main Form / Main Form / Flat Tree / Label / Flat Tree.
        /// </summary>
        protected MVCViewSpan _frmMainFormTblMainFormTrFlatTreeTdLabelSpnFlatTree;

        /// <summary>
        /// Main Form / Main Form / Flat Tree / Element.
        /// </summary>
        protected MVCViewTableCell _frmMainFormTblMainFormTrFlatTreeTdElement;

        /// <summary>
        /// Main Form / Main Form / Flat Tree / Element / Flat Tree.
        /// </summary>
        protected MVCViewFlatTree _fltFlatTree;

        /// <summary>
        /// Main Form / Main Form / Update View Model.
        /// </summary>
        protected MVCViewTableRow _frmMainFormTblMainFormTrUpdateViewModel;

        /// <summary>
        /// Main Form / Main Form / Update View Model / Button.
        /// </summary>
        protected MVCViewTableCell _frmMainFormTblMainFormTrUpdateViewModelTdButton;

        /// <summary>
        /// Main Form / Main Form / Update View Model / Button / Update All View Models.
        /// </summary>
        protected MVCViewButton _btnUpdateAllViewModels;

        /// <summary>
        /// Main Form / Main Form / Update View Model / Button / Update Specific View Model Type.
        /// </summary>
        protected MVCViewButton _btnUpdateSpecificViewModelType;

        /// <summary>
        /// Main Form / Main Form / Update View Model / Button / Update Specific View Model Instance.
        /// </summary>
        protected MVCViewButton _btnUpdateSpecificViewModelInstance;

        /// <summary>
        /// Main Form / Main Form / Update View Model / Button / Update Default View Model Instance.
        /// </summary>
        protected MVCViewButton _btnUpdateDefaultViewModelInstance;
        #endregion

        #region Action Specific Properties

        /// <summary>
        /// Specifies the json string taken from the FlatTree.
        /// </summary>
        private String _updateAllViewModelsJSONString;

        /// <summary>
        /// Specifies the json string taken from the FlatTree.
        /// </summary>
        private String _updateSpecificViewModelTypeJSONString;

        /// <summary>
        /// Specifies the json string taken from the FlatTree.
        /// </summary>
        private String _updateSpecificViewModelInstanceJSONString;

        /// <summary>
        /// Specifies the json string taken from the FlatTree.
        /// </summary>
        private String _updateDefaultViewModelInstanceJSONString;
        #endregion

        #region Properties

        /// <summary>
        /// Gets the name of the release of this controller associated view.
        /// </summary>
        public override String ReleaseName
        {
            get { return "AlraBex"; }
        }

        /// <summary>
        /// Gets the name of the area of this controller.
        /// </summary>
        public override String AreaName
        {
            get { return AREA_NAME; }
        }

        /// <summary>
        /// Gets the name of this controller.
        /// </summary>
        public override String ControllerName
        {
            get { return CONTROLLER_NAME; }
        }

        /// <summary>
        /// Gets the name of the view of this controller.
        /// </summary>
        public override String ViewName
        {
            get { return VIEW_NAME; }
        }

        /// <summary>
        /// Gets the screen code of this controller.
        /// </summary>
        public override String ScreenCode
        {
            get { return "AlraBex.Test.ViewModelTests"; }
        }

        /// <summary>
        /// Gets or sets the Json String.
        /// </summary>
        public String UpdateAllViewModelsJSONString
        {
            get { return _updateAllViewModelsJSONString; }
            set { _updateAllViewModelsJSONString = value; }
        }

        /// <summary>
        /// Gets or sets the Json String.
        /// </summary>
        public String UpdateSpecificViewModelTypeJSONString
        {
            get { return _updateSpecificViewModelTypeJSONString; }
            set { _updateSpecificViewModelTypeJSONString = value; }
        }

        /// <summary>
        /// Gets or sets the Json String.
        /// </summary>
        public String UpdateSpecificViewModelInstanceJSONString
        {
            get { return _updateSpecificViewModelInstanceJSONString; }
            set { _updateSpecificViewModelInstanceJSONString = value; }
        }

        /// <summary>
        /// Gets or sets the Json String.
        /// </summary>
        public String UpdateDefaultViewModelInstanceJSONString
        {
            get { return _updateDefaultViewModelInstanceJSONString; }
            set { _updateDefaultViewModelInstanceJSONString = value; }
        }
        #endregion

        #region Breadcrumb

        /// <summary>
        /// List of labels to be used in the breadcrumb.
        /// </summary>
        private List<String> availableScreenCodes;

        /// <summary>
        /// Get all labels to be used in the breadcrumb.
        /// </summary>
        /// <returns> <see cref="List{String}"/> of available screencodes.</returns>
        public override List<String> BreadCrumbAvailabledScreenCodes()
        {

            // The list is created lazily and then reused, so callers that add to it change what
            // later calls return.
            if (availableScreenCodes == null)
            {
                availableScreenCodes = new List<String>();
            }

            return availableScreenCodes;
        }

        #endregion

        #region Elements initialization

        /// <summary>
        /// Initialises Main Form element that does not appear on any other element.
        /// </summary>
        public virtual void InitializeMainFormElement()
        {
            // Each initializer builds its element only while the field is null, so repeated
            // InitializeElements calls reuse the same tree. CleanElements must run first to force
            // a rebuild.
            if (_frmMainForm == null)
            {
                // The form is created before its children, because each child takes the parent
                // field as its ParentElement. Reversing this order would leave those parents null.
                this._frmMainForm = new MVCViewForm(null) { Controller = this, Id = "frmMainForm" };

                this._frmMainForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                this.InitializeMainFormMainFormElement();
                // Children are added in call order, which sets the row order of the table.
                this._frmMainForm.ChildElements.Add(this._frmMainFormTblMainForm);
                
                // The view reads the form from ViewData under the "frmMainForm" key, so that key
                // must match the element id.
                this.ViewData ["frmMainForm"] = _frmMainForm;
            }
        }

        /// <summary>
        /// Initialises Main Form / Main Form element.
        /// </summary>
        public virtual void InitializeMainFormMainFormElement()
        {
            if (_frmMainFormTblMainForm == null)
            {
                this._frmMainFormTblMainForm = new MVCViewTable(null) { Controller = this, Id = "frmMainForm_tblMainForm", ParentElement = _frmMainForm };

                this._frmMainFormTblMainForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                this.InitializeMainFormMainFormTextBoxElement();
                this._frmMainFormTblMainForm.ChildElements.Add(this._frmMainFormTblMainFormTrTextBox);

                this.InitializeMainFormMainFormTextAreaElement();
                this._frmMainFormTblMainForm.ChildElements.Add(this._frmMainFormTblMainFormTrTextArea);

                this.InitializeMainFormMainFormNumbericBoxElement();
                this._frmMainFormTblMainForm.ChildElements.Add(this._frmMainFormTblMainFormTrNumbericBox);

                this.InitializeMainFormMainFormDateBoxElement();
                this._frmMainFormTblMainForm.ChildElements.Add(this._frmMainFormTblMainFormTrDateBox);

                this.InitializeMainFormMainFormCheckBoxElement();
                this._frmMainFormTblMainForm.ChildElements.Add(this._frmMainFormTblMainFormTrCheckBox);

                this.InitializeMainFormMainFormFlatTreeElement();
                this._frmMainFormTblMainForm.ChildElements.Add(this._frmMainFormTblMainFormTrFlatTree);

                this.InitializeMainFormMainFormUpdateViewModelElement();
                this._frmMainFormTblMainForm.ChildElements.Add(this._frmMainFormTblMainFormTrUpdateViewModel);
            }
        }

        /// <summary>
        /// Initialises Main Form / Main Form / Text Box element.
        /// </summary>
        public virtual void InitializeMainFormMainFormTextBoxElement()
        {
            if (_frmMainFormTblMainFormTrTextBox == null)
            {
                this._frmMainFormTblMainFormTrTextBox = new MVCViewTableRow(null) { Controller = this, Id = "frmMainForm_tblMainForm_trTextBox", ParentElement = _frmMainFormTblMainForm };

                this._frmMainFormTblMainFormTrTextBox.Cells = new MVCViewTableCellCollection();

                this.InitializeMainFormMainFormTextBoxLabelElement();
                this._frmMainFormTblMainFormTrTextBox.Cells.Add(this._frmMainFormTblMainFormTrTextBoxTdLabel);

                this.InitializeMainFormMainFormTextBoxElementElement();
                this._frmMainFormTblMainFormTrTextBox.Cells.Add(this._frmMainFormTblMainFormTrTextBoxTdElement);
            }
        }

        /// <summary>
        /// Initialises Main Form / Main Form / Text Box / Label element.
        /// </summary>
        public virtual void InitializeMainFormMainFormTextBoxLabelElement()
        {
            if (_frmMainFormTblMainFormTrTextBoxTdLabel == null)
            {
                this._frmMainFormTblMainFormTrTextBoxTdLabel = new MVCViewTableCell(null) { Controller = this, Id = "frmMainForm_tblMainForm_trTextBox_tdLabel", ParentElement = _frmMainFormTblMainFormTrTextBox };

                this._frmMainFormTblMainFormTrTextBoxTdLabel.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                this.InitializeMainFormMainFormTextBoxLabelTextBoxElement();
                this._frmMainFormTblMainFormTrTextBoxTdLabel.ChildElements.Add(this._frmMainFormTblMainFormTrTextBoxTdLabelSpnTextBox);
            }
        }

        /// <summary>
        /// Initialises Main Form / Main Form / Text Box / Label / Text Box element.
        /// </summary>
        public virtual void InitializeMainFormMainFormTextBoxLabelTextBoxElement()
        {
            if (_frmMainFormTblMainFormTrTextBoxTdLabelSpnTextBox == null)
            {
                this._frmMainFormTblMainFormTrTextBoxTdLabelSpnTextBox = new MVCViewSpan("AlraBex.Test.ViewModelTests.frmMainForm_tblMainForm_trTextBox_tdLabel_spnTextBox") { Controller = this, Id = "frmMainForm_tblMainForm_trTextBox_tdLabel_spnTextBox", ParentElement = _frmMainFormTblMainFormTrTextBoxTdLabel };

                    this._frmMainFormTblMainFormTrTextBoxTdLabelSpnTextBox.Title =     new StringValueWrapper("TextBox");

                    this._frmMainFormTblMainFormTrTextBoxTdLabelSpnTextBox.HelpText =     new StringValueWrapper("TextBox");

                    this._frmMainFormTblMainFormTrTextBoxTdLabelSpnTextBox.Text =     new StringValueWrapper("TextBox");

                    // This branch runs only when Text is a StringFormatValueWrapper. With the
                    // plain StringValueWrapper assigned above, no data-sentencevalues attribute is
                    // written.
                    if (_frmMainFormTblMainFormTrTextBoxTdLabelSpnTextBox.Text is StringFormatValueWrapper)
                    {
                        List<Object> sentenceValuesList = new List<Object>();
                        StringFormatValueWrapper stringFormatValueWrapper = _frmMainFormTblMainFormTrTextBoxTdLabelSpnTextBox.Text as StringFormatValueWrapper;

                        foreach (IValueWrapper<String> v in stringFormatValueWrapper.Values)
                        {
                            // Keys are always empty, and values with no value become empty
                            // strings, so the serialized list keeps one entry per format value in
                            // order.
                            sentenceValuesList.Add(new {
                                key = String.Empty, value =  v.HasValue ? v.Value : String.Empty
                            });
       
                        }

                        _frmMainFormTblMainFormTrTextBoxTdLabelSpnTextBox.Attributes ["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValuesList);


                    }
            }
        }

        /// <summary>
        /// Initialises Main Form / Main Form / Text Box / Element element.
        /// </summary>
        public virtual void InitializeMainFormMainFormTextBoxElementElement()
        {
            if (_frmMainFormTblMainFormTrTextBoxTdElement == null)
            {
                this._frmMainFormTblMainFormTrTextBoxTdElement = new MVCViewTableCell(null) { Controller = this, Id = "frmMainForm_tblMainForm_trTextBox_tdElement", ParentElement = _frmMainFormTblMainFormTrTextBox };

                this._frmMainFormTblMainFormTrTextBoxTdElement.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                this.InitializeTextBoxElement();
                this._frmMainFormTblMainFormTrTextBoxTdElement.ChildElements.Add(this._txtTextBox);
            }
        }


        /// <summary>
        /// Initialises Main Form / Main Form / Text Box / Element / Text Box element.
        /// </summary>
        public virtual void InitializeTextBoxElement()
        {
            if (_txtTextBox == null)
            {
                 this._txtTextBox = new MVCViewTextBox("AlraBex.Test.ViewModelTests.txtTextBox") { Controller = this, Id = "txtTextBox" , Name = "txtTextBox" };

                    this._txtTextBox.Title =     new StringValueWrapper("");

                    this._txtTextBox.HelpText =     new StringValueWrapper("");

            
             #region OnChange

          // Changing the text box updates the "TextBox" property of the "Sample" view model. That
          // name must stay resolvable by GetViewModelType.
          this._txtTextBox.OnChange.Add(

            new MVCViewElementUpdateViewModelTrigger {
                
                                        ViewModelName = new StringValueWrapper("Sample") ,
                
                
                

				PropertyName = new StringValueWrapper("TextBox") ,
                
            }
          );
            
            #endregion

                base.ViewData["txtTextBox"] = _txtTextBox;
            }
        }

        /// <summary>
        /// Initialises Main Form / Main Form / Text Area element.
        /// </summary>
        public virtual void InitializeMainFormMainFormTextAreaElement()
        {
            if (_frmMainFormTblMainFormTrTextArea == null)
            {
                this._frmMainFormTblMainFormTrTextArea = new MVCViewTableRow(null) { Controller = this, Id = "frmMainForm_tblMainForm_trTextArea", ParentElement = _frmMainFormTblMainForm };

                this._frmMainFormTblMainFormTrTextArea.Cells = new MVCViewTableCellCollection();

                this.InitializeMainFormMainFormTextAreaLabelElement();
                this._frmMainFormTblMainFormTrTextArea.Cells.Add(this._frmMainFormTblMainFormTrTextAreaTdLabel);

                this.InitializeMainFormMainFormTextAreaElementElement();
                this._frmMainFormTblMainFormTrTextArea.Cells.Add(this._frmMainFormTblMainFormTrTextAreaTdElement);
            }
        }

        /// <summary>
        /// Initialises Main Form / Main Form / Text Area / Label element.
        /// </summary>
        public virtual void InitializeMainFormMainFormTextAreaLabelElement()
        {
            if (_frmMainFormTblMainFormTrTextAreaTdLabel == null)
            {
                this._frmMainFormTblMainFormTrTextAreaTdLabel = new MVCViewTableCell(null) { Controller = this, Id = "frmMainForm_tblMainForm_trTextArea_tdLabel", ParentElement = _frmMainFormTblMainFormTrTextArea };

                this._frmMainFormTblMainFormTrTextAreaTdLabel.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                this.InitializeMainFormMainFormTextAreaLabelTextAreaElement();
                this._frmMainFormTblMainFormTrTextAreaTdLabel.ChildElements.Add(this._frmMainFormTblMainFormTrTextAreaTdLabelSpnTextArea);
            }
        }

        /// <summary>
        /// Initialises Main Form / Main Form / Text Area / Label / Text Area element.
        /// </summary>
        public virtual void InitializeMainFormMainFormTextAreaLabelTextAreaElement()
        {
            if (_frmMainFormTblMainFormTrTextAreaTdLabelSpnTextArea == null)
            {
                this._frmMainFormTblMainFormTrTextAreaTdLabelSpnTextArea = new MVCViewSpan("AlraBex.Test.ViewModelTests.frmMainForm_tblMainForm_trTextArea_tdLabel_spnTextArea") { Controller = this, Id = "frmMainForm_tblMainForm_trTextArea_tdLabel_spnTextArea", ParentElement = _frmMainFormTblMainFormTrTextAreaTdLabel };

                    this._frmMainFormTblMainFormTrTextAreaTdLabelSpnTextArea.Title =     new StringValueWrapper("TextArea");

                    this._frmMainFormTblMainFormTrTextAreaTdLabelSpnTextArea.HelpText =     new StringValueWrapper("TextArea");

                    this._frmMainFormTblMainFormTrTextAreaTdLabelSpnTextArea.Text =     new StringValueWrapper("TextArea");

                    if (_frmMainFormTblMainFormTrTextAreaTdLabelSpnTextArea.Text is StringFormatValueWrapper)
                    {
                        List<Object> sentenceValuesList = new List<Object>();
                        StringFormatValueWrapper stringFormatValueWrapper = _frmMainFormTblMainFormTrTextAreaTdLabelSpnTextArea.Text as StringFormatValueWrapper;

                        foreach (IValueWrapper<String> v in stringFormatValueWrapper.Values)
                        {
                            sentenceValuesList.Add(new {
                                key = String.Empty, value =  v.HasValue ? v.Value : String.Empty
                            });
       
                        }

                        _frmMainFormTblMainFormTrTextAreaTdLabelSpnTextArea.Attributes ["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValuesList);


                    }
            }
        }


        /// <summary>
        /// Initialises Main Form / Main Form / Text Area / Element element.
        /// </summary>
        public virtual void InitializeMainFormMainFormTextAreaElementElement()
        {
            if (_frmMainFormTblMainFormTrTextAreaTdElement == null)
            {
                this._frmMainFormTblMainFormTrTextAreaTdElement = new MVCViewTableCell(null) { Controller = this, Id = "frmMainForm_tblMainForm_trTextArea_tdElement", ParentElement = _frmMainFormTblMainFormTrTextArea };

                this._frmMainFormTblMainFormTrTextAreaTdElement.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                this.InitializeTextAreaElement();
                this._frmMainFormTblMainFormTrTextAreaTdElement.ChildElements.Add(this._txaTextArea);
            }
        }


        /// <summary>
        /// Initialises Main Form / Main Form / Text Area / Element / Text Area element.
        /// </summary>
        public virtual void InitializeTextAreaElement()
        {
            if (_txaTextArea == null)
            {
                 this._txaTextArea = new MVCViewTextArea("AlraBex.Test.ViewModelTests.txaTextArea") { Controller = this, Id = "txaTextArea" , Name = "txaTextArea" };

                    this._txaTextArea.Title =     new StringValueWrapper("");

                    this._txaTextArea.HelpText =     new StringValueWrapper("");

            
             #region OnChange

          // Changing the text area updates the "TextArea" property of the "Sample" view model.
          this._txaTextArea.OnChange.Add(

            new MVCViewElementUpdateViewModelTrigger {
                
                                        ViewModelName = new StringValueWrapper("Sample") ,
                
                
                

				PropertyName = new StringValueWrapper("TextArea") ,
                
            }
          );
            
            #endregion

                base.ViewData["txaTextArea"] = _txaTextArea;
            }
        }

        /// <summary>
        /// Initialises Main Form / Main Form / Numberic Box element.
        /// </summary>
        public virtual void InitializeMainFormMainFormNumbericBoxElement()
        {
            if (_frmMainFormTblMainFormTrNumbericBox == null)
            {
                this._frmMainFormTblMainFormTrNumbericBox = new MVCViewTableRow(null) { Controller = this, Id = "frmMainForm_tblMainForm_trNumbericBox", ParentElement = _frmMainFormTblMainForm };

                this._frmMainFormTblMainFormTrNumbericBox.Cells = new MVCViewTableCellCollection();

                this.InitializeMainFormMainFormNumbericBoxLabelElement();
                this._frmMainFormTblMainFormTrNumbericBox.Cells.Add(this._frmMainFormTblMainFormTrNumbericBoxTdLabel);

                this.InitializeMainFormMainFormNumbericBoxElementElement();
                this._frmMainFormTblMainFormTrNumbericBox.Cells.Add(this._frmMainFormTblMainFormTrNumbericBoxTdElement);
            }
        }

        /// <summary>
        /// Initialises Main Form / Main Form / Numberic Box / Label element.
        /// </summary>
        public virtual void InitializeMainFormMainFormNumbericBoxLabelElement()
        {
            if (_frmMainFormTblMainFormTrNumbericBoxTdLabel == null)
            {
                this._frmMainFormTblMainFormTrNumbericBoxTdLabel = new MVCViewTableCell(null) { Controller = this, Id = "frmMainForm_tblMainForm_trNumbericBox_tdLabel", ParentElement = _frmMainFormTblMainFormTrNumbericBox };

                this._frmMainFormTblMainFormTrNumbericBoxTdLabel.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                this.InitializeMainFormMainFormNumbericBoxLabelNumbericBoxElement();
                this._frmMainFormTblMainFormTrNumbericBoxTdLabel.ChildElements.Add(this._frmMainFormTblMainFormTrNumbericBoxTdLabelSpnNumbericBox);
            }
        }

        /// <summary>
        /// Initialises Main Form / Main Form / Numberic Box / Label / Numberic Box element.
        /// </summary>
        public virtual void InitializeMainFormMainFormNumbericBoxLabelNumbericBoxElement()
        {
            if (_frmMainFormTblMainFormTrNumbericBoxTdLabelSpnNumbericBox == null)
            {
                this._frmMainFormTblMainFormTrNumbericBoxTdLabelSpnNumbericBox = new MVCViewSpan("AlraBex.Test.ViewModelTests.frmMainForm_tblMainForm_trNumbericBox_tdLabel_spnNumbericBox") { Controller = this, Id = "frmMainForm_tblMainForm_trNumbericBox_tdLabel_spnNumbericBox", ParentElement = _frmMainFormTblMainFormTrNumbericBoxTdLabel };

                    this._frmMainFormTblMainFormTrNumbericBoxTdLabelSpnNumbericBox.Title =     new StringValueWrapper("NumbericBox");

                    this._frmMainFormTblMainFormTrNumbericBoxTdLabelSpnNumbericBox.HelpText =     new StringValueWrapper("NumbericBox");

                    this._frmMainFormTblMainFormTrNumbericBoxTdLabelSpnNumbericBox.Text =     new StringValueWrapper("NumbericBox");

                    if (_frmMainFormTblMainFormTrNumbericBoxTdLabelSpnNumbericBox.Text is StringFormatValueWrapper)
                    {
                        List<Object> sentenceValuesList = new List<Object>();
                        StringFormatValueWrapper stringFormatValueWrapper = _frmMainFormTblMainFormTrNumbericBoxTdLabelSpnNumbericBox.Text as StringFormatValueWrapper;

                        foreach (IValueWrapper<String> v in stringFormatValueWrapper.Values)
                        {
                            sentenceValuesList.Add(new {
                                key = String.Empty, value =  v.HasValue ? v.Value : String.Empty
                            });
       
                        }

                        _frmMainFormTblMainFormTrNumbericBoxTdLabelSpnNumbericBox.Attributes ["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValuesList);


                    }
            }
        }


        /// <summary>
        /// Initialises Main Form / Main Form / Numberic Box / Element element.
        /// </summary>
        public virtual void InitializeMainFormMainFormNumbericBoxElementElement()
        {
            if (_frmMainFormTblMainFormTrNumbericBoxTdElement == null)
            {
                this._frmMainFormTblMainFormTrNumbericBoxTdElement = new MVCViewTableCell(null) { Controller = this, Id = "frmMainForm_tblMainForm_trNumbericBox_tdElement", ParentElement = _frmMainFormTblMainFormTrNumbericBox };

                this._frmMainFormTblMainFormTrNumbericBoxTdElement.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                this.InitializeNumbericBoxElement();
                this._frmMainFormTblMainFormTrNumbericBoxTdElement.ChildElements.Add(this._nbxNumbericBox);
            }
        }


        /// <summary>
        /// Initialises Main Form / Main Form / Numberic Box / Element / Numberic Box element.
        /// </summary>
        public virtual void InitializeNumbericBoxElement()
        {
            if (_nbxNumbericBox == null)
            {
                 this._nbxNumbericBox = new MvcViewNumericBox("AlraBex.Test.ViewModelTests.nbxNumbericBox") { Controller = this, Id = "nbxNumbericBox" , Name = "nbxNumbericBox" };

                    this._nbxNumbericBox.Title =     new StringValueWrapper("");

                    this._nbxNumbericBox.HelpText =     new StringValueWrapper("");

                // The Int mask limits the box to integer entry before the value reaches the view
                // model.
                _nbxNumbericBox.MaskType = NumberDataMask.Int;
            
             #region OnChange

          // Changing the numeric box updates the "NumbericBox" property of the "Sample" view
          // model. The spelling must match the view model's property name.
          this._nbxNumbericBox.OnChange.Add(

            new MVCViewElementUpdateViewModelTrigger {
                
                                        ViewModelName = new StringValueWrapper("Sample") ,
                
                
                

				PropertyName = new StringValueWrapper("NumbericBox") ,
                
            }
          );
            
            #endregion

                base.ViewData["nbxNumbericBox"] = _nbxNumbericBox;
            }
        }

        /// <summary>
        /// Initialises Main Form / Main Form / Date Box element.
        /// </summary>
        public virtual void InitializeMainFormMainFormDateBoxElement()
        {
            if (_frmMainFormTblMainFormTrDateBox == null)
            {
                this._frmMainFormTblMainFormTrDateBox = new MVCViewTableRow(null) { Controller = this, Id = "frmMainForm_tblMainForm_trDateBox", ParentElement = _frmMainFormTblMainForm };

                this._frmMainFormTblMainFormTrDateBox.Cells = new MVCViewTableCellCollection();

                this.InitializeMainFormMainFormDateBoxLabelElement();
                this._frmMainFormTblMainFormTrDateBox.Cells.Add(this._frmMainFormTblMainFormTrDateBoxTdLabel);

                this.InitializeMainFormMainFormDateBoxElementElement();
                this._frmMainFormTblMainFormTrDateBox.Cells.Add(this._frmMainFormTblMainFormTrDateBoxTdElement);
            }
        }

        /// <summary>
        /// Initialises Main Form / Main Form / Date Box / Label element.
        /// </summary>
        public virtual void InitializeMainFormMainFormDateBoxLabelElement()
        {
            if (_frmMainFormTblMainFormTrDateBoxTdLabel == null)
            {
                this._frmMainFormTblMainFormTrDateBoxTdLabel = new MVCViewTableCell(null) { Controller = this, Id = "frmMainForm_tblMainForm_trDateBox_tdLabel", ParentElement = _frmMainFormTblMainFormTrDateBox };

                this._frmMainFormTblMainFormTrDateBoxTdLabel.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                this.InitializeMainFormMainFormDateBoxLabelDateBoxElement();
                this._frmMainFormTblMainFormTrDateBoxTdLabel.ChildElements.Add(this._frmMainFormTblMainFormTrDateBoxTdLabelSpnDateBox);
            }
        }

        /// <summary>
        /// Initialises Main Form / Main Form / Date Box / Label / Date Box element.
        /// </summary>
        public virtual void InitializeMainFormMainFormDateBoxLabelDateBoxElement()
        {
            if (_frmMainFormTblMainFormTrDateBoxTdLabelSpnDateBox == null)
            {
                this._frmMainFormTblMainFormTrDateBoxTdLabelSpnDateBox = new MVCViewSpan("AlraBex.Test.ViewModelTests.frmMainForm_tblMainForm_trDateBox_tdLabel_spnDateBox") { Controller = this, Id = "frmMainForm_tblMainForm_trDateBox_tdLabel_spnDateBox", ParentElement = _frmMainFormTblMainFormTrDateBoxTdLabel };

                    this._frmMainFormTblMainFormTrDateBoxTdLabelSpnDateBox.Title =     new StringValueWrapper("DateBox");

                    this._frmMainFormTblMainFormTrDateBoxTdLabelSpnDateBox.HelpText =     new StringValueWrapper("DateBox");

                    this._frmMainFormTblMainFormTrDateBoxTdLabelSpnDateBox.Text =     new StringValueWrapper("DateBox");

                    if (_frmMainFormTblMainFormTrDateBoxTdLabelSpnDateBox.Text is StringFormatValueWrapper)
                    {
                        List<Object> sentenceValuesList = new List<Object>();
                        StringFormatValueWrapper stringFormatValueWrapper = _frmMainFormTblMainFormTrDateBoxTdLabelSpnDateBox.Text as StringFormatValueWrapper;

                        foreach (IValueWrapper<String> v in stringFormatValueWrapper.Values)
                        {
                            sentenceValuesList.Add(new {
                                key = String.Empty, value =  v.HasValue ? v.Value : String.Empty
                            });
       
                        }

                        _frmMainFormTblMainFormTrDateBoxTdLabelSpnDateBox.Attributes ["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValuesList);


                    }
            }
        }


        /// <summary>
        /// Initialises Main Form / Main Form / Date Box / Element element.
        /// </summary>
        public virtual void InitializeMainFormMainFormDateBoxElementElement()
        {
            if (_frmMainFormTblMainFormTrDateBoxTdElement == null)
            {
                this._frmMainFormTblMainFormTrDateBoxTdElement = new MVCViewTableCell(null) { Controller = this, Id = "frmMainForm_tblMainForm_trDateBox_tdElement", ParentElement = _frmMainFormTblMainFormTrDateBox };

                this._frmMainFormTblMainFormTrDateBoxTdElement.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                this.InitializeDateBoxElement();
                this._frmMainFormTblMainFormTrDateBoxTdElement.ChildElements.Add(this._dtbDateBox);
            }
        }


        /// <summary>
        /// Initialises Main Form / Main Form / Date Box / Element / Date Box element.
        /// </summary>
        public virtual void InitializeDateBoxElement()
        {
            if (_dtbDateBox == null)
            {
                 this._dtbDateBox = new MVCViewDateBox("AlraBex.Test.ViewModelTests.dtbDateBox") { Controller = this, Id = "dtbDateBox" , Name = "dtbDateBox" };

                    this._dtbDateBox.Title =     new StringValueWrapper("");

                    this._dtbDateBox.HelpText =     new StringValueWrapper("");

            
             #region OnChange

          // Changing the date box updates the "DateBox" property of the "Sample" view model.
          this._dtbDateBox.OnChange.Add(

            new MVCViewElementUpdateViewModelTrigger {
                
                                        ViewModelName = new StringValueWrapper("Sample") ,
                
                
                

				PropertyName = new StringValueWrapper("DateBox") ,
                
            }
          );
            
            #endregion

                base.ViewData["dtbDateBox"] = _dtbDateBox;
            }
        }

        /// <summary>
        /// Initialises Main Form / Main Form / Check Box element.
        /// </summary>
        public virtual void InitializeMainFormMainFormCheckBoxElement()
        {
            if (_frmMainFormTblMainFormTrCheckBox == null)
            {
                this._frmMainFormTblMainFormTrCheckBox = new MVCViewTableRow(null) { Controller = this, Id = "frmMainForm_tblMainForm_trCheckBox", ParentElement = _frmMainFormTblMainForm };

                this._frmMainFormTblMainFormTrCheckBox.Cells = new MVCViewTableCellCollection();

                this.InitializeMainFormMainFormCheckBoxLabelElement();
                this._frmMainFormTblMainFormTrCheckBox.Cells.Add(this._frmMainFormTblMainFormTrCheckBoxTdLabel);

                this.InitializeMainFormMainFormCheckBoxElementElement();
                this._frmMainFormTblMainFormTrCheckBox.Cells.Add(this._frmMainFormTblMainFormTrCheckBoxTdElement);
            }
        }

        /// <summary>
        /// Initialises Main Form / Main Form / Check Box / Label element.
        /// </summary>
        public virtual void InitializeMainFormMainFormCheckBoxLabelElement()
        {
            if (_frmMainFormTblMainFormTrCheckBoxTdLabel == null)
            {
                this._frmMainFormTblMainFormTrCheckBoxTdLabel = new MVCViewTableCell(null) { Controller = this, Id = "frmMainForm_tblMainForm_trCheckBox_tdLabel", ParentElement = _frmMainFormTblMainFormTrCheckBox };

                this._frmMainFormTblMainFormTrCheckBoxTdLabel.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                this.InitializeMainFormMainFormCheckBoxLabelCheckBoxElement();
                this._frmMainFormTblMainFormTrCheckBoxTdLabel.ChildElements.Add(this._frmMainFormTblMainFormTrCheckBoxTdLabelSpnCheckBox);
            }
        }

        /// <summary>
        /// Initialises Main Form / Main Form / Check Box / Label / Check Box element.
        /// </summary>
        public virtual void InitializeMainFormMainFormCheckBoxLabelCheckBoxElement()
        {
            if (_frmMainFormTblMainFormTrCheckBoxTdLabelSpnCheckBox == null)
            {
                this._frmMainFormTblMainFormTrCheckBoxTdLabelSpnCheckBox = new MVCViewSpan("AlraBex.Test.ViewModelTests.frmMainForm_tblMainForm_trCheckBox_tdLabel_spnCheckBox") { Controller = this, Id = "frmMainForm_tblMainForm_trCheckBox_tdLabel_spnCheckBox", ParentElement = _frmMainFormTblMainFormTrCheckBoxTdLabel };

                    this._frmMainFormTblMainFormTrCheckBoxTdLabelSpnCheckBox.Title =     new StringValueWrapper("CheckBox");

                    this._frmMainFormTblMainFormTrCheckBoxTdLabelSpnCheckBox.HelpText =     new StringValueWrapper("CheckBox");

                    this._frmMainFormTblMainFormTrCheckBoxTdLabelSpnCheckBox.Text =     new StringValueWrapper("CheckBox");

                    if (_frmMainFormTblMainFormTrCheckBoxTdLabelSpnCheckBox.Text is StringFormatValueWrapper)
                    {
                        List<Object> sentenceValuesList = new List<Object>();
                        StringFormatValueWrapper stringFormatValueWrapper = _frmMainFormTblMainFormTrCheckBoxTdLabelSpnCheckBox.Text as StringFormatValueWrapper;

                        foreach (IValueWrapper<String> v in stringFormatValueWrapper.Values)
                        {
                            sentenceValuesList.Add(new {
                                key = String.Empty, value =  v.HasValue ? v.Value : String.Empty
                            });
       
                        }

                        _frmMainFormTblMainFormTrCheckBoxTdLabelSpnCheckBox.Attributes ["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValuesList);


                    }
            }
        }


        /// <summary>
        /// Initialises Main Form / Main Form / Check Box / Element element.
        /// </summary>
        public virtual void InitializeMainFormMainFormCheckBoxElementElement()
        {
            if (_frmMainFormTblMainFormTrCheckBoxTdElement == null)
            {
                this._frmMainFormTblMainFormTrCheckBoxTdElement = new MVCViewTableCell(null) { Controller = this, Id = "frmMainForm_tblMainForm_trCheckBox_tdElement", ParentElement = _frmMainFormTblMainFormTrCheckBox };

                this._frmMainFormTblMainFormTrCheckBoxTdElement.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                this.InitializeCheckBoxElement();
                this._frmMainFormTblMainFormTrCheckBoxTdElement.ChildElements.Add(this._chkCheckBox);
            }
        }


        /// <summary>
        /// Initialises Main Form / Main Form / Check Box / Element / Check Box element.
        /// </summary>
        public virtual void InitializeCheckBoxElement()
        {
            if (_chkCheckBox == null)
            {
                 this._chkCheckBox = new MVCViewCheckBox("AlraBex.Test.ViewModelTests.chkCheckBox") { Controller = this, Id = "chkCheckBox" , Name = "chkCheckBox" };

                    this._chkCheckBox.Title =     new StringValueWrapper("");

                    this._chkCheckBox.HelpText =     new StringValueWrapper("");

            
             #region OnClick

          // The check box pushes its value on click rather than on change, updating the "CheckBox"
          // property of "Sample".
          this._chkCheckBox.OnClick.Add(

            new MVCViewElementUpdateViewModelTrigger {
                
                                        ViewModelName = new StringValueWrapper("Sample") ,
                
                
                

				PropertyName = new StringValueWrapper("CheckBox") ,
                
            }
          );
            
            #endregion

                base.ViewData["chkCheckBox"] = _chkCheckBox;
            }
        }

        /// <summary>
        /// Initialises Main Form / Main Form / Flat Tree element.
        /// </summary>
        public virtual void InitializeMainFormMainFormFlatTreeElement()
        {
            if (_frmMainFormTblMainFormTrFlatTree == null)
            {
                this._frmMainFormTblMainFormTrFlatTree = new MVCViewTableRow(null) { Controller = this, Id = "frmMainForm_tblMainForm_trFlatTree", ParentElement = _frmMainFormTblMainForm };

                this._frmMainFormTblMainFormTrFlatTree.Cells = new MVCViewTableCellCollection();

                this.InitializeMainFormMainFormFlatTreeLabelElement();
                this._frmMainFormTblMainFormTrFlatTree.Cells.Add(this._frmMainFormTblMainFormTrFlatTreeTdLabel);

                this.InitializeMainFormMainFormFlatTreeElementElement();
                this._frmMainFormTblMainFormTrFlatTree.Cells.Add(this._frmMainFormTblMainFormTrFlatTreeTdElement);
            }
        }

        /// <summary>
        /// Initialises Main Form / Main Form / Flat Tree / Label element.
        /// </summary>
        public virtual void InitializeMainFormMainFormFlatTreeLabelElement()
        {
            if (_frmMainFormTblMainFormTrFlatTreeTdLabel == null)
            {
                this._frmMainFormTblMainFormTrFlatTreeTdLabel = new MVCViewTableCell(null) { Controller = this, Id = "frmMainForm_tblMainForm_trFlatTree_tdLabel", ParentElement = _frmMainFormTblMainFormTrFlatTree };

                this._frmMainFormTblMainFormTrFlatTreeTdLabel.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                this.InitializeMainFormMainFormFlatTreeLabelFlatTreeElement();
                this._frmMainFormTblMainFormTrFlatTreeTdLabel.ChildElements.Add(this._frmMainFormTblMainFormTrFlatTreeTdLabelSpnFlatTree);
            }
        }

        /// <summary>
        /// Initialises Main Form / Main Form / Flat Tree / Label / Flat Tree element.
        /// </summary>
        public virtual void InitializeMainFormMainFormFlatTreeLabelFlatTreeElement()
        {
            if (_frmMainFormTblMainFormTrFlatTreeTdLabelSpnFlatTree == null)
            {
                this._frmMainFormTblMainFormTrFlatTreeTdLabelSpnFlatTree = new MVCViewSpan("AlraBex.Test.ViewModelTests.frmMainForm_tblMainForm_trFlatTree_tdLabel_spnFlatTree") { Controller = this, Id = "frmMainForm_tblMainForm_trFlatTree_tdLabel_spnFlatTree", ParentElement = _frmMainFormTblMainFormTrFlatTreeTdLabel };

                    this._frmMainFormTblMainFormTrFlatTreeTdLabelSpnFlatTree.Title =     new StringValueWrapper("FlatTree");

                    this._frmMainFormTblMainFormTrFlatTreeTdLabelSpnFlatTree.HelpText =     new StringValueWrapper("FlatTree");

                    this._frmMainFormTblMainFormTrFlatTreeTdLabelSpnFlatTree.Text =     new StringValueWrapper("FlatTree");

                    if (_frmMainFormTblMainFormTrFlatTreeTdLabelSpnFlatTree.Text is StringFormatValueWrapper)
                    {
                        List<Object> sentenceValuesList = new List<Object>();
                        StringFormatValueWrapper stringFormatValueWrapper = _frmMainFormTblMainFormTrFlatTreeTdLabelSpnFlatTree.Text as StringFormatValueWrapper;

                        foreach (IValueWrapper<String> v in stringFormatValueWrapper.Values)
                        {
                            sentenceValuesList.Add(new {
                                key = String.Empty, value =  v.HasValue ? v.Value : String.Empty
                            });
       
                        }

                        _frmMainFormTblMainFormTrFlatTreeTdLabelSpnFlatTree.Attributes ["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValuesList);


                    }
            }
        }


        /// <summary>
        /// Initialises Main Form / Main Form / Flat Tree / Element element.
        /// </summary>
        public virtual void InitializeMainFormMainFormFlatTreeElementElement()
        {
            if (_frmMainFormTblMainFormTrFlatTreeTdElement == null)
            {
                this._frmMainFormTblMainFormTrFlatTreeTdElement = new MVCViewTableCell(null) { Controller = this, Id = "frmMainForm_tblMainForm_trFlatTree_tdElement", ParentElement = _frmMainFormTblMainFormTrFlatTree };

                this._frmMainFormTblMainFormTrFlatTreeTdElement.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                this.InitializeFlatTreeElement();
                this._frmMainFormTblMainFormTrFlatTreeTdElement.ChildElements.Add(this._fltFlatTree);
            }
        }


        /// <summary>
        /// Initialises Main Form / Main Form / Flat Tree / Element / Flat Tree element.
        /// </summary>
        public virtual void InitializeFlatTreeElement()
        {
            if (_fltFlatTree == null)
            {
                 // The flat tree gets no triggers here. Subclasses configure it in
                 // OnAfterFlatTreeElementHasInitialized, which runs before the tree is published
                 // to ViewData.
                 this._fltFlatTree = new MVCViewFlatTree(null) { Controller = this, Id = "fltFlatTree" };

              OnAfterFlatTreeElementHasInitialized(_fltFlatTree);

                base.ViewData["fltFlatTree"] = _fltFlatTree;
            }
        }

        /// <summary>
        /// Initialises Main Form / Main Form / Update View Model element.
        /// </summary>
        public virtual void InitializeMainFormMainFormUpdateViewModelElement()
        {
            if (_frmMainFormTblMainFormTrUpdateViewModel == null)
            {
                this._frmMainFormTblMainFormTrUpdateViewModel = new MVCViewTableRow(null) { Controller = this, Id = "frmMainForm_tblMainForm_trUpdateViewModel", ParentElement = _frmMainFormTblMainForm };

                this._frmMainFormTblMainFormTrUpdateViewModel.Cells = new MVCViewTableCellCollection();

                this.InitializeMainFormMainFormUpdateViewModelButtonElement();
                this._frmMainFormTblMainFormTrUpdateViewModel.Cells.Add(this._frmMainFormTblMainFormTrUpdateViewModelTdButton);
            }
        }

        /// <summary>
        /// Initialises Main Form / Main Form / Update View Model / Button element.
        /// </summary>
        public virtual void InitializeMainFormMainFormUpdateViewModelButtonElement()
        {
            if (_frmMainFormTblMainFormTrUpdateViewModelTdButton == null)
            {
                // Column span 2 lets the single button cell cover both the label and the element
                // columns of the other rows. It is set again below, after the children are added.
                this._frmMainFormTblMainFormTrUpdateViewModelTdButton = new MVCViewTableCell(null) { Controller = this, Id = "frmMainForm_tblMainForm_trUpdateViewModel_tdButton", ParentElement = _frmMainFormTblMainFormTrUpdateViewModel, ColumnSpan = new IntValueWrapper(2) };

                this._frmMainFormTblMainFormTrUpdateViewModelTdButton.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                this.InitializeUpdateAllViewModelsElement();
                this._frmMainFormTblMainFormTrUpdateViewModelTdButton.ChildElements.Add(this._btnUpdateAllViewModels);

                this.InitializeUpdateSpecificViewModelTypeElement();
                this._frmMainFormTblMainFormTrUpdateViewModelTdButton.ChildElements.Add(this._btnUpdateSpecificViewModelType);

                this.InitializeUpdateSpecificViewModelInstanceElement();
                this._frmMainFormTblMainFormTrUpdateViewModelTdButton.ChildElements.Add(this._btnUpdateSpecificViewModelInstance);

                this.InitializeUpdateDefaultViewModelInstanceElement();
                this._frmMainFormTblMainFormTrUpdateViewModelTdButton.ChildElements.Add(this._btnUpdateDefaultViewModelInstance);

                this._frmMainFormTblMainFormTrUpdateViewModelTdButton.ColumnSpan = new IntValueWrapper(2);
            }
        }

        /// <summary>
        /// Initialises Main Form / Main Form / Update View Model / Button / Update All View Models element.
        /// </summary>
        public virtual void InitializeUpdateAllViewModelsElement()
        {
            if (_btnUpdateAllViewModels == null)
            {
                this._btnUpdateAllViewModels = new MVCViewButton("AlraBex.Test.ViewModelTests.btnUpdateAllViewModels") { Controller = this, Id = "btnUpdateAllViewModels" };

                    this._btnUpdateAllViewModels.Title =     new StringValueWrapper("UpdateAllViewModels");

                    this._btnUpdateAllViewModels.HelpText =     new StringValueWrapper("UpdateAllViewModels");

                    this._btnUpdateAllViewModels.Text =     new StringValueWrapper("UpdateAllViewModels");

                    if (_btnUpdateAllViewModels.Text is StringFormatValueWrapper)
                    {
                        List<Object> sentenceValuesList = new List<Object>();
                        StringFormatValueWrapper stringFormatValueWrapper = _btnUpdateAllViewModels.Text as StringFormatValueWrapper;

                        foreach (IValueWrapper<String> v in stringFormatValueWrapper.Values)
                        {
                            sentenceValuesList.Add(new {
                                key = String.Empty, value =  v.HasValue ? v.Value : String.Empty
                            });
       
                        }

                        _btnUpdateAllViewModels.Attributes ["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValuesList);


                    }

                #region OnClick

                this._btnUpdateAllViewModels.OnClick.Add(
                    new MVCViewElementCallActionTrigger
                    {
                        AreaName = AREA_NAME,
                        ControllerName = "ViewModelTests",
                        ActionName = "UpdateAllViewModels",
                        UseAjax = true,
                        BlockForm = true,
                        Method = HttpVerbs.Get,
                        Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] { new MVCViewArgument { Name = "jSONString", Value = new MVCViewGetViewModelsJSONArgumentValue() } })
                    }
                );

                #endregion

                base.ViewData["btnUpdateAllViewModels"] = _btnUpdateAllViewModels;
                // The service action configuration is applied after the trigger is attached, under
                // the "ViewModelTests.UpdateAllViewModels" key.
                base.GetServiceActionConfiguration(new String[] { "ViewModelTests.UpdateAllViewModels" }, _btnUpdateAllViewModels);
            }
        }

        /// <summary>
        /// Initialises Main Form / Main Form / Update View Model / Button / Update Specific View Model Type element.
        /// </summary>
        public virtual void InitializeUpdateSpecificViewModelTypeElement()
        {
            if (_btnUpdateSpecificViewModelType == null)
            {
                this._btnUpdateSpecificViewModelType = new MVCViewButton("AlraBex.Test.ViewModelTests.btnUpdateSpecificViewModelType") { Controller = this, Id = "btnUpdateSpecificViewModelType" };

                    this._btnUpdateSpecificViewModelType.Title =     new StringValueWrapper("Update Specific ViewModel Type");

                    this._btnUpdateSpecificViewModelType.HelpText =     new StringValueWrapper("Update Specific ViewModel Type");

                    this._btnUpdateSpecificViewModelType.Text =     new StringValueWrapper("Update Specific ViewModel Type");

                    if (_btnUpdateSpecificViewModelType.Text is StringFormatValueWrapper)
                    {
                        List<Object> sentenceValuesList = new List<Object>();
                        StringFormatValueWrapper stringFormatValueWrapper = _btnUpdateSpecificViewModelType.Text as StringFormatValueWrapper;

                        foreach (IValueWrapper<String> v in stringFormatValueWrapper.Values)
                        {
                            sentenceValuesList.Add(new {
                                key = String.Empty, value =  v.HasValue ? v.Value : String.Empty
                            });
       
                        }

                        _btnUpdateSpecificViewModelType.Attributes ["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValuesList);


                    }

                #region OnClick

                this._btnUpdateSpecificViewModelType.OnClick.Add(
                    new MVCViewElementCallActionTrigger
                    {
                        AreaName = AREA_NAME,
                        ControllerName = "ViewModelTests",
                        ActionName = "UpdateSpecificViewModelType",
                        UseAjax = true,
                        BlockForm = true,
                        Method = HttpVerbs.Get,
                        Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] { new MVCViewArgument { Name = "jSONString", Value = new MVCViewGetViewModelsJSONArgumentValue { ViewModelName = new StringValueWrapper("AnotherSample") } } })
                    }
                );

                #endregion

                base.ViewData["btnUpdateSpecificViewModelType"] = _btnUpdateSpecificViewModelType;
                base.GetServiceActionConfiguration(new String[] { "ViewModelTests.UpdateSpecificViewModelType" }, _btnUpdateSpecificViewModelType);
            }
        }

        /// <summary>
        /// Initialises Main Form / Main Form / Update View Model / Button / Update Specific View Model Instance element.
        /// </summary>
        public virtual void InitializeUpdateSpecificViewModelInstanceElement()
        {
            if (_btnUpdateSpecificViewModelInstance == null)
            {
                this._btnUpdateSpecificViewModelInstance = new MVCViewButton("AlraBex.Test.ViewModelTests.btnUpdateSpecificViewModelInstance") { Controller = this, Id = "btnUpdateSpecificViewModelInstance" };

                    this._btnUpdateSpecificViewModelInstance.Title =     new StringValueWrapper("Update Specific ViewModel Instance");

                    this._btnUpdateSpecificViewModelInstance.HelpText =     new StringValueWrapper("Update Specific ViewModel Instance");

                    this._btnUpdateSpecificViewModelInstance.Text =     new StringValueWrapper("Update Specific ViewModel Instance");

                    if (_btnUpdateSpecificViewModelInstance.Text is StringFormatValueWrapper)
                    {
                        List<Object> sentenceValuesList = new List<Object>();
                        StringFormatValueWrapper stringFormatValueWrapper = _btnUpdateSpecificViewModelInstance.Text as StringFormatValueWrapper;

                        foreach (IValueWrapper<String> v in stringFormatValueWrapper.Values)
                        {
                            sentenceValuesList.Add(new {
                                key = String.Empty, value =  v.HasValue ? v.Value : String.Empty
                            });
       
                        }

                        _btnUpdateSpecificViewModelInstance.Attributes ["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValuesList);


                    }

                #region OnClick

                this._btnUpdateSpecificViewModelInstance.OnClick.Add(
                    new MVCViewElementCallActionTrigger
                    {
                        AreaName = AREA_NAME,
                        ControllerName = "ViewModelTests",
                        ActionName = "UpdateSpecificViewModelInstance",
                        UseAjax = true,
                        BlockForm = true,
                        Method = HttpVerbs.Get,
                        Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] { new MVCViewArgument { Name = "jSONString", Value = new MVCViewGetViewModelJSONArgumentValue { ViewModelName = new StringValueWrapper("AnotherSample"), ViewModelKey = new StringValueWrapper("1") } } })
                    }
                );

                #endregion

                base.ViewData["btnUpdateSpecificViewModelInstance"] = _btnUpdateSpecificViewModelInstance;
                base.GetServiceActionConfiguration(new String[] { "ViewModelTests.UpdateSpecificViewModelInstance" }, _btnUpdateSpecificViewModelInstance);
            }
        }

        /// <summary>
        /// Initialises Main Form / Main Form / Update View Model / Button / Update Default View Model Instance element.
        /// </summary>
        public virtual void InitializeUpdateDefaultViewModelInstanceElement()
        {
            if (_btnUpdateDefaultViewModelInstance == null)
            {
                this._btnUpdateDefaultViewModelInstance = new MVCViewButton("AlraBex.Test.ViewModelTests.btnUpdateDefaultViewModelInstance") { Controller = this, Id = "btnUpdateDefaultViewModelInstance" };

                    this._btnUpdateDefaultViewModelInstance.Title =     new StringValueWrapper("Update Default ViewModel Instance");

                    this._btnUpdateDefaultViewModelInstance.HelpText =     new StringValueWrapper("Update Default ViewModel Instance");

                    this._btnUpdateDefaultViewModelInstance.Text =     new StringValueWrapper("Update Default ViewModel Instance");

                    if (_btnUpdateDefaultViewModelInstance.Text is StringFormatValueWrapper)
                    {
                        List<Object> sentenceValuesList = new List<Object>();
                        StringFormatValueWrapper stringFormatValueWrapper = _btnUpdateDefaultViewModelInstance.Text as StringFormatValueWrapper;

                        foreach (IValueWrapper<String> v in stringFormatValueWrapper.Values)
                        {
                            sentenceValuesList.Add(new {
                                key = String.Empty, value =  v.HasValue ? v.Value : String.Empty
                            });
       
                        }

                        _btnUpdateDefaultViewModelInstance.Attributes ["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValuesList);


                    }

                #region OnClick

                this._btnUpdateDefaultViewModelInstance.OnClick.Add(
                    new MVCViewElementCallActionTrigger
                    {
                        AreaName = AREA_NAME,
                        ControllerName = "ViewModelTests",
                        ActionName = "UpdateDefaultViewModelInstance",
                        UseAjax = true,
                        BlockForm = true,
                        Method = HttpVerbs.Get,
                        Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] { new MVCViewArgument { Name = "jSONString", Value = new MVCViewGetViewModelJSONArgumentValue { ViewModelName = new StringValueWrapper("AnotherSample") } } })
                    }
                );

                #endregion

                base.ViewData["btnUpdateDefaultViewModelInstance"] = _btnUpdateDefaultViewModelInstance;
                base.GetServiceActionConfiguration(new String[] { "ViewModelTests.UpdateDefaultViewModelInstance" }, _btnUpdateDefaultViewModelInstance);
            }
        }

        /// <summary>
        /// Initialises all the elements of this screen.
        /// </summary>
        public override void InitializeElements()
        {
            // The base elements are built first, then the form tree. The after-init hook runs
            // last, so it sees every field filled in.
            base.InitializeElements();
            InitializeMainFormElement();
            this.OnAfterInitializeElements();
        }

        /// <summary>
        /// Called after the Flat Tree element has been initialized.
        /// </summary>
        /// <param name="element">The Flat Tree element.</param>
        protected virtual void OnAfterFlatTreeElementHasInitialized(MVCViewFlatTree element)
        {
        }

        protected virtual IValueWrapper<String> InitializePerspectivePlaceholderValue(String key, MVCViewElement element)
        {
            IValueWrapper<String> formatValue = null;
            // The perspective is read from Model, so calling this before the model exists throws
            // NullReferenceException. The method always returns null.
            ViewModelTestsPerspectiveEnum currentPrespective = Model.CurrentPerspective;

            return formatValue;
        }

        protected virtual IValueWrapper<String> InitializePerspectivePlaceholderHelpText(String key)
        {
            IValueWrapper<String> formatValue = null;
            // This reads the model the same way as InitializePerspectivePlaceholderValue and
            // always returns null.
            ViewModelTestsPerspectiveEnum currentPrespective = Model.CurrentPerspective;

            return formatValue;
        }

        protected virtual IValueWrapper<String> InitializePerspectivePlaceholderToolTip(String key)
        {
            IValueWrapper<String> formatValue = null;
            // This reads the model the same way as InitializePerspectivePlaceholderValue and
            // always returns null.
            ViewModelTestsPerspectiveEnum currentPrespective = Model.CurrentPerspective;

            return formatValue;
        }

        /// <summary>
        /// Replace all elements with null.
        /// </summary>
        protected virtual void CleanElements()
        {
            // Every element field is reset so that the next InitializeElements call rebuilds the
            // whole tree instead of reusing the old instances.
            _frmMainForm = null;
                
        _frmMainFormTblMainForm = null;
                
        _frmMainFormTblMainFormTrTextBox = null;
                
        _frmMainFormTblMainFormTrTextBoxTdLabel = null;
                
        _frmMainFormTblMainFormTrTextBoxTdLabelSpnTextBox = null;
                
        _frmMainFormTblMainFormTrTextBoxTdElement = null;
                
        _txtTextBox = null;
                
        _frmMainFormTblMainFormTrTextArea = null;
                
        _frmMainFormTblMainFormTrTextAreaTdLabel = null;
                
        _frmMainFormTblMainFormTrTextAreaTdLabelSpnTextArea = null;
                
        _frmMainFormTblMainFormTrTextAreaTdElement = null;
                
        _txaTextArea = null;
                
        _frmMainFormTblMainFormTrNumbericBox = null;
                
        _frmMainFormTblMainFormTrNumbericBoxTdLabel = null;
                
        _frmMainFormTblMainFormTrNumbericBoxTdLabelSpnNumbericBox = null;
                
        _frmMainFormTblMainFormTrNumbericBoxTdElement = null;
                
        _nbxNumbericBox = null;
                
        _frmMainFormTblMainFormTrDateBox = null;
                
        _frmMainFormTblMainFormTrDateBoxTdLabel = null;
                
        _frmMainFormTblMainFormTrDateBoxTdLabelSpnDateBox = null;
                
        _frmMainFormTblMainFormTrDateBoxTdElement = null;
                
        _dtbDateBox = null;
                
        _frmMainFormTblMainFormTrCheckBox = null;
                
        _frmMainFormTblMainFormTrCheckBoxTdLabel = null;
                
        _frmMainFormTblMainFormTrCheckBoxTdLabelSpnCheckBox = null;
                
        _frmMainFormTblMainFormTrCheckBoxTdElement = null;
                
        _chkCheckBox = null;
                
        _frmMainFormTblMainFormTrFlatTree = null;
                
        _frmMainFormTblMainFormTrFlatTreeTdLabel = null;
                
        _frmMainFormTblMainFormTrFlatTreeTdLabelSpnFlatTree = null;
                
        _frmMainFormTblMainFormTrFlatTreeTdElement = null;
                
        _fltFlatTree = null;
                
        _frmMainFormTblMainFormTrUpdateViewModel = null;
                
        _frmMainFormTblMainFormTrUpdateViewModelTdButton = null;
                
        _btnUpdateAllViewModels = null;
                
        _btnUpdateSpecificViewModelType = null;
                
        _btnUpdateSpecificViewModelInstance = null;
                
        _btnUpdateDefaultViewModelInstance = null;
                      
        }

        /// <summary>
        /// Depending on the action/s being performed on this screen, it builds required controllers.
        /// </summary>
        protected override void SetModelDefaultValues()
        {
        }

        /// <summary>
        /// Get additional attributes to the sign that depends on other data provided by services.
        /// </summary>
        protected override void InitializeModelAttributes()
        {
        }

        /// <summary>
        /// Fill model values accordingly with its values
        /// </summary>
        /// <param name="frmData">Form information</param>
        public virtual void FillModelWithMainFormFormData(FormCollection frmData)
        {
        }

        /// <summary>
        /// Update reference data version norm cache if is being to be updated.
        /// </summary>
        private void MainFormUpdateReferenceDataVersionNorm()
        {
        
            }

        /// <summary>
        /// Updates the extensible attributes of the main form.
        /// </summary>
        private void MainFormExtensibleAttributesUpdate()
        {
        
        }

        /// <summary>
        /// Creates the ViewModel
        /// </summary>
        /// <returns></returns>
        protected override ViewModelTestsModel CreateModel()
        {
            // This passes the nullable perspective as it stands, while Index unwraps it with
            // GetValueOrDefault. The two paths can therefore build the model from different
            // arguments when the perspective is null.
            return new ViewModelTestsModel(ViewModelTestsInitActionEnum.Index, _currentPerspective);
        }

        /// <summary>
        /// Refreshes a page.
        /// </summary>
        /// 
        /// <returns>
        /// An action result that contains the screen's markup.
        /// </returns>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Index()
        {
            if (this.ModelStorageEnabled)
            {
                // Call BeforeModelInstanciation before the Model is iniatialized.
                BeforeModelInstanciation();

                // GetValueOrDefault is needed because the constructor here takes a plain enum.
                // When no perspective is set, the model gets the enum's zero value.
                Model = new ViewModelTestsModel(ViewModelTestsInitActionEnum.Index, _currentPerspective.GetValueOrDefault());

                // Call AfterModelInstanciation after the Model is iniatialized.
                AfterModelInstanciation();

                // Resetting all page elements to prevent any pre-selected values to exist right after a initialization.
                InitializeModelAttributes();
                SetModelDefaultValues();
            }

            ActionResult result = new EmptyResult();

            // The credit check comes before the before-action hook. With no credits, neither
            // IndexInternal nor the after-action hook runs.
            if (HasCreditsToPerformAction("ViewModelTests.Index"))
            {
                if (ExecuteBeforeActionMetaAction("Index"))
                {
                    // The after-action hook runs only when the before-action hook returned true,
                    // and always after the view result has been built.
                    result = IndexInternal();

                    ExecuteAfterActionMetaAction("Index");

                    //Credits
                    if (IsActionSuccesful())
                    {
                        // Credit is recorded only when IsActionSuccesful reports success after the
                        // after-action hook. A failed action is not charged.
                        CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".ViewModelTests.Index", "ViewModelTests", "AlraBex");
                    }
                }
                else
                {
                    // Depending on what the execution before method fails, and if the conditions are still meet, the user will then be displayed with a corresponding screen/alert.
                    AddExecuteBeforeActionFailedMessage("Index");

                    // For Ajax requests the result stays an EmptyResult and only the message is
                    // added. Full requests get the whole view re-rendered with the elements
                    // initialised.
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        result = View(this.ViewName, Model);
                    }
                }
            }
            else
            {
                //Credits
                AddCreditsInsufficientMessage();

                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(this.ViewName, Model);
                }
            }

            return result;
        }

        /// <summary>
        /// Refreshes a page.
        /// </summary>
        /// 
        /// <returns>
        /// An action result that contains the screen's markup.
        /// </returns>
        protected virtual ActionResult IndexInternal()
        {
            InitModel();

            // When InitModel has started a redirect, the method returns an EmptyResult without
            // initialising elements, so the redirect response is not overwritten by a view.
            if (this.IsRequestBeingRedirected)
            {
                return new EmptyResult();
            }

            // Subclasses can set AvoidInitializingElements to skip building the element tree. The
            // view is still rendered with the model.
            if (this.AvoidInitializingElements == false)
            {
                this.InitializeElements();
                this.InitializeViewActions();
            }

            return View(this.ViewName, this.Model);
        }

        /// <summary>
        /// Returns this controller's layout url for the given init type
        /// </summary>
        /// <returns>A valid hyperlink for this controller's init layout.</returns>
        protected virtual string GetIndexHyperLink()
        {
            StringBuilder hyperLink = new StringBuilder("Test/ViewModelTests/Index");
            // The perspective is written as the enum's name text, because AppendFormat calls
            // ToString on the value. For example, Container gives
            // "Test/ViewModelTests/Index?Perspective=Container".
            hyperLink.AppendFormat("?{0}={1}", "Perspective", this.Model.CurrentPerspective);
            return hyperLink.ToString();
        }

        /// <summary>
        /// Get the hyperlink (url) of the current page.
        /// </summary>
        /// <returns>A valid hyperlink for the layout of this action/page.</returns>
        protected override string GetHyperLink()
        {
            String hyperLink = null;
            // With no model, or an init action other than Index, this returns null.
            if (Model != null)
            {
                if (Model.InitAction == ViewModelTestsInitActionEnum.Index)
                {
                    hyperLink = GetIndexHyperLink();
                    return hyperLink;
                }

            }

            return hyperLink;
        }

        /// <summary>
        /// Gets the unique identifier of the Page related with this page/action.
        /// </summary>
        protected override string  GetPageId()
        {
            String pageId = null;
            // When a model exists, only the Container perspective gets an id and any other
            // perspective returns null. When the model is null, the id is always set.
            if (Model != null){
                if (Model.CurrentPerspective == ViewModelTestsPerspectiveEnum.Container){
                    pageId = "20000053";
                }

            }
            else
            {
                pageId = "20000053";
            }

            return pageId;
        }

        /// <summary>
        /// Gets the unique package identifier of the Page related with this page/action.
        /// </summary>
        protected override string  GetPackageId()
        {
            String packageId = null;
            // Unlike GetPageId, a null model yields a null package id here. An id is returned only
            // for the Container perspective.
            if (Model != null){
                if (Model.CurrentPerspective == ViewModelTestsPerspectiveEnum.Container){
                    packageId = "test.20000053";
                }

            }

            return packageId;
        }

          
        

        /// <summary>
        /// Performs the action of rendering the screen 'UpdateAllViewModels' .
        /// </summary>
        /// 
        /// <param name="jSONString">FlatTree value.</param>
        /// 
        /// <returns>
        /// An action result that contains the screen's markup.
        /// </returns>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult UpdateAllViewModels(String jSONString)
        {
            // The raw JSON is stored before any check. Overrides of the bound-argument hook and of
            // the Internal method can read it even when the action later fails the credit check.
            _updateAllViewModelsJSONString = jSONString;
            // The bound-argument processing and the context URL update run only when model storage
            // is enabled, and always before the credit check.
            if (this.ModelStorageEnabled)
            {
                ProcessUpdateAllViewModelsBoundArguments();

                this.UpdateCurrentContextUrl();

            }

            ActionResult result = new EmptyResult();

            // Each action checks credits under its own "ViewModelTests.<Action>" key. Credit is
            // recorded under ScreenCode followed by ".ViewModelTests.<Action>".
            if (HasCreditsToPerformAction("ViewModelTests.UpdateAllViewModels"))
            {
                if (ExecuteBeforeActionMetaAction("UpdateAllViewModels"))
                {
                    result = UpdateAllViewModelsInternal();

                    ExecuteAfterActionMetaAction("UpdateAllViewModels");

                    //Credits
                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".ViewModelTests.UpdateAllViewModels", "ViewModelTests", "AlraBex");
                    }
                }
                else
                {
                    // Depending on what the execution before method fails, and if the conditions are still meet, the user will then be displayed with a corresponding screen/alert.
                    AddExecuteBeforeActionFailedMessage("UpdateAllViewModels");

                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        result = View(this.ViewName, Model);
                    }
                }
            }
            else
            {
                //Credits
                AddCreditsInsufficientMessage();

                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(this.ViewName, Model);
                }
            }

            return result;
        }

        /// <summary>
        /// Performs the action of rendering the screen 'UpdateAllViewModels' .
        /// </summary>
        /// 
        /// <returns>
        /// An action result that contains the screen's markup.
        /// </returns>
        protected virtual ActionResult UpdateAllViewModelsInternal()
        {
            // Unlike IndexInternal, this does not call InitModel and ignores
            // AvoidInitializingElements. It renders with whatever Model already holds.
            this.InitializeElements();
                this.InitializeViewActions();

            return View(this.ViewName,this.Model);
        }

        /// <summary>
        /// Sets the values for the arguments send from controller to the view 'UpdateAllViewModels'
        /// </summary>
        protected virtual void ProcessUpdateAllViewModelsBoundArguments()
        {
        }

          
        

        /// <summary>
        /// Performs the action of rendering the screen 'UpdateSpecificViewModelType' .
        /// </summary>
        /// 
        /// <param name="jSONString">FlatTree value.</param>
        /// 
        /// <returns>
        /// An action result that contains the screen's markup.
        /// </returns>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult UpdateSpecificViewModelType(String jSONString)
        {
            // The JSON is stored before any check, as in UpdateAllViewModels.
            _updateSpecificViewModelTypeJSONString = jSONString;
            if (this.ModelStorageEnabled)
            {
                ProcessUpdateSpecificViewModelTypeBoundArguments();

                this.UpdateCurrentContextUrl();

            }

            ActionResult result = new EmptyResult();

            if (HasCreditsToPerformAction("ViewModelTests.UpdateSpecificViewModelType"))
            {
                if (ExecuteBeforeActionMetaAction("UpdateSpecificViewModelType"))
                {
                    result = UpdateSpecificViewModelTypeInternal();

                    ExecuteAfterActionMetaAction("UpdateSpecificViewModelType");

                    //Credits
                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".ViewModelTests.UpdateSpecificViewModelType", "ViewModelTests", "AlraBex");
                    }
                }
                else
                {
                    // Depending on what the execution before method fails, and if the conditions are still meet, the user will then be displayed with a corresponding screen/alert.
                    AddExecuteBeforeActionFailedMessage("UpdateSpecificViewModelType");

                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        result = View(this.ViewName, Model);
                    }
                }
            }
            else
            {
                //Credits
                AddCreditsInsufficientMessage();

                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(this.ViewName, Model);
                }
            }

            return result;
        }

        /// <summary>
        /// Performs the action of rendering the screen 'UpdateSpecificViewModelType' .
        /// </summary>
        /// 
        /// <returns>
        /// An action result that contains the screen's markup.
        /// </returns>
        protected virtual ActionResult UpdateSpecificViewModelTypeInternal()
        {
            // Renders with the current Model without calling InitModel, as in
            // UpdateAllViewModelsInternal.
            this.InitializeElements();
                this.InitializeViewActions();

            return View(this.ViewName,this.Model);
        }

        /// <summary>
        /// Sets the values for the arguments send from controller to the view 'UpdateSpecificViewModelType'
        /// </summary>
        protected virtual void ProcessUpdateSpecificViewModelTypeBoundArguments()
        {
        }

          
        

        /// <summary>
        /// Performs the action of rendering the screen 'UpdateSpecificViewModelInstance' .
        /// </summary>
        /// 
        /// <param name="jSONString">FlatTree value.</param>
        /// 
        /// <returns>
        /// An action result that contains the screen's markup.
        /// </returns>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult UpdateSpecificViewModelInstance(String jSONString)
        {
            // The JSON is stored before any check, as in UpdateAllViewModels.
            _updateSpecificViewModelInstanceJSONString = jSONString;
            if (this.ModelStorageEnabled)
            {
                ProcessUpdateSpecificViewModelInstanceBoundArguments();

                this.UpdateCurrentContextUrl();

            }

            ActionResult result = new EmptyResult();

            if (HasCreditsToPerformAction("ViewModelTests.UpdateSpecificViewModelInstance"))
            {
                if (ExecuteBeforeActionMetaAction("UpdateSpecificViewModelInstance"))
                {
                    result = UpdateSpecificViewModelInstanceInternal();

                    ExecuteAfterActionMetaAction("UpdateSpecificViewModelInstance");

                    //Credits
                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".ViewModelTests.UpdateSpecificViewModelInstance", "ViewModelTests", "AlraBex");
                    }
                }
                else
                {
                    // Depending on what the execution before method fails, and if the conditions are still meet, the user will then be displayed with a corresponding screen/alert.
                    AddExecuteBeforeActionFailedMessage("UpdateSpecificViewModelInstance");

                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        result = View(this.ViewName, Model);
                    }
                }
            }
            else
            {
                //Credits
                AddCreditsInsufficientMessage();

                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(this.ViewName, Model);
                }
            }

            return result;
        }

        /// <summary>
        /// Performs the action of rendering the screen 'UpdateSpecificViewModelInstance' .
        /// </summary>
        /// 
        /// <returns>
        /// An action result that contains the screen's markup.
        /// </returns>
        protected virtual ActionResult UpdateSpecificViewModelInstanceInternal()
        {
            // Renders with the current Model without calling InitModel, as in
            // UpdateAllViewModelsInternal.
            this.InitializeElements();
                this.InitializeViewActions();

            return View(this.ViewName,this.Model);
        }

        /// <summary>
        /// Sets the values for the arguments send from controller to the view 'UpdateSpecificViewModelInstance'
        /// </summary>
        protected virtual void ProcessUpdateSpecificViewModelInstanceBoundArguments()
        {
        }

          
        

        /// <summary>
        /// Performs the action of rendering the screen 'UpdateDefaultViewModelInstance' .
        /// </summary>
        /// 
        /// <param name="jSONString">FlatTree value.</param>
        /// 
        /// <returns>
        /// An action result that contains the screen's markup.
        /// </returns>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult UpdateDefaultViewModelInstance(String jSONString)
        {
            // The JSON is stored before any check, as in UpdateAllViewModels.
            _updateDefaultViewModelInstanceJSONString = jSONString;
            if (this.ModelStorageEnabled)
            {
                ProcessUpdateDefaultViewModelInstanceBoundArguments();

                this.UpdateCurrentContextUrl();

            }

            ActionResult result = new EmptyResult();

            if (HasCreditsToPerformAction("ViewModelTests.UpdateDefaultViewModelInstance"))
            {
                if (ExecuteBeforeActionMetaAction("UpdateDefaultViewModelInstance"))
                {
                    result = UpdateDefaultViewModelInstanceInternal();

                    ExecuteAfterActionMetaAction("UpdateDefaultViewModelInstance");

                    //Credits
                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".ViewModelTests.UpdateDefaultViewModelInstance", "ViewModelTests", "AlraBex");
                    }
                }
                else
                {
                    // Depending on what the execution before method fails, and if the conditions are still meet, the user will then be displayed with a corresponding screen/alert.
                    AddExecuteBeforeActionFailedMessage("UpdateDefaultViewModelInstance");

                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        result = View(this.ViewName, Model);
                    }
                }
            }
            else
            {
                //Credits
                AddCreditsInsufficientMessage();

                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(this.ViewName, Model);
                }
            }

            return result;
        }

        /// <summary>
        /// Performs the action of rendering the screen 'UpdateDefaultViewModelInstance' .
        /// </summary>
        /// 
        /// <returns>
        /// An action result that contains the screen's markup.
        /// </returns>
        protected virtual ActionResult UpdateDefaultViewModelInstanceInternal()
        {
            // Renders with the current Model without calling InitModel, as in
            // UpdateAllViewModelsInternal.
            this.InitializeElements();
                this.InitializeViewActions();

            return View(this.ViewName,this.Model);
        }

        /// <summary>
        /// Sets the values for the arguments send from controller to the view 'UpdateDefaultViewModelInstance'
        /// </summary>
        protected virtual void ProcessUpdateDefaultViewModelInstanceBoundArguments()
        {
        }

        /// <summary>
        /// Inits Model.
        /// </summary>
        protected override void InitModelInternal()
        {
            // When AvoidCallingInitTransaction is set, no service call is made, and neither
            // FillModel nor CurrentPageName runs.
            if (!AvoidCallingInitTransaction)
            {
                InitViewModelTestsModelResponseMessage initModelResponseMessage = null;
                // The client is disposed before FillModel runs, so FillModel must only read the
                // response message and must not use the connection.
                using (TestServiceClient serviceClient = new TestServiceClient())
                {
                    InitViewModelTestsModelRequestMessage initModelRequestMessage = new InitViewModelTestsModelRequestMessage(CurrentUserContext);

                    FillInitModelRequestMessage(initModelRequestMessage);

                    {
                        // The call goes through the TestServiceClientGenerated type. The cast
                        // throws InvalidCastException if TestServiceClient does not derive from
                        // it.
                        initModelResponseMessage = ((TestServiceClientGenerated)serviceClient).InitViewModelTestsModel(initModelRequestMessage);
                    }
                }
 
                FillModel(initModelResponseMessage);

                // "View Model Tests" is passed along with the screen code. This is the text used
                // when the sentence lookup does not supply a label.
                Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(this.ScreenCode, "View Model Tests"));
            }
        }

        /// <summary>
        /// Fill the view model data with the data obtained from the service.
        /// </summary>
        /// <param name="resp">The Response Message.</param>
        protected virtual void FillModel(InitViewModelTestsModelResponseMessage resp)
        {
            // The response is not copied into the model here. Only the after-fill hook runs, so
            // subclasses must read the response themselves.
            this.OnAfterFillModel();
        }

        /// <summary>
        ///  Fill the InitModelRequestMessage with the data needed to call the service
        /// </summary>
        /// <param name="req">The Request Message.</param>
        protected virtual void FillInitModelRequestMessage(InitViewModelTestsModelRequestMessage req)
        {
        }

        /// <summary>
        /// Gets the type of the view model with the given name.
        /// </summary>
        /// <param name="viewModelName"> The name of the ViewModelToLoad</param>
        /// <returns>The type of IViewModel</returns>
        protected override Type GetViewModelType(String viewModelName)
        {
            // Null and empty names are both rejected with ArgumentNullException, so an empty
            // string never reaches the switch.
            if (String.IsNullOrEmpty(viewModelName))
            {
                throw new ArgumentNullException("viewModelName");
            }
            
            Type type = null;
            // Only "Sample" and "AnotherSample" resolve. These match the ViewModelName strings
            // used by the field triggers and the button arguments, so renaming one side without
            // the other makes this method throw.
            switch (viewModelName)
            {
                case "Sample":
                    type = typeof(SampleViewModel);
                    break;
                case "AnotherSample":
                    type = typeof(AnotherSampleViewModel);
                    break;
                        default:
                // Any other name throws ArgumentException instead of returning null, so callers
                // never receive a null Type from this method.
                throw new ArgumentException(String.Format("The type from the view model named \"{0}\" its not supported!", viewModelName), "viewModelName");
            }

            return type;
        }

        #endregion
    }
}
