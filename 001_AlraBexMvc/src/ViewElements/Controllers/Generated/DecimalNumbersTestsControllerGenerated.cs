/*
 * Builds, on demand, a tree of view elements for one screen: a form holding a settings fieldset
 * laid out as a table, a numbers fieldset, an operations fieldset and a buttons row. The
 * Initialize methods follow one pattern. Each creates its element only while the backing field is
 * null and gives it this controller, an Id that spells its path with underscores, and the
 * enclosing element's field as ParentElement. It then calls its children's initializers and adds
 * the resulting fields to its own collection. Because a child reads the parent's field, every
 * parent is assigned before its children are built. The finished form is published to the view
 * through ViewData under "frmMainForm".
 */
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

using System.Collections.Generic;

using Fenlalio.CommonLibrary.Collections;

using System.Web.UI.HtmlControls;

using System.IO;

using System.Web.Security;

using System.Security.Policy;


using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.Common;


using System.Linq.Expressions;
using System.Web;
using System.Web.Mvc;

using AlraBex.Mvc.ViewElements.Models;
using AlraBex.Services.Contracts;


namespace AlraBex.Mvc.ViewElements.Controllers.Generated
{
    /// <summary>
    /// Controller DecimalNumbersTests - User Screen DecimalNumbersTests
    /// </summary>
    public abstract partial class DecimalNumbersTestsControllerGenerated : AlraBexControllerBase<DecimalNumbersTestsModel>
    {
      #region constant string literals
      /// <summary>
      /// Backing values for the AreaName, ControllerName and ViewName overrides below. The three
      /// identifiers for this screen are changed here and nowhere else.
      /// </summary>
      private const string AREA_NAME = "ViewElements";
      private const string CONTROLLER_NAME = "DecimalNumbersTests";
      private const string VIEW_NAME = "DecimalNumbersTests";
      #endregion
      
      
      //current perspective
      private DecimalNumbersTestsPerspectiveEnum? _currentPerspective = null;
      #region view elements
                  
