  /*
   * Builds on demand the view-element tree for two rows of a read-only table that shows a UTC
   * date-time: a Zagreb row and a Beijing row. Each row initializer creates an MVCViewTableRow
   * parented to the table field. It then calls the label, field and validation cell initializers
   * in that order and appends each resulting cell. The label and field cell initializers each
   * build one child element and add it. Every initializer first checks its backing field for null,
   * so a repeat call keeps the existing element. All built elements live in fields of this partial
   * controller class.
   */
  using System.Web;
  using System.Web.Mvc;
  using System.Web.UI;
  using Fenlalio.CommonLibrary.Common;
  using Fenlalio.CommonLibrary.MvcLib.Controllers;
  using Fenlalio.CommonLibrary.MvcLib.Expressions;
  using Fenlalio.CommonLibrary.MvcLib.TreeModel;
  using Fenlalio.CommonLibrary.MvcLib.ViewElements;
  using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
  using AlraBex.Mvc;
  using AlraBex.Mvc.ViewElements.Models;


  namespace AlraBex.Mvc.ViewElements.Controllers.Generated
  {
    /// <summary>
    /// Abstract MVC controller class
    ///
    /// </summary>
    public abstract partial class DateTimeBoxTestsControllerGenerated : AlraBexControllerBase<DateTimeBoxTestsModel>
    {
      //element initialization
      /// <summary>
      /// Initialize _fdsReadonlyAreaFdsLongUTCDateTimePatternTblLongUTCDateTimePatternTrZagrebRow MVCViewTableRow
      /// </summary>
      public virtual void InitializeReadonlyAreaLongUTCDateTimePatternLongUTCDateTimePatternZagrebRowElement()
      {
        // The cast to object forces a plain reference comparison, so an overloaded == on the
        // element type cannot change this test; if the row already exists the whole subtree is
        // left untouched.
        if ((object)_fdsReadonlyAreaFdsLongUTCDateTimePatternTblLongUTCDateTimePatternTrZagrebRow == null)
        {
          // ParentElement is read from the table field at this moment, so the table initializer
          // must have run first or the row's parent is null; the Id is the parent's Id plus
          // "_trZagrebRow".
          _fdsReadonlyAreaFdsLongUTCDateTimePatternTblLongUTCDateTimePatternTrZagrebRow = new MVCViewTableRow(null)
          {
            Controller=this,
            Id="fdsReadonlyArea_fdsLongUTCDateTimePattern_tblLongUTCDateTimePattern_trZagrebRow",
            ParentElement=_fdsReadonlyAreaFdsLongUTCDateTimePatternTblLongUTCDateTimePattern
          };
          // The cell collection has to exist before the Add calls below, since each Add
          // dereferences Cells.
          _fdsReadonlyAreaFdsLongUTCDateTimePatternTblLongUTCDateTimePatternTrZagrebRow.Cells = new MVCViewTableCellCollection();
          //child elements
          InitializeReadonlyAreaLongUTCDateTimePatternLongUTCDateTimePatternZagrebRowLabelElement();
          // Each cell is built by its own initializer and only then added, so the field is
          // non-null when added; the add order label, field, validation fixes the cells' order in
          // the row.
          _fdsReadonlyAreaFdsLongUTCDateTimePatternTblLongUTCDateTimePatternTrZagrebRow.Cells.Add(_fdsReadonlyAreaFdsLongUTCDateTimePatternTblLongUTCDateTimePatternTrZagrebRowTdLabel);
          InitializeReadonlyAreaLongUTCDateTimePatternLongUTCDateTimePatternZagrebRowFieldElement();
          _fdsReadonlyAreaFdsLongUTCDateTimePatternTblLongUTCDateTimePatternTrZagrebRow.Cells.Add(_fdsReadonlyAreaFdsLongUTCDateTimePatternTblLongUTCDateTimePatternTrZagrebRowTdField);
          // The validation cell is created with only identity, CSS class and parent, so nothing is
          // attached inside it here.
          InitializeReadonlyAreaLongUTCDateTimePatternLongUTCDateTimePatternZagrebRowValidationElement();
          _fdsReadonlyAreaFdsLongUTCDateTimePatternTblLongUTCDateTimePatternTrZagrebRow.Cells.Add(_fdsReadonlyAreaFdsLongUTCDateTimePatternTblLongUTCDateTimePatternTrZagrebRowTdValidation);
        }
      }
      /// <summary>
      /// Initialize _fdsReadonlyAreaFdsLongUTCDateTimePatternTblLongUTCDateTimePatternTrZagrebRowTdLabel MVCViewTableCell
      /// </summary>
      public virtual void InitializeReadonlyAreaLongUTCDateTimePatternLongUTCDateTimePatternZagrebRowLabelElement()
      {
        // Same reference-only null guard as the row; calling this method directly before the row
        // initializer creates a cell whose parent is null, because the row field is still null.
        if ((object)_fdsReadonlyAreaFdsLongUTCDateTimePatternTblLongUTCDateTimePatternTrZagrebRowTdLabel == null)
        {
          // The Id extends the row Id with "_tdLabel", giving
          // "fdsReadonlyArea_fdsLongUTCDateTimePattern_tblLongUTCDateTimePattern_trZagrebRow_tdLabel",
          // and CssClass marks it as the label column.
          _fdsReadonlyAreaFdsLongUTCDateTimePatternTblLongUTCDateTimePatternTrZagrebRowTdLabel = new MVCViewTableCell(null)
          {
            Controller=this,
            Id="fdsReadonlyArea_fdsLongUTCDateTimePattern_tblLongUTCDateTimePattern_trZagrebRow_tdLabel",
            CssClass="Label",
            ParentElement=_fdsReadonlyAreaFdsLongUTCDateTimePatternTblLongUTCDateTimePatternTrZagrebRow
          };
          // Child collection is created before the label is built and added, so the Add below has
          // a target.
          _fdsReadonlyAreaFdsLongUTCDateTimePatternTblLongUTCDateTimePatternTrZagrebRowTdLabel.ChildElements = new MVCViewElementCollection<MVCViewElement>();
          //child elements
          InitializeReadonlyAreaLongUTCDateTimePatternLongUTCDateTimePatternZagrebRowLabelZagrebLabelElement();
          _fdsReadonlyAreaFdsLongUTCDateTimePatternTblLongUTCDateTimePatternTrZagrebRowTdLabel.ChildElements.Add(_fdsReadonlyAreaFdsLongUTCDateTimePatternTblLongUTCDateTimePatternTrZagrebRowTdLabelLblZagrebLabel);
        }
      }
      /// <summary>
      /// Initialize _fdsReadonlyAreaFdsLongUTCDateTimePatternTblLongUTCDateTimePatternTrZagrebRowTdLabelLblZagrebLabel MVCViewLabel
      /// </summary>
      public virtual void InitializeReadonlyAreaLongUTCDateTimePatternLongUTCDateTimePatternZagrebRowLabelZagrebLabelElement()
      {
        // Guarded like the others, so the placeholder lookups below run only on the first call.
        if ((object)_fdsReadonlyAreaFdsLongUTCDateTimePatternTblLongUTCDateTimePatternTrZagrebRowTdLabelLblZagrebLabel == null)
        {
          // HelpText, Title and Text all come from the perspective placeholder helpers keyed by
          // "ZagrebLabel"; inside this object initializer the label field is still null, because
          // the field is assigned only after the initializer finishes, so the Text lookup receives
          // null as its element.
          _fdsReadonlyAreaFdsLongUTCDateTimePatternTblLongUTCDateTimePatternTrZagrebRowTdLabelLblZagrebLabel = new MVCViewLabel(null)
          {
            Controller=this,
            Id="fdsReadonlyArea_fdsLongUTCDateTimePattern_tblLongUTCDateTimePattern_trZagrebRow_tdLabel_lblZagrebLabel",
            ParentElement=_fdsReadonlyAreaFdsLongUTCDateTimePatternTblLongUTCDateTimePatternTrZagrebRowTdLabel,
            HelpText=InitializePerspectivePlaceholderHelpText("ZagrebLabel"),
            Title=InitializePerspectivePlaceholderToolTip("ZagrebLabel"),
            Text=InitializePerspectivePlaceholderValue("ZagrebLabel", _fdsReadonlyAreaFdsLongUTCDateTimePatternTblLongUTCDateTimePatternTrZagrebRowTdLabelLblZagrebLabel)
          };
          // Repeats the value lookup for "ZagrebLabel", this time passing the label now stored in
          // the field rather than null.
          var tableLiteral = InitializePerspectivePlaceholderValue("ZagrebLabel", _fdsReadonlyAreaFdsLongUTCDateTimePatternTblLongUTCDateTimePatternTrZagrebRowTdLabelLblZagrebLabel);
        }
      }
      /// <summary>
      /// Initialize _fdsReadonlyAreaFdsLongUTCDateTimePatternTblLongUTCDateTimePatternTrZagrebRowTdField MVCViewTableCell
      /// </summary>
      public virtual void InitializeReadonlyAreaLongUTCDateTimePatternLongUTCDateTimePatternZagrebRowFieldElement()
      {
        // Reference-only null guard; the field cell is built once and keeps its date-time box
        // afterwards.
        if ((object)_fdsReadonlyAreaFdsLongUTCDateTimePatternTblLongUTCDateTimePatternTrZagrebRowTdField == null)
        {
          // CssClass "Field" marks the value column; the Id follows the same ancestor-path scheme
          // with "_tdField".
          _fdsReadonlyAreaFdsLongUTCDateTimePatternTblLongUTCDateTimePatternTrZagrebRowTdField = new MVCViewTableCell(null)
          {
            Controller=this,
            Id="fdsReadonlyArea_fdsLongUTCDateTimePattern_tblLongUTCDateTimePattern_trZagrebRow_tdField",
            CssClass="Field",
            ParentElement=_fdsReadonlyAreaFdsLongUTCDateTimePatternTblLongUTCDateTimePatternTrZagrebRow
          };
          // The collection is created before the box initializer runs so the box can be added
          // right after.
          _fdsReadonlyAreaFdsLongUTCDateTimePatternTblLongUTCDateTimePatternTrZagrebRowTdField.ChildElements = new MVCViewElementCollection<MVCViewElement>();
          //child elements
          InitializeZagrebLongUTCDateTimePatternBoxElement();
          // Adds whatever the box initializer left in the field, which is non-null after its first
          // run.
          _fdsReadonlyAreaFdsLongUTCDateTimePatternTblLongUTCDateTimePatternTrZagrebRowTdField.ChildElements.Add(_dtmbZagrebLongUTCDateTimePatternBox);
        }
      }
      /// <summary>
      /// Initialize _dtmbZagrebLongUTCDateTimePatternBox MVCViewDateTimeBox
      /// </summary>
      public virtual void InitializeZagrebLongUTCDateTimePatternBoxElement()
      {
        // The box is created at most once, so its Value, time zone and working-hours flag reflect
        // the model as it was on the first call.
        if ((object)_dtmbZagrebLongUTCDateTimePatternBox == null)
        {
          // One empty wrapper object is used for both HelpText and Title, so both start out as the
          // empty string.
          var helpExpression = new StringValueWrapper("");
          // ValueNode is a lambda and reads Model.UtcDateTime each time it is invoked, whereas
          // Value takes the reference held at construction; IsEnabled false keeps the box
          // read-only, and the time zone code is the Windows zone ID for Central Europe, displayed
          // with the long UTC pattern.
          _dtmbZagrebLongUTCDateTimePatternBox = new MVCViewDateTimeBox("AlraBex.ViewElements.DateTimeBoxTests.dtmbZagrebLongUTCDateTimePatternBox")
          {
            Controller=this,
            Id="dtmbZagrebLongUTCDateTimePatternBox",
            Name="dtmbZagrebLongUTCDateTimePatternBox",
            //bind to view from server
            ValueNode= () => Model.UtcDateTime,
            IsEnabled=false,
            HelpText=helpExpression,
            Title=helpExpression,
            Value=Model.UtcDateTime,
            TimeZoneCode=new StringValueWrapper("Central European Standard Time"),
            Pattern=MVCViewDateBox.DatePattern.LongUTCDateTimePattern,
          };
          // ValidateWorkingHours is evaluated once here, with the box and the key
          // "Model_UtcDateTime", and the boolean result is wrapped, so later model changes do not
          // recompute it.
          _dtmbZagrebLongUTCDateTimePatternBox.ValidateWorkingHours=new BooleanValueWrapper(ValidateWorkingHours(_dtmbZagrebLongUTCDateTimePatternBox, "Model_UtcDateTime"));
          // ReferenceEquals guards against a null model value before IsEnabled is read; a null or
          // disabled value gets no node identifier.
          if (!ReferenceEquals(Model.UtcDateTime, null) && (Model.UtcDateTime).IsEnabled)
          {
          // The identifier ties the model value to the rendered input, named from the box Name
          // plus "_txt", giving "dtmbZagrebLongUTCDateTimePatternBox_txt".
          var identifier = new MVCViewElementNodeIdentifier(Model.UtcDateTime);
          identifier.Name = "dtmbZagrebLongUTCDateTimePatternBox_txt";
          // Replaces any NodeId the model value already carried.
          Model.UtcDateTime.NodeId = identifier;
          }
          // Publishes the box in ViewData under the same key as its Id so the view can look it up
          // by name.
          ViewData["dtmbZagrebLongUTCDateTimePatternBox"] = _dtmbZagrebLongUTCDateTimePatternBox;
        }
      }
      /// <summary>
      /// Initialize _fdsReadonlyAreaFdsLongUTCDateTimePatternTblLongUTCDateTimePatternTrZagrebRowTdValidation MVCViewTableCell
      /// </summary>
      public virtual void InitializeReadonlyAreaLongUTCDateTimePatternLongUTCDateTimePatternZagrebRowValidationElement()
      {
        // Same one-time guard; this cell has no child collection created here.
        if ((object)_fdsReadonlyAreaFdsLongUTCDateTimePatternTblLongUTCDateTimePatternTrZagrebRowTdValidation == null)
        {
          // CssClass "Validation" and the "_tdValidation" Id suffix match the third column of the
          // row.
          _fdsReadonlyAreaFdsLongUTCDateTimePatternTblLongUTCDateTimePatternTrZagrebRowTdValidation = new MVCViewTableCell(null)
          {
            Controller=this,
            Id="fdsReadonlyArea_fdsLongUTCDateTimePattern_tblLongUTCDateTimePattern_trZagrebRow_tdValidation",
            CssClass="Validation",
            ParentElement=_fdsReadonlyAreaFdsLongUTCDateTimePatternTblLongUTCDateTimePatternTrZagrebRow
          };
        }
      }
      /// <summary>
      /// Initialize _fdsReadonlyAreaFdsLongUTCDateTimePatternTblLongUTCDateTimePatternTrBeijingRow MVCViewTableRow
      /// </summary>
      public virtual void InitializeReadonlyAreaLongUTCDateTimePatternLongUTCDateTimePatternBeijingRowElement()
      {
        // The Beijing row mirrors the Zagreb row and is guarded the same way, so it too is built
        // only once.
        if ((object)_fdsReadonlyAreaFdsLongUTCDateTimePatternTblLongUTCDateTimePatternTrBeijingRow == null)
        {
          // As with Zagreb, the table field must already be set or this row's ParentElement is
          // null; the Id ends in "_trBeijingRow".
          _fdsReadonlyAreaFdsLongUTCDateTimePatternTblLongUTCDateTimePatternTrBeijingRow = new MVCViewTableRow(null)
          {
            Controller=this,
            Id="fdsReadonlyArea_fdsLongUTCDateTimePattern_tblLongUTCDateTimePattern_trBeijingRow",
            ParentElement=_fdsReadonlyAreaFdsLongUTCDateTimePatternTblLongUTCDateTimePattern
          };
          // Created before the three Add calls that follow.
          _fdsReadonlyAreaFdsLongUTCDateTimePatternTblLongUTCDateTimePatternTrBeijingRow.Cells = new MVCViewTableCellCollection();
          //child elements
          InitializeReadonlyAreaLongUTCDateTimePatternLongUTCDateTimePatternBeijingRowLabelElement();
          // The cells are added in the order label, field, validation, the same column order as
          // the Zagreb row.
          _fdsReadonlyAreaFdsLongUTCDateTimePatternTblLongUTCDateTimePatternTrBeijingRow.Cells.Add(_fdsReadonlyAreaFdsLongUTCDateTimePatternTblLongUTCDateTimePatternTrBeijingRowTdLabel);
          InitializeReadonlyAreaLongUTCDateTimePatternLongUTCDateTimePatternBeijingRowFieldElement();
          _fdsReadonlyAreaFdsLongUTCDateTimePatternTblLongUTCDateTimePatternTrBeijingRow.Cells.Add(_fdsReadonlyAreaFdsLongUTCDateTimePatternTblLongUTCDateTimePatternTrBeijingRowTdField);
          InitializeReadonlyAreaLongUTCDateTimePatternLongUTCDateTimePatternBeijingRowValidationElement();
          _fdsReadonlyAreaFdsLongUTCDateTimePatternTblLongUTCDateTimePatternTrBeijingRow.Cells.Add(_fdsReadonlyAreaFdsLongUTCDateTimePatternTblLongUTCDateTimePatternTrBeijingRowTdValidation);
        }
      }
      /// <summary>
      /// Initialize _fdsReadonlyAreaFdsLongUTCDateTimePatternTblLongUTCDateTimePatternTrBeijingRowTdLabel MVCViewTableCell
      /// </summary>
      public virtual void InitializeReadonlyAreaLongUTCDateTimePatternLongUTCDateTimePatternBeijingRowLabelElement()
      {
        // Reference-only guard; a direct call before the Beijing row exists creates a cell with a
        // null parent.
        if ((object)_fdsReadonlyAreaFdsLongUTCDateTimePatternTblLongUTCDateTimePatternTrBeijingRowTdLabel == null)
        {
          _fdsReadonlyAreaFdsLongUTCDateTimePatternTblLongUTCDateTimePatternTrBeijingRowTdLabel = new MVCViewTableCell(null)
          {
            Controller=this,
            Id="fdsReadonlyArea_fdsLongUTCDateTimePattern_tblLongUTCDateTimePattern_trBeijingRow_tdLabel",
            CssClass="Label",
            ParentElement=_fdsReadonlyAreaFdsLongUTCDateTimePatternTblLongUTCDateTimePatternTrBeijingRow
          };
          // Holds the single Beijing label added below.
          _fdsReadonlyAreaFdsLongUTCDateTimePatternTblLongUTCDateTimePatternTrBeijingRowTdLabel.ChildElements = new MVCViewElementCollection<MVCViewElement>();
          //child elements
          InitializeReadonlyAreaLongUTCDateTimePatternLongUTCDateTimePatternBeijingRowLabelBeijingLabelElement();
          _fdsReadonlyAreaFdsLongUTCDateTimePatternTblLongUTCDateTimePatternTrBeijingRowTdLabel.ChildElements.Add(_fdsReadonlyAreaFdsLongUTCDateTimePatternTblLongUTCDateTimePatternTrBeijingRowTdLabelLblBeijingLabel);
        }
      }
      /// <summary>
      /// Initialize _fdsReadonlyAreaFdsLongUTCDateTimePatternTblLongUTCDateTimePatternTrBeijingRowTdLabelLblBeijingLabel MVCViewLabel
      /// </summary>
      public virtual void InitializeReadonlyAreaLongUTCDateTimePatternLongUTCDateTimePatternBeijingRowLabelBeijingLabelElement()
      {
        // Placeholder lookups keyed by "BeijingLabel" run only on the first call.
        if ((object)_fdsReadonlyAreaFdsLongUTCDateTimePatternTblLongUTCDateTimePatternTrBeijingRowTdLabelLblBeijingLabel == null)
        {
          // As for Zagreb, the label field is still null while this initializer runs, so the Text
          // lookup receives null as its element.
          _fdsReadonlyAreaFdsLongUTCDateTimePatternTblLongUTCDateTimePatternTrBeijingRowTdLabelLblBeijingLabel = new MVCViewLabel(null)
          {
            Controller=this,
            Id="fdsReadonlyArea_fdsLongUTCDateTimePattern_tblLongUTCDateTimePattern_trBeijingRow_tdLabel_lblBeijingLabel",
            ParentElement=_fdsReadonlyAreaFdsLongUTCDateTimePatternTblLongUTCDateTimePatternTrBeijingRowTdLabel,
            HelpText=InitializePerspectivePlaceholderHelpText("BeijingLabel"),
            Title=InitializePerspectivePlaceholderToolTip("BeijingLabel"),
            Text=InitializePerspectivePlaceholderValue("BeijingLabel", _fdsReadonlyAreaFdsLongUTCDateTimePatternTblLongUTCDateTimePatternTrBeijingRowTdLabelLblBeijingLabel)
          };
          // Repeats the "BeijingLabel" value lookup with the label now stored in the field.
          var tableLiteral = InitializePerspectivePlaceholderValue("BeijingLabel", _fdsReadonlyAreaFdsLongUTCDateTimePatternTblLongUTCDateTimePatternTrBeijingRowTdLabelLblBeijingLabel);
        }
      }
      /// <summary>
      /// Initialize _fdsReadonlyAreaFdsLongUTCDateTimePatternTblLongUTCDateTimePatternTrBeijingRowTdField MVCViewTableCell
      /// </summary>
      public virtual void InitializeReadonlyAreaLongUTCDateTimePatternLongUTCDateTimePatternBeijingRowFieldElement()
      {
        // Built once; the field cell takes its box from the Beijing box initializer.
        if ((object)_fdsReadonlyAreaFdsLongUTCDateTimePatternTblLongUTCDateTimePatternTrBeijingRowTdField == null)
        {
          _fdsReadonlyAreaFdsLongUTCDateTimePatternTblLongUTCDateTimePatternTrBeijingRowTdField = new MVCViewTableCell(null)
          {
            Controller=this,
            Id="fdsReadonlyArea_fdsLongUTCDateTimePattern_tblLongUTCDateTimePattern_trBeijingRow_tdField",
            CssClass="Field",
            ParentElement=_fdsReadonlyAreaFdsLongUTCDateTimePatternTblLongUTCDateTimePatternTrBeijingRow
          };
          // The collection must exist before the box is added below.
          _fdsReadonlyAreaFdsLongUTCDateTimePatternTblLongUTCDateTimePatternTrBeijingRowTdField.ChildElements = new MVCViewElementCollection<MVCViewElement>();
          //child elements
          InitializeBeijingLongUTCDateTimePatternBoxElement();
          // Adds the current value of the Beijing box field after its initializer has run.
          _fdsReadonlyAreaFdsLongUTCDateTimePatternTblLongUTCDateTimePatternTrBeijingRowTdField.ChildElements.Add(_dtmbBeijingLongUTCDateTimePatternBox);
        }
      }
    }
  }
