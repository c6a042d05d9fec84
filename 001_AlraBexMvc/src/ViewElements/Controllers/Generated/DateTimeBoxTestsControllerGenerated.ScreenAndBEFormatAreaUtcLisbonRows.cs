/*
 * Builds, on demand, the tree of view elements for the date-time box test screen. The tree runs
 * from a main form, through a BE format fieldset and its table, down to rows of label, field and
 * validation cells. Each initializer creates its element only while the backing field is null. It
 * sets the fields that its children will read as ParentElement before calling their initializers
 * and adding the results, so one call to InitializeMainFormElement builds the whole branch
 * top-down. The form and the UTC value span are also put into ViewData under string keys. The
 * overridden properties supply the fixed names and screen code that the base controller reads.
 */
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
namespace AlraBex.Mvc.ViewElements.Controllers.Generated
{
    using System.Collections.Generic;
    using System.Web.Mvc;
    using AlraBex.Mvc.ViewElements.Models;
    using AlraBex.Mvc.ViewElements.Controllers;
    
    public abstract partial class DateTimeBoxTestsControllerGenerated : AlraBexControllerBase<DateTimeBoxTestsModel>
    {
        /// <summary>
        /// ReleaseName, ControllerName, ViewName and ScreenCode return string literals, while
        /// AreaName returns the AREA_NAME constant.
        /// </summary>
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
                return "DateTimeBoxTests";
            }
        }

        public override string ViewName
        {
            get
            {
                return "DateTimeBoxTests";
            }
        }

        public override string ScreenCode
        {
            get
            {
                return "AlraBex.ViewElements.DateTimeBoxTests";
            }
        }

        public override List<string> BreadCrumbAvailabledScreenCodes( )
        {
            // The list is created on the first call and the same instance is returned afterwards,
            // so it stays empty unless a caller adds to it, and anything added is seen by every
            // later call.
            if ( availableScreenCodes == null )
            {
                availableScreenCodes = new List<string>( );
            }
            return availableScreenCodes;
        }
        #region Element Initializers

        /// <summary>
        ///  Initializes the page's main form element
        /// </summary>
        public virtual void InitializeMainFormElement()
        {
            // The null guard makes this method safe to call repeatedly: a second call neither
            // rebuilds the form nor adds its children again.
            if ( _frmMainForm == null )
            {
                _frmMainForm = new MVCViewForm( )
                {
                    Controller = this,
                    Id = "frmMainForm",
                   ChildElements = new MVCViewElementCollection<MVCViewElement>( ),
                };
                // The form field must already be assigned here because the fieldset initializer
                // copies it into ParentElement. If that initializer ran first on its own, the
                // fieldset would keep a null parent, since its own guard stops it from being
                // rebuilt later.
                InitializeMainFormBEFormatAreaElement( );
                // Children are added in the order fieldset, read-only area, buttons row, and each
                // Add takes whatever its field holds, so each initializer has to run before its
                // Add.
                _frmMainForm.ChildElements.Add( _frmMainFormFdsBEFormatArea );
                InitializeReadonlyAreaElement( );
                _frmMainForm.ChildElements.Add( _fdsReadonlyArea );
                InitializeMainFormButtonsRowElement( );
                _frmMainForm.ChildElements.Add( _frmMainFormDivButtonsRow );
                // The ViewData key is the same text as the form's Id, so both need to change
                // together.
                ViewData["frmMainForm"] = _frmMainForm;
            }
        }
        
        /// <summary>
        ///  Initializes the page's BE Format area element
        /// </summary>
        public virtual void InitializeMainFormBEFormatAreaElement()
        {
            if ( _frmMainFormFdsBEFormatArea == null )
            {
                // One wrapper instance is shared by HelpText, Title and Legend, so all three carry
                // the text "BE Formatted values.".
                StringValueWrapper wrapperFieldSetHelpText = new StringValueWrapper("BE Formatted values.");
                // The constructor argument and SentenceCode share the
                // "AlraBex.ViewElements.DateTimeBoxTests.frmMainForm_fdsBEFormatArea" prefix.
                // Keep them consistent with ScreenCode and Id if any of these are renamed.
                _frmMainFormFdsBEFormatArea = new MVCViewFieldSet( "AlraBex.ViewElements.DateTimeBoxTests.frmMainForm_fdsBEFormatArea" )
                {
                    Controller = this,
                    Id = "frmMainForm_fdsBEFormatArea",
                    ParentElement = _frmMainForm,
                    HelpText = wrapperFieldSetHelpText,
                    Title = wrapperFieldSetHelpText,
                    Legend = wrapperFieldSetHelpText,
                    SentenceCode = "AlraBex.ViewElements.DateTimeBoxTests.frmMainForm_fdsBEFormatArea.ScreenElementHelpText",
                    ChildElements = new MVCViewElementCollection<MVCViewElement>( ),
                };
                // The table is built after the fieldset field is assigned, so the table's
                // ParentElement points at this fieldset.
                InitializeMainFormBEFormatAreaBEFormatAreaElement( );
                _frmMainFormFdsBEFormatArea.ChildElements.Add( _frmMainFormFdsBEFormatAreaTblBEFormatArea );
            }
        }
        
        /// <summary>
        ///  Initializes the page's BE Format Area element
        /// </summary>
        public virtual void InitializeMainFormBEFormatAreaBEFormatAreaElement()
        {
            if ( _frmMainFormFdsBEFormatAreaTblBEFormatArea == null )
            {
                // Ids chain the parent's Id with a suffix, for example
                // "frmMainForm_fdsBEFormatArea" plus "_tblBEFormatArea".
                _frmMainFormFdsBEFormatAreaTblBEFormatArea = new MVCViewTable( )
                {
                    Controller = this,
                    Id = "frmMainForm_fdsBEFormatArea_tblBEFormatArea",
                    ParentElement = _frmMainFormFdsBEFormatArea,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>( ),
                };
                // Five rows are attached in the order UTC, Lisbon, Caracas, Zagreb, Beijing, and
                // each row's initializer runs just before its Add for the reason given at the
                // form.
                InitializeMainFormBEFormatAreaBEFormatAreaUtcRowElement( );
                _frmMainFormFdsBEFormatAreaTblBEFormatArea.ChildElements.Add( _frmMainFormFdsBEFormatAreaTblBEFormatAreaTrUtcRow );
                InitializeMainFormBEFormatAreaBEFormatAreaLisbonRowElement( );
                _frmMainFormFdsBEFormatAreaTblBEFormatArea.ChildElements.Add( _frmMainFormFdsBEFormatAreaTblBEFormatAreaTrLisbonRow );
                InitializeMainFormBEFormatAreaBEFormatAreaCaracasRowElement( );
                _frmMainFormFdsBEFormatAreaTblBEFormatArea.ChildElements.Add( _frmMainFormFdsBEFormatAreaTblBEFormatAreaTrCaracasRow );
                InitializeMainFormBEFormatAreaBEFormatAreaZagrebRowElement( );
                _frmMainFormFdsBEFormatAreaTblBEFormatArea.ChildElements.Add( _frmMainFormFdsBEFormatAreaTblBEFormatAreaTrZagrebRow );
                InitializeMainFormBEFormatAreaBEFormatAreaBeijingRowElement( );
                _frmMainFormFdsBEFormatAreaTblBEFormatArea.ChildElements.Add( _frmMainFormFdsBEFormatAreaTblBEFormatAreaTrBeijingRow );
            }
        }
        
        /// <summary>
        ///  Initializes the page's BE Format Area UTC Row element
        /// </summary>
        public virtual void InitializeMainFormBEFormatAreaBEFormatAreaUtcRowElement()
        {
            if ( _frmMainFormFdsBEFormatAreaTblBEFormatAreaTrUtcRow == null )
            {
                // Rows keep their children in Cells, a MVCViewTableCellCollection, rather than in
                // ChildElements as the form, fieldset and table do.
                _frmMainFormFdsBEFormatAreaTblBEFormatAreaTrUtcRow = new MVCViewTableRow( )
                {
                    Controller = this,
                    Id = "frmMainForm_fdsBEFormatArea_tblBEFormatArea_trUtcRow",
                    ParentElement = _frmMainFormFdsBEFormatAreaTblBEFormatArea,
                    Cells = new MVCViewTableCellCollection( ),
                };
                // The Add calls put the cells into the collection in label, field, validation
                // order.
                InitializeMainFormBEFormatAreaBEFormatAreaUtcRowLabelElement( );
                _frmMainFormFdsBEFormatAreaTblBEFormatAreaTrUtcRow.Cells.Add( _frmMainFormFdsBEFormatAreaTblBEFormatAreaTrUtcRowTdLabel );
                InitializeMainFormBEFormatAreaBEFormatAreaUtcRowFieldElement( );
                _frmMainFormFdsBEFormatAreaTblBEFormatAreaTrUtcRow.Cells.Add( _frmMainFormFdsBEFormatAreaTblBEFormatAreaTrUtcRowTdField );
                InitializeMainFormBEFormatAreaBEFormatAreaUtcRowValidationElement( );
                _frmMainFormFdsBEFormatAreaTblBEFormatAreaTrUtcRow.Cells.Add( _frmMainFormFdsBEFormatAreaTblBEFormatAreaTrUtcRowTdValidation );
            }
        }
        
        /// <summary>
        ///  Initializes the page's BE Format Area UTC Row Label element
        /// </summary>
        public virtual void InitializeMainFormBEFormatAreaBEFormatAreaUtcRowLabelElement()
        {
            if ( _frmMainFormFdsBEFormatAreaTblBEFormatAreaTrUtcRowTdLabel == null )
            {
                // The cell gets the CssClass "Label", which separates it from the "Field" and
                // "Validation" cells of the same row.
                _frmMainFormFdsBEFormatAreaTblBEFormatAreaTrUtcRowTdLabel = new MVCViewTableCell( )
                {
                    Controller = this,
                    Id = "frmMainForm_fdsBEFormatArea_tblBEFormatArea_trUtcRow_tdLabel",
                    CssClass = "Label",
                    ParentElement = _frmMainFormFdsBEFormatAreaTblBEFormatAreaTrUtcRow,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>( ),
                };
                InitializeMainFormBEFormatAreaBEFormatAreaUtcRowLabelUtcLabelElement( );
                _frmMainFormFdsBEFormatAreaTblBEFormatAreaTrUtcRowTdLabel.ChildElements.Add( _frmMainFormFdsBEFormatAreaTblBEFormatAreaTrUtcRowTdLabelLblUtcLabel );
            }
        }
        
        /// <summary>
        ///  Initializes the page's BE Format Area UTC Row Label UTC Label element
        /// </summary>
        public virtual void InitializeMainFormBEFormatAreaBEFormatAreaUtcRowLabelUtcLabelElement()
        {
            if ( _frmMainFormFdsBEFormatAreaTblBEFormatAreaTrUtcRowTdLabelLblUtcLabel == null )
            {
                // HelpText and Title come from placeholder helpers keyed by "UTCLabel", so the
                // label text is looked up rather than written here.
                _frmMainFormFdsBEFormatAreaTblBEFormatAreaTrUtcRowTdLabelLblUtcLabel = new MVCViewLabel( )
                {
                    Controller = this,
                    Id = "frmMainForm_fdsBEFormatArea_tblBEFormatArea_trUtcRow_tdLabel_lblUtcLabel",
                    ParentElement = _frmMainFormFdsBEFormatAreaTblBEFormatAreaTrUtcRowTdLabel,
                   HelpText = InitializePerspectivePlaceholderHelpText( "UTCLabel" ),
                   Title = InitializePerspectivePlaceholderToolTip( "UTCLabel" ),
                };
                // Text is assigned after construction because the value helper takes the label
                // object itself as an argument, and that object does not exist inside its own
                // initializer.
                _frmMainFormFdsBEFormatAreaTblBEFormatAreaTrUtcRowTdLabelLblUtcLabel.Text = InitializePerspectivePlaceholderValue( "UTCLabel", _frmMainFormFdsBEFormatAreaTblBEFormatAreaTrUtcRowTdLabelLblUtcLabel );
                InitializePerspectivePlaceholderValue( "UTCLabel", _frmMainFormFdsBEFormatAreaTblBEFormatAreaTrUtcRowTdLabelLblUtcLabel );
            }
        }
        
        /// <summary>
        ///  Initializes the page's BE Format Area UTC Row Field element
        /// </summary>
        public virtual void InitializeMainFormBEFormatAreaBEFormatAreaUtcRowFieldElement()
        {
            if ( _frmMainFormFdsBEFormatAreaTblBEFormatAreaTrUtcRowTdField == null )
            {
                // This cell has CssClass "Field" and holds the span that shows the UTC value.
                _frmMainFormFdsBEFormatAreaTblBEFormatAreaTrUtcRowTdField = new MVCViewTableCell( )
                {
                    Controller = this,
                    Id = "frmMainForm_fdsBEFormatArea_tblBEFormatArea_trUtcRow_tdField",
                    CssClass = "Field",
                    ParentElement = _frmMainFormFdsBEFormatAreaTblBEFormatAreaTrUtcRow,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>( ),
                };
                // The span initializer sets no ParentElement, so it does not depend on this cell's
                // field being assigned first.
                InitializeUtcBEFormatValueElement( );
                _frmMainFormFdsBEFormatAreaTblBEFormatAreaTrUtcRowTdField.ChildElements.Add( _spnUtcBEFormatValue );
            }
        }
        
        /// <summary>
        ///  Initializes the page's UTC BE Format Value element
        /// </summary>
        public virtual void InitializeUtcBEFormatValueElement()
        {
            if ( _spnUtcBEFormatValue == null )
            {
                // Unlike the chained ids above, the span's Id is the short "spnUtcBEFormatValue",
                // which is also its ViewData key.
                _spnUtcBEFormatValue = new MVCViewSpan( )
                {
                    Controller = this,
                    Id = "spnUtcBEFormatValue",
                   Text = Model.UtcBEFormatValue.HasValue ? Model.UtcBEFormatValue : null,
                };
                // A null Text fails the type test, so a span without a value gets no
                // data-sentencevalues attribute, and only StringFormatValueWrapper text reaches
                // the block.
                if ( _spnUtcBEFormatValue.Text is StringFormatValueWrapper )
                {
                    List<object> LS_sentenceValues = new List<object>();
                    StringFormatValueWrapper LS_sentenceWrapper = _spnUtcBEFormatValue.Text as StringFormatValueWrapper;
                    // Each inner value becomes an entry with an empty Key. For two inner wrappers,
                    // one holding "10:00" and one without a value, the list gets two entries whose
                    // Value fields are "10:00" and an empty string.
                    foreach ( IValueWrapper<string> LS_wrapper in LS_sentenceWrapper.Values )
                    {
                        LS_sentenceValues.Add( new { Key = string.Empty, Value = LS_wrapper.HasValue ? LS_wrapper.Value : string.Empty } );
                    }
                    // The list is serialized with JsonHelper.SerializeToHtmlAttribute and stored
                    // under the "data-sentencevalues" attribute of the span.
                    _spnUtcBEFormatValue.Attributes[ "data-sentencevalues" ] =  JsonHelper.SerializeToHtmlAttribute(LS_sentenceValues);
                }
                // The span is stored in ViewData only when it is first built, because the guard
                // skips this line on later calls.
                ViewData["spnUtcBEFormatValue"] = _spnUtcBEFormatValue;
            }
        }
        
        /// <summary>
        ///  Initializes the page's BE Format Area UTC Row Validation element
        /// </summary>
        public virtual void InitializeMainFormBEFormatAreaBEFormatAreaUtcRowValidationElement()
        {
            if ( _frmMainFormFdsBEFormatAreaTblBEFormatAreaTrUtcRowTdValidation == null )
            {
                // The validation cell is created without a ChildElements collection, so code
                // adding elements to it has to create the collection first.
                _frmMainFormFdsBEFormatAreaTblBEFormatAreaTrUtcRowTdValidation = new MVCViewTableCell( )
                {
                    Controller = this,
                    Id = "frmMainForm_fdsBEFormatArea_tblBEFormatArea_trUtcRow_tdValidation",
                    CssClass = "Validation",
                    ParentElement = _frmMainFormFdsBEFormatAreaTblBEFormatAreaTrUtcRow,
                };
            }
        }
        
        /// <summary>
        ///  Initializes the page's BE Format Area Lisbon Row element
        /// </summary>
        public virtual void InitializeMainFormBEFormatAreaBEFormatAreaLisbonRowElement()
        {
            if ( _frmMainFormFdsBEFormatAreaTblBEFormatAreaTrLisbonRow == null )
            {
                // The Lisbon row follows the UTC row's pattern, with the same three cells and Ids
                // that use "trLisbonRow" in place of "trUtcRow".
                _frmMainFormFdsBEFormatAreaTblBEFormatAreaTrLisbonRow = new MVCViewTableRow( )
                {
                    Controller = this,
                    Id = "frmMainForm_fdsBEFormatArea_tblBEFormatArea_trLisbonRow",
                    ParentElement = _frmMainFormFdsBEFormatAreaTblBEFormatArea,
                    Cells = new MVCViewTableCellCollection( ),
                };
                // The row field is assigned before this call, so the label cell picks up this row
                // as its ParentElement.
                InitializeMainFormBEFormatAreaBEFormatAreaLisbonRowLabelElement( );
                _frmMainFormFdsBEFormatAreaTblBEFormatAreaTrLisbonRow.Cells.Add( _frmMainFormFdsBEFormatAreaTblBEFormatAreaTrLisbonRowTdLabel );
                InitializeMainFormBEFormatAreaBEFormatAreaLisbonRowFieldElement( );
                _frmMainFormFdsBEFormatAreaTblBEFormatAreaTrLisbonRow.Cells.Add( _frmMainFormFdsBEFormatAreaTblBEFormatAreaTrLisbonRowTdField );
                InitializeMainFormBEFormatAreaBEFormatAreaLisbonRowValidationElement( );
                _frmMainFormFdsBEFormatAreaTblBEFormatAreaTrLisbonRow.Cells.Add( _frmMainFormFdsBEFormatAreaTblBEFormatAreaTrLisbonRowTdValidation );
            }
        }
        
        /// <summary>
        ///  Initializes the page's BE Format Area Lisbon Row Label element
        /// </summary>
        public virtual void InitializeMainFormBEFormatAreaBEFormatAreaLisbonRowLabelElement()
        {
            if ( _frmMainFormFdsBEFormatAreaTblBEFormatAreaTrLisbonRowTdLabel == null )
            {
                // This cell also uses CssClass "Label" and points at the Lisbon row as its parent.
                _frmMainFormFdsBEFormatAreaTblBEFormatAreaTrLisbonRowTdLabel = new MVCViewTableCell( )
                {
                    Controller = this,
                    Id = "frmMainForm_fdsBEFormatArea_tblBEFormatArea_trLisbonRow_tdLabel",
                    CssClass = "Label",
                    ParentElement = _frmMainFormFdsBEFormatAreaTblBEFormatAreaTrLisbonRow,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>( ),
                };
                // The inner label is built before the Add below, which takes whatever the label
                // field holds at that moment.
                InitializeMainFormBEFormatAreaBEFormatAreaLisbonRowLabelLisbonLabelElement( );
                _frmMainFormFdsBEFormatAreaTblBEFormatAreaTrLisbonRowTdLabel.ChildElements.Add( _frmMainFormFdsBEFormatAreaTblBEFormatAreaTrLisbonRowTdLabelLblLisbonLabel );
            }
        }
        #endregion
    }
}