      /// <summary>
      /// View element fields. Each stays null until its Initialize method runs, and that null check
      /// is what makes the initializers run once. The long names repeat the element path from the
      /// form downward, so renaming a field means finding every initializer that reads it as a
      /// parent or adds it as a child.
      /// </summary>
      protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm            _frmMainForm;
      protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewFieldSet        _frmMainFormFdsSettingsArea;
      protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable           _frmMainFormFdsSettingsAreaTblSettingsArea;
      protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow        _frmMainFormFdsSettingsAreaTblSettingsAreaTrSettings1;
      protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell       _frmMainFormFdsSettingsAreaTblSettingsAreaTrSettings1TdLabel;
      protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel           _frmMainFormFdsSettingsAreaTblSettingsAreaTrSettings1TdLabelLblLabel;
      protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell       _frmMainFormFdsSettingsAreaTblSettingsAreaTrSettings1TdField;
      protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MvcViewNumericBox      _nbxDecimalDigits;
      protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell       _frmMainFormFdsSettingsAreaTblSettingsAreaTrSettings1TdLabel2;
      protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel           _frmMainFormFdsSettingsAreaTblSettingsAreaTrSettings1TdLabel2LblLabel;
      protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell       _frmMainFormFdsSettingsAreaTblSettingsAreaTrSettings1TdField2;
      protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MvcViewNumericBox      _nbxMinValue;
      protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell       _frmMainFormFdsSettingsAreaTblSettingsAreaTrSettings1TdLabel3;
      protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel           _frmMainFormFdsSettingsAreaTblSettingsAreaTrSettings1TdLabel3LblLabel;
      protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell       _frmMainFormFdsSettingsAreaTblSettingsAreaTrSettings1TdField3;
      protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MvcViewNumericBox      _nbxMaxValue;
      protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow        _frmMainFormFdsSettingsAreaTblSettingsAreaTrSettings2;
      protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell       _frmMainFormFdsSettingsAreaTblSettingsAreaTrSettings2TdLabel;
      protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel           _frmMainFormFdsSettingsAreaTblSettingsAreaTrSettings2TdLabelLblLabel;
      protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell       _frmMainFormFdsSettingsAreaTblSettingsAreaTrSettings2TdField;
      protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox         _txtPlaceholderValue;
      protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell       _frmMainFormFdsSettingsAreaTblSettingsAreaTrSettings2TdLabel2;
      protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel           _frmMainFormFdsSettingsAreaTblSettingsAreaTrSettings2TdLabel2LblPortalLabel;
      protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell       _frmMainFormFdsSettingsAreaTblSettingsAreaTrSettings2TdField2;
      protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewCheckBox        _chkBoxIsEnabled;
      protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow        _frmMainFormFdsSettingsAreaTblSettingsAreaTrSettings3;
      protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell       _frmMainFormFdsSettingsAreaTblSettingsAreaTrSettings3TdLabel;
      protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel           _frmMainFormFdsSettingsAreaTblSettingsAreaTrSettings3TdLabelLblLabel;
      protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell       _frmMainFormFdsSettingsAreaTblSettingsAreaTrSettings3TdField;
      protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewCheckBox        _chkFixedDecimalDigits;
      protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell       _frmMainFormFdsSettingsAreaTblSettingsAreaTrSettings3TdLabel2;
      protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel           _frmMainFormFdsSettingsAreaTblSettingsAreaTrSettings3TdLabel2LblLabel;
      protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell       _frmMainFormFdsSettingsAreaTblSettingsAreaTrSettings3TdField2;
      protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewCheckBox        _chkUseThousandsSeparator;
      protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell       _frmMainFormFdsSettingsAreaTblSettingsAreaTrSettings3TdLabel3;
      protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel           _frmMainFormFdsSettingsAreaTblSettingsAreaTrSettings3TdLabel3LblLabel;
      protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell       _frmMainFormFdsSettingsAreaTblSettingsAreaTrSettings3TdField3;
      protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewCheckBox        _chkAllowNegativeNumbers;
      protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewFieldSet        _frmMainFormFdsFENumbersArea;
      protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable           _frmMainFormFdsFENumbersAreaTblFENumbersArea;
      protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow        _frmMainFormFdsFENumbersAreaTblFENumbersAreaTrDecimalNumberBox;
      protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell       _frmMainFormFdsFENumbersAreaTblFENumbersAreaTrDecimalNumberBoxTdLabel;
      protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel           _frmMainFormFdsFENumbersAreaTblFENumbersAreaTrDecimalNumberBoxTdLabelLblDecimalValueLabel;
      protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell       _frmMainFormFdsFENumbersAreaTblFENumbersAreaTrDecimalNumberBoxTdField;
      protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MvcViewNumericBox      _nbxDecimalBox;
      protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell       _frmMainFormFdsFENumbersAreaTblFENumbersAreaTrDecimalNumberBoxTdValidation;
      protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewFieldSet        _frmMainFormFdsOperationsArea;
      protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv             _frmMainFormFdsOperationsAreaDivInputArea;
      protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MvcViewNumericBox      _nbxLeftValue;
      protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MvcViewNumericBox      _nbxRightValue;
      protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv             _frmMainFormFdsOperationsAreaDivOperators;
      protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton          _btnAddition;
      protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton          _btnSubtraction;
      protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton          _btnMultiplication;
      protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton          _btnDivision;
      protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv             _frmMainFormFdsOperationsAreaDivResult;
      protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel           _frmMainFormFdsOperationsAreaDivResultLblDecimalResult;
      protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MvcViewNumericBox      _nbxResultValue;
      protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv             _frmMainFormFdsOperationsAreaDivFloatResult;
      protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel           _frmMainFormFdsOperationsAreaDivFloatResultLblFloatResult;
      protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MvcViewNumericBox      _nbxFloatResultValue;
      protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv             _frmMainFormDivButtonsRow;
      protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton          _btnSaveForm;
      protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton          _btnSaveViewModel;
      #endregion
      
      #region Properties
    /// <summary>
    /// Fixed literal returned for every instance, independent of the area, controller and view
    /// constants above.
    /// </summary>
    public override string ReleaseName
    {
      get { return "AlraBex"; }
    }

      /// <summary>
      /// Primary AreaName for the DecimalNumbersTests Screen
      /// </summary>
      public override string AreaName
      {
        get { return AREA_NAME; }
      }


      /// <summary>
      /// Primary ControllerName for the DecimalNumbersTests Screen
      /// </summary>
      public override string ControllerName
      {
        get { return CONTROLLER_NAME; }
      }

