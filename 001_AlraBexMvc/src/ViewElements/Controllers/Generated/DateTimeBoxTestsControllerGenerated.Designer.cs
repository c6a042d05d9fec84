namespace AlraBex.Mvc.ViewElements.Controllers.Generated
{
    using System.Web;
    using System.Web.Security;
    using System.Xml.Serialization;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.Translator.Services;
    using AlraBex.Mvc.ViewElements.Models;

    /// <summary>
    /// Controller for the user control 'AlraBex.ViewElements.DateTimeBoxTests'
    /// </summary>
    public abstract partial class DateTimeBoxTestsControllerGenerated : AlraBex.Mvc.AlraBexControllerBase<AlraBex.Mvc.ViewElements.Models.DateTimeBoxTestsModel>
    {
   
        #region Methods
        #region Inits

        #region MVCViewElement (ReadonlyAreaFdsLongUTCDateTimePatternTblLongUTCDateTimePattern)

        /// <summary>
        /// Method that initializes the attribute representing the element with {2DDB2557-2C45-480D-91F9-E7D773295574} unique identifier and Id fdsReadonlyArea_fdsLongUTCDateTimePattern_tblLongUTCDateTimePattern_trLisbonRow_tdLabel_lblLisbonLabel
        /// </summary>
        public virtual void InitializeReadonlyAreaLongUTCDateTimePatternLongUTCDateTimePatternLisbonRowLabelLisbonLabelElement()
        {
            if (_fdsReadonlyAreaFdsLongUTCDateTimePatternTblLongUTCDateTimePatternTrLisbonRowTdLabelLblLisbonLabel == null)
            {
                _fdsReadonlyAreaFdsLongUTCDateTimePatternTblLongUTCDateTimePatternTrLisbonRowTdLabelLblLisbonLabel = new MVCViewLabel(null)
                {
                    Controller = this,
                    Id = "fdsReadonlyArea_fdsLongUTCDateTimePattern_tblLongUTCDateTimePattern_trLisbonRow_tdLabel_lblLisbonLabel",
                    ParentElement = _fdsReadonlyAreaFdsLongUTCDateTimePatternTblLongUTCDateTimePatternTrLisbonRowTdLabel,
                    HelpText = InitializePerspectivePlaceholderHelpText("LisbonLabel"),
                    Title = InitializePerspectivePlaceholderToolTip("LisbonLabel"),
                };
                _fdsReadonlyAreaFdsLongUTCDateTimePatternTblLongUTCDateTimePatternTrLisbonRowTdLabelLblLisbonLabel.Text = InitializePerspectivePlaceholderValue("LisbonLabel", _fdsReadonlyAreaFdsLongUTCDateTimePatternTblLongUTCDateTimePatternTrLisbonRowTdLabelLblLisbonLabel);
            
                InitializePerspectivePlaceholderValue("LisbonLabel", _fdsReadonlyAreaFdsLongUTCDateTimePatternTblLongUTCDateTimePatternTrLisbonRowTdLabelLblLisbonLabel);
            }
        }

        /// <summary>
        /// Method that initializes the attribute representing the element with {69E4B5D6-7ACA-455D-9FA9-C7D643AB1ADD} unique identifier and Id fdsReadonlyArea_fdsLongUTCDateTimePattern_tblLongUTCDateTimePattern_trLisbonRow_tdField
        /// </summary>
        public virtual void InitializeReadonlyAreaLongUTCDateTimePatternLongUTCDateTimePatternLisbonRowFieldElement()
        {
            if (_fdsReadonlyAreaFdsLongUTCDateTimePatternTblLongUTCDateTimePatternTrLisbonRowTdField == null)
            {
                _fdsReadonlyAreaFdsLongUTCDateTimePatternTblLongUTCDateTimePatternTrLisbonRowTdField = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "fdsReadonlyArea_fdsLongUTCDateTimePattern_tblLongUTCDateTimePattern_trLisbonRow_tdField",
                    CssClass = "Field",
                    ParentElement = _fdsReadonlyAreaFdsLongUTCDateTimePatternTblLongUTCDateTimePatternTrLisbonRow,
                };
                _fdsReadonlyAreaFdsLongUTCDateTimePatternTblLongUTCDateTimePatternTrLisbonRowTdField.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeLisbonLongUTCDateTimePatternBoxElement();
                _fdsReadonlyAreaFdsLongUTCDateTimePatternTblLongUTCDateTimePatternTrLisbonRowTdField.ChildElements.Add(_dtmbLisbonLongUTCDateTimePatternBox);
            }
        }

        /// <summary>
        /// Method that initializes the attribute representing the element with {543F92F2-526B-4B22-8419-CC0D0B1645AA} unique identifier and Id dtmbLisbonLongUTCDateTimePatternBox
        /// </summary>
        public virtual void InitializeLisbonLongUTCDateTimePatternBoxElement()
        {
            if (_dtmbLisbonLongUTCDateTimePatternBox == null)
            {
                StringValueWrapper mvcHelpText363cb616751411e69c16c05366063bb4 = new StringValueWrapper(@"");
                _dtmbLisbonLongUTCDateTimePatternBox = new MVCViewDateTimeBox("AlraBex.ViewElements.DateTimeBoxTests.dtmbLisbonLongUTCDateTimePatternBox")
                {
                    Controller = this,
                    Id = "dtmbLisbonLongUTCDateTimePatternBox",
                    Name = "dtmbLisbonLongUTCDateTimePatternBox",
                    ValueNode = () => (Model.UtcDateTime),
                    IsEnabled = false,
                    HelpText = mvcHelpText363cb616751411e69c16c05366063bb4,
                    Title = mvcHelpText363cb616751411e69c16c05366063bb4,
                    Value = Model.UtcDateTime,
                    TimeZoneCode = new StringValueWrapper("UTC"),
                    Pattern = MVCViewDateBox.DatePattern.LongUTCDateTimePattern,
                }; 
            
                _dtmbLisbonLongUTCDateTimePatternBox.ValidateWorkingHours = new BooleanValueWrapper(ValidateWorkingHours(_dtmbLisbonLongUTCDateTimePatternBox, "Model_UtcDateTime")); 
                if (!ReferenceEquals(Model.UtcDateTime, null) && Model.UtcDateTime.IsEnabled)
                {
                    var treeIdentifierc0d3d430751411e69c16c05366063bb4 = new MVCViewElementNodeIdentifier(Model.UtcDateTime);
                    treeIdentifierc0d3d430751411e69c16c05366063bb4.Name = "dtmbLisbonLongUTCDateTimePatternBox_txt";
                    Model.UtcDateTime.NodeId = treeIdentifierc0d3d430751411e69c16c05366063bb4;
                }
            
                ViewData["dtmbLisbonLongUTCDateTimePatternBox"] = _dtmbLisbonLongUTCDateTimePatternBox;
            }
        }

        /// <summary>
        /// Method that initializes the attribute representing the element with {F9898195-66F0-4803-AE5B-E432E158DF97} unique identifier and Id fdsReadonlyArea_fdsLongUTCDateTimePattern_tblLongUTCDateTimePattern_trLisbonRow_tdValidation
        /// </summary>
        public virtual void InitializeReadonlyAreaLongUTCDateTimePatternLongUTCDateTimePatternLisbonRowValidationElement()
        {
            if (_fdsReadonlyAreaFdsLongUTCDateTimePatternTblLongUTCDateTimePatternTrLisbonRowTdValidation == null)
            {
                _fdsReadonlyAreaFdsLongUTCDateTimePatternTblLongUTCDateTimePatternTrLisbonRowTdValidation = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "fdsReadonlyArea_fdsLongUTCDateTimePattern_tblLongUTCDateTimePattern_trLisbonRow_tdValidation",
                    CssClass = "Validation",
                    ParentElement = _fdsReadonlyAreaFdsLongUTCDateTimePatternTblLongUTCDateTimePatternTrLisbonRow,
                };
            
            }
        }
        #endregion
        #region MVCViewElement (ReadonlyAreaFdsLongUTCDateTimePatternTblLongUTCDateTimePatternTrCaracasRow)

        /// <summary>
        /// Method that initializes the attribute representing the element with {4D80001A-7E0C-46DB-B786-178ADDDAC0FD} unique identifier and Id fdsReadonlyArea_fdsLongUTCDateTimePattern_tblLongUTCDateTimePattern_trCaracasRow
        /// </summary>
        public virtual void InitializeReadonlyAreaLongUTCDateTimePatternLongUTCDateTimePatternCaracasRowElement()
        {
            if (_fdsReadonlyAreaFdsLongUTCDateTimePatternTblLongUTCDateTimePatternTrCaracasRow == null)
            {
                _fdsReadonlyAreaFdsLongUTCDateTimePatternTblLongUTCDateTimePatternTrCaracasRow = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "fdsReadonlyArea_fdsLongUTCDateTimePattern_tblLongUTCDateTimePattern_trCaracasRow",
                    ParentElement = _fdsReadonlyAreaFdsLongUTCDateTimePatternTblLongUTCDateTimePattern,
                };
                _fdsReadonlyAreaFdsLongUTCDateTimePatternTblLongUTCDateTimePatternTrCaracasRow.Cells = new MVCViewTableCellCollection();
                InitializeReadonlyAreaLongUTCDateTimePatternLongUTCDateTimePatternCaracasRowLabelElement();
                _fdsReadonlyAreaFdsLongUTCDateTimePatternTblLongUTCDateTimePatternTrCaracasRow.Cells.Add(_fdsReadonlyAreaFdsLongUTCDateTimePatternTblLongUTCDateTimePatternTrCaracasRowTdLabel);
                InitializeReadonlyAreaLongUTCDateTimePatternLongUTCDateTimePatternCaracasRowFieldElement();
                _fdsReadonlyAreaFdsLongUTCDateTimePatternTblLongUTCDateTimePatternTrCaracasRow.Cells.Add(_fdsReadonlyAreaFdsLongUTCDateTimePatternTblLongUTCDateTimePatternTrCaracasRowTdField);
                InitializeReadonlyAreaLongUTCDateTimePatternLongUTCDateTimePatternCaracasRowValidationElement();
                _fdsReadonlyAreaFdsLongUTCDateTimePatternTblLongUTCDateTimePatternTrCaracasRow.Cells.Add(_fdsReadonlyAreaFdsLongUTCDateTimePatternTblLongUTCDateTimePatternTrCaracasRowTdValidation);
            }
        }

        /// <summary>
        /// Method that initializes the attribute representing the element with {90BE220C-CDCC-494C-87EE-15E9B52B2EBB} unique identifier and Id fdsReadonlyArea_fdsLongUTCDateTimePattern_tblLongUTCDateTimePattern_trCaracasRow_tdLabel
        /// </summary>
        public virtual void InitializeReadonlyAreaLongUTCDateTimePatternLongUTCDateTimePatternCaracasRowLabelElement()
        {
            if (_fdsReadonlyAreaFdsLongUTCDateTimePatternTblLongUTCDateTimePatternTrCaracasRowTdLabel == null)
            {
                _fdsReadonlyAreaFdsLongUTCDateTimePatternTblLongUTCDateTimePatternTrCaracasRowTdLabel = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "fdsReadonlyArea_fdsLongUTCDateTimePattern_tblLongUTCDateTimePattern_trCaracasRow_tdLabel",
                    CssClass = "Label",
                    ParentElement = _fdsReadonlyAreaFdsLongUTCDateTimePatternTblLongUTCDateTimePatternTrCaracasRow,
                };
                _fdsReadonlyAreaFdsLongUTCDateTimePatternTblLongUTCDateTimePatternTrCaracasRowTdLabel.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeReadonlyAreaLongUTCDateTimePatternLongUTCDateTimePatternCaracasRowLabelCaracasLabelElement();
                _fdsReadonlyAreaFdsLongUTCDateTimePatternTblLongUTCDateTimePatternTrCaracasRowTdLabel.ChildElements.Add(_fdsReadonlyAreaFdsLongUTCDateTimePatternTblLongUTCDateTimePatternTrCaracasRowTdLabelLblCaracasLabel);
            }
        }

        /// <summary>
        /// Method that initializes the attribute representing the element with {8BDF7967-2A47-4769-ADF4-30A2F56FBF62} unique identifier and Id fdsReadonlyArea_fdsLongUTCDateTimePattern_tblLongUTCDateTimePattern_trCaracasRow_tdLabel_lblCaracasLabel
        /// </summary>
        public virtual void InitializeReadonlyAreaLongUTCDateTimePatternLongUTCDateTimePatternCaracasRowLabelCaracasLabelElement()
        {
            if (_fdsReadonlyAreaFdsLongUTCDateTimePatternTblLongUTCDateTimePatternTrCaracasRowTdLabelLblCaracasLabel == null)
            {
                _fdsReadonlyAreaFdsLongUTCDateTimePatternTblLongUTCDateTimePatternTrCaracasRowTdLabelLblCaracasLabel = new MVCViewLabel(null)
                {
                    Controller = this,
                    Id = "fdsReadonlyArea_fdsLongUTCDateTimePattern_tblLongUTCDateTimePattern_trCaracasRow_tdLabel_lblCaracasLabel",
                    ParentElement = _fdsReadonlyAreaFdsLongUTCDateTimePatternTblLongUTCDateTimePatternTrCaracasRowTdLabel,
                    HelpText = InitializePerspectivePlaceholderHelpText("CaracasLabel"),
                    Title = InitializePerspectivePlaceholderToolTip("CaracasLabel"),
                };
                _fdsReadonlyAreaFdsLongUTCDateTimePatternTblLongUTCDateTimePatternTrCaracasRowTdLabelLblCaracasLabel.Text = InitializePerspectivePlaceholderValue("CaracasLabel", _fdsReadonlyAreaFdsLongUTCDateTimePatternTblLongUTCDateTimePatternTrCaracasRowTdLabelLblCaracasLabel);
            
                InitializePerspectivePlaceholderValue("CaracasLabel", _fdsReadonlyAreaFdsLongUTCDateTimePatternTblLongUTCDateTimePatternTrCaracasRowTdLabelLblCaracasLabel);
            }
        }

        /// <summary>
        /// Method that initializes the attribute representing the element with {CFC4B3AF-E97F-4DD7-AEEF-1405B121D85A} unique identifier and Id fdsReadonlyArea_fdsLongUTCDateTimePattern_tblLongUTCDateTimePattern_trCaracasRow_tdField
        /// </summary>
        public virtual void InitializeReadonlyAreaLongUTCDateTimePatternLongUTCDateTimePatternCaracasRowFieldElement()
        {
            if (_fdsReadonlyAreaFdsLongUTCDateTimePatternTblLongUTCDateTimePatternTrCaracasRowTdField == null)
            {
                _fdsReadonlyAreaFdsLongUTCDateTimePatternTblLongUTCDateTimePatternTrCaracasRowTdField = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "fdsReadonlyArea_fdsLongUTCDateTimePattern_tblLongUTCDateTimePattern_trCaracasRow_tdField",
                    CssClass = "Field",
                    ParentElement = _fdsReadonlyAreaFdsLongUTCDateTimePatternTblLongUTCDateTimePatternTrCaracasRow,
                };
                _fdsReadonlyAreaFdsLongUTCDateTimePatternTblLongUTCDateTimePatternTrCaracasRowTdField.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeCaracasLongUTCDateTimePatternBoxElement();
                _fdsReadonlyAreaFdsLongUTCDateTimePatternTblLongUTCDateTimePatternTrCaracasRowTdField.ChildElements.Add(_dtmbCaracasLongUTCDateTimePatternBox);
            }
        }

        /// <summary>
        /// Method that initializes the attribute representing the element with {A5E6C736-6D35-4B4D-A854-3B527E0F34E9} unique identifier and Id dtmbCaracasLongUTCDateTimePatternBox
        /// </summary>
        public virtual void InitializeCaracasLongUTCDateTimePatternBoxElement()
        {
            if (_dtmbCaracasLongUTCDateTimePatternBox == null)
            {
                StringValueWrapper mvcHelpText363cb618751411e69c16c05366063bb4 = new StringValueWrapper(@"");
                _dtmbCaracasLongUTCDateTimePatternBox = new MVCViewDateTimeBox("AlraBex.ViewElements.DateTimeBoxTests.dtmbCaracasLongUTCDateTimePatternBox")
                {
                    Controller = this,
                    Id = "dtmbCaracasLongUTCDateTimePatternBox",
                    Name = "dtmbCaracasLongUTCDateTimePatternBox",
                    ValueNode = () => (Model.UtcDateTime),
                    IsEnabled = false,
                    HelpText = mvcHelpText363cb618751411e69c16c05366063bb4,
                    Title = mvcHelpText363cb618751411e69c16c05366063bb4,
                    Value = Model.UtcDateTime,
                    TimeZoneCode = new StringValueWrapper("Venezuela Standard Time"),
                    Pattern = MVCViewDateBox.DatePattern.LongUTCDateTimePattern,
                }; 
            
                _dtmbCaracasLongUTCDateTimePatternBox.ValidateWorkingHours = new BooleanValueWrapper(ValidateWorkingHours(_dtmbCaracasLongUTCDateTimePatternBox, "Model_UtcDateTime")); 
                if (!ReferenceEquals(Model.UtcDateTime, null) && Model.UtcDateTime.IsEnabled)
                {
                    var treeIdentifierc0d3d431751411e69c16c05366063bb4 = new MVCViewElementNodeIdentifier(Model.UtcDateTime);
                    treeIdentifierc0d3d431751411e69c16c05366063bb4.Name = "dtmbCaracasLongUTCDateTimePatternBox_txt";
                    Model.UtcDateTime.NodeId = treeIdentifierc0d3d431751411e69c16c05366063bb4;
                }
            
                ViewData["dtmbCaracasLongUTCDateTimePatternBox"] = _dtmbCaracasLongUTCDateTimePatternBox;
            }
        }

        /// <summary>
        /// Method that initializes the attribute representing the element with {E2F907EF-E3B5-43F3-BB11-51B710032722} unique identifier and Id fdsReadonlyArea_fdsLongUTCDateTimePattern_tblLongUTCDateTimePattern_trCaracasRow_tdValidation
        /// </summary>
        public virtual void InitializeReadonlyAreaLongUTCDateTimePatternLongUTCDateTimePatternCaracasRowValidationElement()
        {
            if (_fdsReadonlyAreaFdsLongUTCDateTimePatternTblLongUTCDateTimePatternTrCaracasRowTdValidation == null)
            {
                _fdsReadonlyAreaFdsLongUTCDateTimePatternTblLongUTCDateTimePatternTrCaracasRowTdValidation = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "fdsReadonlyArea_fdsLongUTCDateTimePattern_tblLongUTCDateTimePattern_trCaracasRow_tdValidation",
                    CssClass = "Validation",
                    ParentElement = _fdsReadonlyAreaFdsLongUTCDateTimePatternTblLongUTCDateTimePatternTrCaracasRow,
                };
            
            }
        }
        #endregion

        #endregion
        #endregion
    }
}