      /// <summary>
      /// Views ViewName for the DecimalNumbersTests Screen
      /// </summary>
      public override string ViewName
      {
        get { return VIEW_NAME; }
      }

      /// <summary>
      /// Primary ScreenCode for the DecimalNumbersTests
      /// </summary>
      public override string ScreenCode
      {
        // This literal is also the prefix of the keys built by hand in
        // InitializeMainFormSettingsAreaElement. That fieldset's constructor argument and
        // SentenceCode repeat it, so changing this value without editing those strings leaves them
        // pointing at the old screen code.
        get { return "AlraBex.ViewElements.DecimalNumbersTests"; }
      }

    /// <summary>
    /// Plain storage for a JSON string. Nothing here parses or checks it, and the value stays null
    /// until a caller assigns it.
    /// </summary>
    private string _saveViewModelJSON;
    public string SaveViewModelJSON
    {
      get
      {
        return _saveViewModelJSON;
      }
      set
      {
        _saveViewModelJSON = value;
      }
    }
      #endregion
      
      #region NavigationNodeActiveScreenCodes

      /// <summary>
      /// A list of available Screen Codes to use as the active controller when providing navigation information
      /// </summary>
      /// <returns>The list of screen codes, created empty on first use</returns>
      private List<string> availableScreenCodes;
      /// <summary>
      /// Creates the list on the first call and returns that same instance on every later call.
      /// Anything a caller adds therefore persists for the life of this controller, and the list is
      /// empty if nobody adds to it.
      /// </summary>
      public override List<string> BreadCrumbAvailabledScreenCodes()
      {
        if (availableScreenCodes == null)
        {
          availableScreenCodes = new List<string>();
        }
        return availableScreenCodes;
      }

      #endregion
      
      
      

      #region ViewElement Path: AlraBex_ViewElements_DecimalNumbersTests_frmMainForm


      /// <summary>
      ///   Wraps the configuration settings for aspect binding DecimalNumbersTests
      /// </summary>
      public virtual void InitializeMainFormElement()
      {
        // The guard makes repeated calls harmless, but it also wraps the ViewData store. If the
        // form already exists, a later call does not write it into ViewData again.
        if (this._frmMainForm == null)
        {
          // Id "frmMainForm" matches the ViewData key used below. Setting Controller to this lets
          // the element reach the controller that built it.
          this._frmMainForm = new MVCViewForm()
          {
            Controller = this, Id = "frmMainForm"
          };

          // The collection must exist before any Add call. Without it, the first Add below would
          // dereference a null reference.
          this._frmMainForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
          // Each child initializer runs only after _frmMainForm has been assigned above, so the
          // child's ParentElement picks up the real form instead of null. The order of the Add
          // calls fixes the order of the form's children: settings, numbers, operations, then
          // buttons.
          this.InitializeMainFormSettingsAreaElement();
          this._frmMainForm.ChildElements.Add(this._frmMainFormFdsSettingsArea);
          this.InitializeMainFormFENumbersAreaElement();
          this._frmMainForm.ChildElements.Add(this._frmMainFormFdsFENumbersArea);
          this.InitializeMainFormOperationsAreaElement();
          this._frmMainForm.ChildElements.Add(this._frmMainFormFdsOperationsArea);
          this.InitializeMainFormButtonsRowElement();
          this._frmMainForm.ChildElements.Add(this._frmMainFormDivButtonsRow);
          // The view reads the tree from this entry. The entry is written only on the call that
          // created the form, which is the first call into this method.
          ViewData["frmMainForm"] = this._frmMainForm;
        }
      }
      #endregion
      #region ViewElement Path: AlraBex_ViewElements_DecimalNumbersTests_frmMainForm_fdsSettingsArea


      /// <summary>
      ///   Wraps the configuration settings for the DecimalNumbersTests's View for the DecimalNumbersTests
      /// </summary>
      public virtual void InitializeMainFormSettingsAreaElement()
      {
        // The same create-once guard as the form. It is called from InitializeMainFormElement
        // after the form field is set, so ParentElement below is non-null on that path.
        if (this._frmMainFormFdsSettingsArea == null)
        {
          // A single wrapper object is assigned to HelpText, Title and Legend. All three
          // properties therefore refer to the same instance rather than to three separate ones.
          var title = new StringValueWrapper("Settings");
          // The constructor key is ScreenCode followed by ".frmMainForm_fdsSettingsArea", which is
          // "AlraBex.ViewElements.DecimalNumbersTests.frmMainForm_fdsSettingsArea". The
          // SentenceCode is that key plus ".ScreenElementHelpText". Renaming the screen means
          // updating both strings to match.
          this._frmMainFormFdsSettingsArea = new MVCViewFieldSet("AlraBex.ViewElements.DecimalNumbersTests.frmMainForm_fdsSettingsArea")
            {
              Controller = this, 
              Id = "frmMainForm_fdsSettingsArea", 
              ParentElement = this._frmMainForm, 
              HelpText = title, 
              Title = title, 
              Legend = title, 
              SentenceCode = "AlraBex.ViewElements.DecimalNumbersTests.frmMainForm_fdsSettingsArea.ScreenElementHelpText"
            };

          // The collection is created before the table initializer runs so that the Add that
          // follows has somewhere to put the table.
          this._frmMainFormFdsSettingsArea.ChildElements = new MVCViewElementCollection<MVCViewElement>();
          // The table reads _frmMainFormFdsSettingsArea as its parent, so this call has to come
          // after the fieldset assignment above.
          this.InitializeMainFormSettingsAreaSettingsAreaElement();
          this._frmMainFormFdsSettingsArea.ChildElements.Add(this._frmMainFormFdsSettingsAreaTblSettingsArea);
        }
      }
      #endregion
      #region ViewElement Path: AlraBex_ViewElements_DecimalNumbersTests_frmMainForm_fdsSettingsArea_tblSettingsArea


      /// <summary>
      ///   Wraps the configuration settings for the DecimalNumbersTests's View for the DecimalNumbersTests
      /// </summary>
      public virtual void InitializeMainFormSettingsAreaSettingsAreaElement()
      {
        // Builds the table inside the settings fieldset. Its Id extends the fieldset's Id with
        // "_tblSettingsArea", keeping the underscore path scheme.
        if (this._frmMainFormFdsSettingsAreaTblSettingsArea == null)
        {
          this._frmMainFormFdsSettingsAreaTblSettingsArea = new MVCViewTable()
            {
              Controller = this, 
              Id = "frmMainForm_fdsSettingsArea_tblSettingsArea", 
              ParentElement = this._frmMainFormFdsSettingsArea
            };

          // The table's children are its rows. Each row initializer sets the row field, and the
          // Add right after it appends that field.
          this._frmMainFormFdsSettingsAreaTblSettingsArea.ChildElements = new MVCViewElementCollection<MVCViewElement>();
          // The rows are added in the order Settings1, Settings2, Settings3, and that order is the
          // order in which they sit in the table's collection.
          this.InitializeMainFormSettingsAreaSettingsAreaSettings1Element();
          this._frmMainFormFdsSettingsAreaTblSettingsArea.ChildElements.Add(this._frmMainFormFdsSettingsAreaTblSettingsAreaTrSettings1);
          this.InitializeMainFormSettingsAreaSettingsAreaSettings2Element();
          this._frmMainFormFdsSettingsAreaTblSettingsArea.ChildElements.Add(this._frmMainFormFdsSettingsAreaTblSettingsAreaTrSettings2);
          this.InitializeMainFormSettingsAreaSettingsAreaSettings3Element();
          this._frmMainFormFdsSettingsAreaTblSettingsArea.ChildElements.Add(this._frmMainFormFdsSettingsAreaTblSettingsAreaTrSettings3);
        }
      }
      #endregion
      #region ViewElement Path: AlraBex_ViewElements_DecimalNumbersTests_frmMainForm_fdsSettingsArea_tblSettingsArea_trSettings1


      /// <summary>
      ///   Wraps the configuration settings for the DecimalNumbersTests's View for the DecimalNumbersTests
      /// </summary>
      public virtual void InitializeMainFormSettingsAreaSettingsAreaSettings1Element()
      {
        // A row keeps its cells in a separate Cells collection of type MVCViewTableCellCollection
        // rather than in ChildElements like the form, fieldset and table. Code walking the tree
        // has to look at Cells for rows.
        if (this._frmMainFormFdsSettingsAreaTblSettingsAreaTrSettings1 == null)
        {
          this._frmMainFormFdsSettingsAreaTblSettingsAreaTrSettings1 = new MVCViewTableRow()
            {
              Controller = this, 
              Id = "frmMainForm_fdsSettingsArea_tblSettingsArea_trSettings1", 
              ParentElement = this._frmMainFormFdsSettingsAreaTblSettingsArea
            };

          // The collection is created before any cell is added. Otherwise the first Cells.Add
          // would fail on null.
          this._frmMainFormFdsSettingsAreaTblSettingsAreaTrSettings1.Cells = new MVCViewTableCellCollection();
          // Six cells are added in pairs of label then field: Label, Field, Label2, Field2,
          // Label3, Field3. The sequence of Add calls decides the position of each cell in the
          // row, so reordering these pairs moves columns.
          this.InitializeMainFormSettingsAreaSettingsAreaSettings1LabelElement();
          this._frmMainFormFdsSettingsAreaTblSettingsAreaTrSettings1.Cells.Add(this._frmMainFormFdsSettingsAreaTblSettingsAreaTrSettings1TdLabel);
          this.InitializeMainFormSettingsAreaSettingsAreaSettings1FieldElement();
          this._frmMainFormFdsSettingsAreaTblSettingsAreaTrSettings1.Cells.Add(this._frmMainFormFdsSettingsAreaTblSettingsAreaTrSettings1TdField);
          this.InitializeMainFormSettingsAreaSettingsAreaSettings1Label2Element();
          this._frmMainFormFdsSettingsAreaTblSettingsAreaTrSettings1.Cells.Add(this._frmMainFormFdsSettingsAreaTblSettingsAreaTrSettings1TdLabel2);
          this.InitializeMainFormSettingsAreaSettingsAreaSettings1Field2Element();
          this._frmMainFormFdsSettingsAreaTblSettingsAreaTrSettings1.Cells.Add(this._frmMainFormFdsSettingsAreaTblSettingsAreaTrSettings1TdField2);
          this.InitializeMainFormSettingsAreaSettingsAreaSettings1Label3Element();
          this._frmMainFormFdsSettingsAreaTblSettingsAreaTrSettings1.Cells.Add(this._frmMainFormFdsSettingsAreaTblSettingsAreaTrSettings1TdLabel3);
          this.InitializeMainFormSettingsAreaSettingsAreaSettings1Field3Element();
          this._frmMainFormFdsSettingsAreaTblSettingsAreaTrSettings1.Cells.Add(this._frmMainFormFdsSettingsAreaTblSettingsAreaTrSettings1TdField3);
        }
      }
      #endregion
      #region ViewElement Path: AlraBex_ViewElements_DecimalNumbersTests_frmMainForm_fdsSettingsArea_tblSettingsArea_trSettings1_tdLabel


      /// <summary>
      ///   Wraps the configuration settings for the DecimalNumbersTests's View for the DecimalNumbersTests
      /// </summary>
      public virtual void InitializeMainFormSettingsAreaSettingsAreaSettings1LabelElement()
      {
        // Creates the first label cell of row one with the row field as its parent. The row field
        // is already set, because this runs from the row initializer after the row was assigned.
        if (this._frmMainFormFdsSettingsAreaTblSettingsAreaTrSettings1TdLabel == null)
        {
          // Width uses System.Web.UI.WebControls.Unit. "100px" parses to 100 with unit type Pixel,
          // which gives this label column a fixed width. A string in an unsupported format would
          // throw from the Unit constructor at this point.
          this._frmMainFormFdsSettingsAreaTblSettingsAreaTrSettings1TdLabel = new MVCViewTableCell()
            {
              Controller = this, 
              Id = "frmMainForm_fdsSettingsArea_tblSettingsArea_trSettings1_tdLabel", 
              Width = new Unit("100px"), 
              ParentElement = this._frmMainFormFdsSettingsAreaTblSettingsAreaTrSettings1
            };

          // Table cells hold their content in ChildElements, unlike rows. The collection is
          // created before the label initializer so that the Add below has a target.
          this._frmMainFormFdsSettingsAreaTblSettingsAreaTrSettings1TdLabel.ChildElements = new MVCViewElementCollection<MVCViewElement>();
          // The label initializer reads this cell field as its parent. Because the cell was
          // assigned above, the label links to it, and the Add then places the label as the cell's
          // only child.
          this.InitializeMainFormSettingsAreaSettingsAreaSettings1LabelLabelElement();
          this._frmMainFormFdsSettingsAreaTblSettingsAreaTrSettings1TdLabel.ChildElements.Add(this._frmMainFormFdsSettingsAreaTblSettingsAreaTrSettings1TdLabelLblLabel);
        }
      }
      #endregion
    }
}
