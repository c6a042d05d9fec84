namespace AlraBex.Mvc.ViewElements.Controllers.Generated
{
    #region Imports

    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using AlraBex.Mvc.ViewElements.Models;
    using System.Collections.Generic;
    using System.Web.Mvc;
    using System.Security.Cryptography;
    using System.Web.Configuration;
    using System.Web;
    using Fenlalio.Translator.Services.Contracts;
    using NextWay.Services.Community.Contracts;

    #endregion

    #region DateTimeBoxTestsControllerGenerated

    /// <summary>
    /// DateTimeBoxTestsController concrete implementation ( generated abstract class ).
    /// </summary>
    public abstract partial class DateTimeBoxTestsControllerGenerated : AlraBexControllerBase<DateTimeBoxTestsModel>
    {
        #region Data Fields

        /// <summary>
        /// The area, controller and view names are private constants, so code outside this class
        /// cannot read them. Because the class is partial, its other parts can still use them. This
        /// value matches the ViewElements segment of the namespace, so renaming one without the
        /// other splits them apart.
        /// </summary>
        private const string AREA_NAME = "ViewElements";
        /// <summary>
        /// The controller and view names are the same text, but they are kept as separate
        /// constants. That lets either one change without touching the other.
        /// </summary>
        private const string CONTROLLER_NAME = "DateTimeBoxTests";
        private const string VIEW_NAME = "DateTimeBoxTests";

        /// <summary>
        /// Stays null until a perspective is set, so null means none has been chosen yet. Code that
        /// reads it must treat null as its own case rather than as any member of the enum.
        /// </summary>
        private DateTimeBoxTestsPerspectiveEnum? _currentPerspective = null;


        /// <summary>
        /// MVC extended UI element.
        /// </summary>
        protected MVCViewForm _frmMainForm;
        /// <summary>
        /// MVC extended UI element.
        /// </summary>
        protected MVCViewFieldSet _frmMainFormFdsBEFormatArea;
        /// <summary>
        /// MVC extended UI element.
        /// </summary>
        protected MVCViewTable _frmMainFormFdsBEFormatAreaTblBEFormatArea;
        /// <summary>
        /// MVC extended UI element.
        /// </summary>
        protected MVCViewTableRow _frmMainFormFdsBEFormatAreaTblBEFormatAreaTrUtcRow;
        /// <summary>
        /// MVC extended UI element.
        /// </summary>
        protected MVCViewTableCell _frmMainFormFdsBEFormatAreaTblBEFormatAreaTrUtcRowTdLabel;
        /// <summary>
        /// MVC extended UI element.
        /// </summary>
        protected MVCViewLabel _frmMainFormFdsBEFormatAreaTblBEFormatAreaTrUtcRowTdLabelLblUtcLabel;
        /// <summary>
        /// MVC extended UI element.
        /// </summary>
        protected MVCViewTableCell _frmMainFormFdsBEFormatAreaTblBEFormatAreaTrUtcRowTdField;
        /// <summary>
        /// MVC extended UI element.
        /// </summary>
        protected MVCViewSpan _spnUtcBEFormatValue;
        /// <summary>
        /// MVC extended UI element.
        /// </summary>
        protected MVCViewTableCell _frmMainFormFdsBEFormatAreaTblBEFormatAreaTrUtcRowTdValidation;
        /// <summary>
        /// MVC extended UI element.
        /// </summary>
        protected MVCViewTableRow _frmMainFormFdsBEFormatAreaTblBEFormatAreaTrLisbonRow;
        /// <summary>
        /// MVC extended UI element.
        /// </summary>
        protected MVCViewTableCell _frmMainFormFdsBEFormatAreaTblBEFormatAreaTrLisbonRowTdLabel;
        /// <summary>
        /// MVC extended UI element.
        /// </summary>
        protected MVCViewLabel _frmMainFormFdsBEFormatAreaTblBEFormatAreaTrLisbonRowTdLabelLblLisbonLabel;
        /// <summary>
        /// MVC extended UI element.
        /// </summary>
        protected MVCViewTableCell _frmMainFormFdsBEFormatAreaTblBEFormatAreaTrLisbonRowTdField;
        /// <summary>
        /// MVC extended UI element.
        /// </summary>
        protected MVCViewSpan _spnLisbonBEFormatValue;
        /// <summary>
        /// MVC extended UI element.
        /// </summary>
        protected MVCViewTableCell _frmMainFormFdsBEFormatAreaTblBEFormatAreaTrLisbonRowTdValidation;
        /// <summary>
        /// MVC extended UI element.
        /// </summary>
        protected MVCViewTableRow _frmMainFormFdsBEFormatAreaTblBEFormatAreaTrCaracasRow;
        /// <summary>
        /// MVC extended UI element.
        /// </summary>
        protected MVCViewTableCell _frmMainFormFdsBEFormatAreaTblBEFormatAreaTrCaracasRowTdLabel;
        /// <summary>
        /// MVC extended UI element.
        /// </summary>
        protected MVCViewLabel _frmMainFormFdsBEFormatAreaTblBEFormatAreaTrCaracasRowTdLabelLblCaracasLabel;
        /// <summary>
        /// MVC extended UI element.
        /// </summary>
        protected MVCViewTableCell _frmMainFormFdsBEFormatAreaTblBEFormatAreaTrCaracasRowTdField;
        /// <summary>
        /// MVC extended UI element.
        /// </summary>
        protected MVCViewSpan _spnCaracasBEFormatValue;
        /// <summary>
        /// MVC extended UI element.
        /// </summary>
        protected MVCViewTableCell _frmMainFormFdsBEFormatAreaTblBEFormatAreaTrCaracasRowTdValidation;
        /// <summary>
        /// MVC extended UI element.
        /// </summary>
        protected MVCViewTableRow _frmMainFormFdsBEFormatAreaTblBEFormatAreaTrZagrebRow;
        /// <summary>
        /// MVC extended UI element.
        /// </summary>
        protected MVCViewTableCell _frmMainFormFdsBEFormatAreaTblBEFormatAreaTrZagrebRowTdLabel;
        /// <summary>
        /// MVC extended UI element.
        /// </summary>
        protected MVCViewLabel _frmMainFormFdsBEFormatAreaTblBEFormatAreaTrZagrebRowTdLabelLblZagrebLabel;
        /// <summary>
        /// MVC extended UI element.
        /// </summary>
        protected MVCViewTableCell _frmMainFormFdsBEFormatAreaTblBEFormatAreaTrZagrebRowTdField;
        /// <summary>
        /// MVC extended UI element.
        /// </summary>
        protected MVCViewSpan _spnZagrebBEFormatValue;
        /// <summary>
        /// MVC extended UI element.
        /// </summary>
        protected MVCViewTableCell _frmMainFormFdsBEFormatAreaTblBEFormatAreaTrZagrebRowTdValidation;
        /// <summary>
        /// MVC extended UI element.
        /// </summary>
        protected MVCViewTableRow _frmMainFormFdsBEFormatAreaTblBEFormatAreaTrBeijingRow;
        /// <summary>
        /// MVC extended UI element.
        /// </summary>
        protected MVCViewTableCell _frmMainFormFdsBEFormatAreaTblBEFormatAreaTrBeijingRowTdLabel;
        /// <summary>
        /// MVC extended UI element.
        /// </summary>
        protected MVCViewLabel _frmMainFormFdsBEFormatAreaTblBEFormatAreaTrBeijingRowTdLabelLblBeijingLabel;
        /// <summary>
        /// MVC extended UI element.
        /// </summary>
        protected MVCViewTableCell _frmMainFormFdsBEFormatAreaTblBEFormatAreaTrBeijingRowTdField;
        /// <summary>
        /// MVC extended UI element.
        /// </summary>
        protected MVCViewSpan _spnBeijingBEFormatValue;
        /// <summary>
        /// MVC extended UI element.
        /// </summary>
        protected MVCViewTableCell _frmMainFormFdsBEFormatAreaTblBEFormatAreaTrBeijingRowTdValidation;
        /// <summary>
        /// MVC extended UI element.
        /// </summary>
        protected MVCViewFieldSet _fdsReadonlyArea;
        /// <summary>
        /// MVC extended UI element.
        /// </summary>
        protected MVCViewFieldSet _fdsReadonlyAreaFdsShortPattern;
        /// <summary>
        /// MVC extended UI element.
        /// </summary>
        protected MVCViewTable _fdsReadonlyAreaFdsShortPatternTblShortPattern;
        /// <summary>
        /// MVC extended UI element.
        /// </summary>
        protected MVCViewTableRow _fdsReadonlyAreaFdsShortPatternTblShortPatternTrUtcRow;
        /// <summary>
        /// MVC extended UI element.
        /// </summary>
        protected MVCViewTableCell _fdsReadonlyAreaFdsShortPatternTblShortPatternTrUtcRowTdLabel;
        /// <summary>
        /// MVC extended UI element.
        /// </summary>
        protected MVCViewLabel _fdsReadonlyAreaFdsShortPatternTblShortPatternTrUtcRowTdLabelLblUtcLabel;
        /// <summary>
        /// MVC extended UI element.
        /// </summary>
        protected MVCViewTableCell _fdsReadonlyAreaFdsShortPatternTblShortPatternTrUtcRowTdField;
        /// <summary>
        /// MVC extended UI element.
        /// </summary>
        protected MVCViewDateTimeBox _dtmbUtcShortPatternBox;
        /// <summary>
        /// MVC extended UI element.
        /// </summary>
        protected MVCViewTableCell _fdsReadonlyAreaFdsShortPatternTblShortPatternTrUtcRowTdValidation;
        /// <summary>
        /// MVC extended UI element.
        /// </summary>
        protected MVCViewTableRow _fdsReadonlyAreaFdsShortPatternTblShortPatternTrLisbonRow;
        /// <summary>
        /// MVC extended UI element.
        /// </summary>
        protected MVCViewTableCell _fdsReadonlyAreaFdsShortPatternTblShortPatternTrLisbonRowTdLabel;
        /// <summary>
        /// MVC extended UI element.
        /// </summary>
        protected MVCViewLabel _fdsReadonlyAreaFdsShortPatternTblShortPatternTrLisbonRowTdLabelLblLisbonLabel;
        /// <summary>
        /// MVC extended UI element.
        /// </summary>
        protected MVCViewTableCell _fdsReadonlyAreaFdsShortPatternTblShortPatternTrLisbonRowTdField;
        /// <summary>
        /// MVC extended UI element.
        /// </summary>
        protected MVCViewDateTimeBox _dtmbLisbonShortPatternBox;
        /// <summary>
        /// MVC extended UI element.
        /// </summary>
        protected MVCViewTableCell _fdsReadonlyAreaFdsShortPatternTblShortPatternTrLisbonRowTdValidation;
        /// <summary>
        /// MVC extended UI element.
        /// </summary>
        protected MVCViewTableRow _fdsReadonlyAreaFdsShortPatternTblShortPatternTrCaracasRow;
        /// <summary>
        /// MVC extended UI element.
        /// </summary>
        protected MVCViewTableCell _fdsReadonlyAreaFdsShortPatternTblShortPatternTrCaracasRowTdLabel;
        /// <summary>
        /// MVC extended UI element.
        /// </summary>
        protected MVCViewLabel _fdsReadonlyAreaFdsShortPatternTblShortPatternTrCaracasRowTdLabelLblCaracasLabel;
        /// <summary>
        /// MVC extended UI element.
        /// </summary>
        protected MVCViewTableCell _fdsReadonlyAreaFdsShortPatternTblShortPatternTrCaracasRowTdField;
        /// <summary>
        /// MVC extended UI element.
        /// </summary>
        protected MVCViewDateTimeBox _dtmbCaracasShortPatternBox;
        /// <summary>
        /// MVC extended UI element.
        /// </summary>
        protected MVCViewTableCell _fdsReadonlyAreaFdsShortPatternTblShortPatternTrCaracasRowTdValidation;
        /// <summary>
        /// MVC extended UI element.
        /// </summary>
        protected MVCViewTableRow _fdsReadonlyAreaFdsShortPatternTblShortPatternTrZagrebRow;
        /// <summary>
        /// MVC extended UI element.
        /// </summary>
        protected MVCViewTableCell _fdsReadonlyAreaFdsShortPatternTblShortPatternTrZagrebRowTdLabel;
        /// <summary>
        /// MVC extended UI element.
        /// </summary>
        protected MVCViewLabel _fdsReadonlyAreaFdsShortPatternTblShortPatternTrZagrebRowTdLabelLblZagrebLabel;
        /// <summary>
        /// MVC extended UI element.
        /// </summary>
        protected MVCViewTableCell _fdsReadonlyAreaFdsShortPatternTblShortPatternTrZagrebRowTdField;
        /// <summary>
        /// MVC extended UI element.
        /// </summary>
        protected MVCViewDateTimeBox _dtmbZagrebShortPatternBox;
        /// <summary>
        /// MVC extended UI element.
        /// </summary>
        protected MVCViewTableCell _fdsReadonlyAreaFdsShortPatternTblShortPatternTrZagrebRowTdValidation;
        /// <summary>
        /// MVC extended UI element.
        /// </summary>
        protected MVCViewTableRow _fdsReadonlyAreaFdsShortPatternTblShortPatternTrBeijingRow;
        /// <summary>
        /// MVC extended UI element.
        /// </summary>
        protected MVCViewTableCell _fdsReadonlyAreaFdsShortPatternTblShortPatternTrBeijingRowTdLabel;
        /// <summary>
        /// MVC extended UI element.
        /// </summary>
        protected MVCViewLabel _fdsReadonlyAreaFdsShortPatternTblShortPatternTrBeijingRowTdLabelLblBeijingLabel;
        /// <summary>
        /// MVC extended UI element.
        /// </summary>
        protected MVCViewTableCell _fdsReadonlyAreaFdsShortPatternTblShortPatternTrBeijingRowTdField;
        /// <summary>
        /// MVC extended UI element.
        /// </summary>
        protected MVCViewDateTimeBox _dtmbBeijingShortPatternBox;
        /// <summary>
        /// MVC extended UI element.
        /// </summary>
        protected MVCViewTableCell _fdsReadonlyAreaFdsShortPatternTblShortPatternTrBeijingRowTdValidation;
        /// <summary>
        /// MVC extended UI element.
        /// </summary>
        protected MVCViewFieldSet _fdsReadonlyAreaFdsShortUTCPattern;
        /// <summary>
        /// MVC extended UI element.
        /// </summary>
        protected MVCViewTable _fdsReadonlyAreaFdsShortUTCPatternTblShortUTCPattern;
        /// <summary>
        /// MVC extended UI element.
        /// </summary>
        protected MVCViewTableRow _fdsReadonlyAreaFdsShortUTCPatternTblShortUTCPatternTrUtcRow;
        /// <summary>
        /// MVC extended UI element.
        /// </summary>
        protected MVCViewTableCell _fdsReadonlyAreaFdsShortUTCPatternTblShortUTCPatternTrUtcRowTdLabel;
        /// <summary>
        /// MVC extended UI element.
        /// </summary>
        protected MVCViewLabel _fdsReadonlyAreaFdsShortUTCPatternTblShortUTCPatternTrUtcRowTdLabelLblUtcLabel;
        /// <summary>
        /// MVC extended UI element.
        /// </summary>
        protected MVCViewTableCell _fdsReadonlyAreaFdsShortUTCPatternTblShortUTCPatternTrUtcRowTdField;
        /// <summary>
        /// MVC extended UI element.
        /// </summary>
        protected MVCViewDateTimeBox _dtmbUtcShortUTCPatternBox;
        /// <summary>
        /// MVC extended UI element.
        /// </summary>
        protected MVCViewTableCell _fdsReadonlyAreaFdsShortUTCPatternTblShortUTCPatternTrUtcRowTdValidation;
        /// <summary>
        /// MVC extended UI element.
        /// </summary>
        protected MVCViewTableRow _fdsReadonlyAreaFdsShortUTCPatternTblShortUTCPatternTrLisbonRow;
        /// <summary>
        /// MVC extended UI element.
        /// </summary>
        protected MVCViewTableCell _fdsReadonlyAreaFdsShortUTCPatternTblShortUTCPatternTrLisbonRowTdLabel;
        /// <summary>
        /// MVC extended UI element.
        /// </summary>
        protected MVCViewLabel _fdsReadonlyAreaFdsShortUTCPatternTblShortUTCPatternTrLisbonRowTdLabelLblLisbonLabel;
        /// <summary>
        /// MVC extended UI element.
        /// </summary>
        protected MVCViewTableCell _fdsReadonlyAreaFdsShortUTCPatternTblShortUTCPatternTrLisbonRowTdField;
        /// <summary>
        /// MVC extended UI element.
        /// </summary>
        protected MVCViewDateTimeBox _dtmbLisbonShortUTCPatternBox;
        /// <summary>
        /// MVC extended UI element.
        /// </summary>
        protected MVCViewTableCell _fdsReadonlyAreaFdsShortUTCPatternTblShortUTCPatternTrLisbonRowTdValidation;
        /// <summary>
        /// MVC extended UI element.
        /// </summary>
        protected MVCViewTableRow _fdsReadonlyAreaFdsShortUTCPatternTblShortUTCPatternTrCaracasRow;
        /// <summary>
        /// MVC extended UI element.
        /// </summary>
        protected MVCViewTableCell _fdsReadonlyAreaFdsShortUTCPatternTblShortUTCPatternTrCaracasRowTdLabel;
        /// <summary>
        /// MVC extended UI element.
        /// </summary>
        protected MVCViewLabel _fdsReadonlyAreaFdsShortUTCPatternTblShortUTCPatternTrCaracasRowTdLabelLblCaracasLabel;
        /// <summary>
        /// MVC extended UI element.
        /// </summary>
        protected MVCViewTableCell _fdsReadonlyAreaFdsShortUTCPatternTblShortUTCPatternTrCaracasRowTdField;
        /// <summary>
        /// MVC extended UI element.
        /// </summary>
        protected MVCViewDateTimeBox _dtmbCaracasShortUTCPatternBox;
        /// <summary>
        /// MVC extended UI element.
        /// </summary>
        protected MVCViewTableCell _fdsReadonlyAreaFdsShortUTCPatternTblShortUTCPatternTrCaracasRowTdValidation;
        /// <summary>
        /// MVC extended UI element.
        /// </summary>
        protected MVCViewTableRow _fdsReadonlyAreaFdsShortUTCPatternTblShortUTCPatternTrZagrebRow;
        /// <summary>
        /// MVC extended UI element.
        /// </summary>
        protected MVCViewTableCell _fdsReadonlyAreaFdsShortUTCPatternTblShortUTCPatternTrZagrebRowTdLabel;
        /// <summary>
        /// MVC extended UI element.
        /// </summary>
        protected MVCViewLabel _fdsReadonlyAreaFdsShortUTCPatternTblShortUTCPatternTrZagrebRowTdLabelLblZagrebLabel;
        /// <summary>
        /// MVC extended UI element.
        /// </summary>
        protected MVCViewTableCell _fdsReadonlyAreaFdsShortUTCPatternTblShortUTCPatternTrZagrebRowTdField;
        /// <summary>
        /// MVC extended UI element.
        /// </summary>
        protected MVCViewDateTimeBox _dtmbZagrebShortUTCPatternBox;
        /// <summary>
        /// MVC extended UI element.
        /// </summary>
        protected MVCViewTableCell _fdsReadonlyAreaFdsShortUTCPatternTblShortUTCPatternTrZagrebRowTdValidation;
        /// <summary>
        /// MVC extended UI element.
        /// </summary>
        protected MVCViewTableRow _fdsReadonlyAreaFdsShortUTCPatternTblShortUTCPatternTrBeijingRow;
        /// <summary>
        /// MVC extended UI element.
        /// </summary>
        protected MVCViewTableCell _fdsReadonlyAreaFdsShortUTCPatternTblShortUTCPatternTrBeijingRowTdLabel;
        /// <summary>
        /// MVC extended UI element.
        /// </summary>
        protected MVCViewLabel _fdsReadonlyAreaFdsShortUTCPatternTblShortUTCPatternTrBeijingRowTdLabelLblBeijingLabel;
        /// <summary>
        /// MVC extended UI element.
        /// </summary>
        protected MVCViewTableCell _fdsReadonlyAreaFdsShortUTCPatternTblShortUTCPatternTrBeijingRowTdField;
        /// <summary>
        /// MVC extended UI element.
        /// </summary>
        protected MVCViewDateTimeBox _dtmbBeijingShortUTCPatternBox;
        /// <summary>
        /// MVC extended UI element.
        /// </summary>
        protected MVCViewTableCell _fdsReadonlyAreaFdsShortUTCPatternTblShortUTCPatternTrBeijingRowTdValidation;
        /// <summary>
        /// MVC extended UI element.
        /// </summary>
        protected MVCViewFieldSet _fdsReadonlyAreaFdsLongUTCPattern;
        /// <summary>
        /// MVC extended UI element.
        /// </summary>
        protected MVCViewTable _fdsReadonlyAreaFdsLongUTCPatternTblLongUTCPattern;
        /// <summary>
        /// MVC extended UI element.
        /// </summary>
        protected MVCViewTableRow _fdsReadonlyAreaFdsLongUTCPatternTblLongUTCPatternTrUtcRow;
        /// <summary>
        /// MVC extended UI element.
        /// </summary>
        protected MVCViewTableCell _fdsReadonlyAreaFdsLongUTCPatternTblLongUTCPatternTrUtcRowTdLabel;
        /// <summary>
        /// MVC extended UI element.
        /// </summary>
        protected MVCViewLabel _fdsReadonlyAreaFdsLongUTCPatternTblLongUTCPatternTrUtcRowTdLabelLblUtcLabel;
        /// <summary>
        /// MVC extended UI element.
        /// </summary>
        protected MVCViewTableCell _fdsReadonlyAreaFdsLongUTCPatternTblLongUTCPatternTrUtcRowTdField;
        /// <summary>
        /// MVC extended UI element.
        /// </summary>
        protected MVCViewDateTimeBox _dtmbUtcLongUTCPatternBox;
        /// <summary>
        /// MVC extended UI element.
        /// </summary>
        protected MVCViewTableCell _fdsReadonlyAreaFdsLongUTCPatternTblLongUTCPatternTrUtcRowTdValidation;
        /// <summary>
        /// MVC extended UI element.
        /// </summary>
        protected MVCViewTableRow _fdsReadonlyAreaFdsLongUTCPatternTblLongUTCPatternTrLisbonRow;
        /// <summary>
        /// MVC extended UI element.
        /// </summary>
        protected MVCViewTableCell _fdsReadonlyAreaFdsLongUTCPatternTblLongUTCPatternTrLisbonRowTdLabel;
        /// <summary>
        /// MVC extended UI element.
        /// </summary>
        protected MVCViewLabel _fdsReadonlyAreaFdsLongUTCPatternTblLongUTCPatternTrLisbonRowTdLabelLblLisbonLabel;
        /// <summary>
        /// MVC extended UI element.
        /// </summary>
        protected MVCViewTableCell _fdsReadonlyAreaFdsLongUTCPatternTblLongUTCPatternTrLisbonRowTdField;
        /// <summary>
        /// MVC extended UI element.
        /// </summary>
        protected MVCViewDateTimeBox _dtmbLisbonLongUTCPatternBox;
        /// <summary>
        /// MVC extended UI element.
        /// </summary>
        protected MVCViewTableCell _fdsReadonlyAreaFdsLongUTCPatternTblLongUTCPatternTrLisbonRowTdValidation;
        /// <summary>
        /// MVC extended UI element.
        /// </summary>
        protected MVCViewTableRow _fdsReadonlyAreaFdsLongUTCPatternTblLongUTCPatternTrCaracasRow;
        /// <summary>
        /// MVC extended UI element.
        /// </summary>
        protected MVCViewTableCell _fdsReadonlyAreaFdsLongUTCPatternTblLongUTCPatternTrCaracasRowTdLabel;
        /// <summary>
        /// MVC extended UI element.
        /// </summary>
        protected MVCViewLabel _fdsReadonlyAreaFdsLongUTCPatternTblLongUTCPatternTrCaracasRowTdLabelLblCaracasLabel;
        /// <summary>
        /// MVC extended UI element.
        /// </summary>
        protected MVCViewTableCell _fdsReadonlyAreaFdsLongUTCPatternTblLongUTCPatternTrCaracasRowTdField;
        /// <summary>
        /// MVC extended UI element.
        /// </summary>
        protected MVCViewDateTimeBox _dtmbCaracasLongUTCPatternBox;
        /// <summary>
        /// MVC extended UI element.
        /// </summary>
        protected MVCViewTableCell _fdsReadonlyAreaFdsLongUTCPatternTblLongUTCPatternTrCaracasRowTdValidation;
        /// <summary>
        /// MVC extended UI element.
        /// </summary>
        protected MVCViewTableRow _fdsReadonlyAreaFdsLongUTCPatternTblLongUTCPatternTrZagrebRow;
        /// <summary>
        /// MVC extended UI element.
        /// </summary>
        protected MVCViewTableCell _fdsReadonlyAreaFdsLongUTCPatternTblLongUTCPatternTrZagrebRowTdLabel;
        /// <summary>
        /// MVC extended UI element.
        /// </summary>
        protected MVCViewLabel _fdsReadonlyAreaFdsLongUTCPatternTblLongUTCPatternTrZagrebRowTdLabelLblZagrebLabel;
        /// <summary>
        /// MVC extended UI element.
        /// </summary>
        protected MVCViewTableCell _fdsReadonlyAreaFdsLongUTCPatternTblLongUTCPatternTrZagrebRowTdField;
        /// <summary>
        /// MVC extended UI element.
        /// </summary>
        protected MVCViewDateTimeBox _dtmbZagrebLongUTCPatternBox;
        /// <summary>
        /// MVC extended UI element.
        /// </summary>
        protected MVCViewTableCell _fdsReadonlyAreaFdsLongUTCPatternTblLongUTCPatternTrZagrebRowTdValidation;
        /// <summary>
        /// MVC extended UI element.
        /// </summary>
        protected MVCViewTableRow _fdsReadonlyAreaFdsLongUTCPatternTblLongUTCPatternTrBeijingRow;
        /// <summary>
        /// MVC extended UI element.
        /// </summary>
        protected MVCViewTableCell _fdsReadonlyAreaFdsLongUTCPatternTblLongUTCPatternTrBeijingRowTdLabel;
        /// <summary>
        /// MVC extended UI element.
        /// </summary>
        protected MVCViewLabel _fdsReadonlyAreaFdsLongUTCPatternTblLongUTCPatternTrBeijingRowTdLabelLblBeijingLabel;
        /// <summary>
        /// MVC extended UI element.
        /// </summary>
        protected MVCViewTableCell _fdsReadonlyAreaFdsLongUTCPatternTblLongUTCPatternTrBeijingRowTdField;
        /// <summary>
        /// MVC extended UI element.
        /// </summary>
        protected MVCViewDateTimeBox _dtmbBeijingLongUTCPatternBox;
        /// <summary>
        /// MVC extended UI element.
        /// </summary>
        protected MVCViewTableCell _fdsReadonlyAreaFdsLongUTCPatternTblLongUTCPatternTrBeijingRowTdValidation;
        /// <summary>
        /// MVC extended UI element.
        /// </summary>
        protected MVCViewFieldSet _fdsReadonlyAreaFdsLongPattern;
        /// <summary>
        /// MVC extended UI element.
        /// </summary>
        protected MVCViewTable _fdsReadonlyAreaFdsLongPatternTblLongPattern;
        /// <summary>
        /// MVC extended UI element.
        /// </summary>
        protected MVCViewTableRow _fdsReadonlyAreaFdsLongPatternTblLongPatternTrUtcRow;
        /// <summary>
        /// MVC extended UI element.
        /// </summary>
        protected MVCViewTableCell _fdsReadonlyAreaFdsLongPatternTblLongPatternTrUtcRowTdLabel;
        /// <summary>
        /// MVC extended UI element.
        /// </summary>
        protected MVCViewLabel _fdsReadonlyAreaFdsLongPatternTblLongPatternTrUtcRowTdLabelLblUtcLabel;
        /// <summary>
        /// MVC extended UI element.
        /// </summary>
        protected MVCViewTableCell _fdsReadonlyAreaFdsLongPatternTblLongPatternTrUtcRowTdField;
        /// <summary>
        /// MVC extended UI element.
        /// </summary>
        protected MVCViewDateTimeBox _dtmbUtcLongPatternBox;
        /// <summary>
        /// MVC extended UI element.
        /// </summary>
        protected MVCViewTableCell _fdsReadonlyAreaFdsLongPatternTblLongPatternTrUtcRowTdValidation;
        /// <summary>
        /// MVC extended UI element.
        /// </summary>
        protected MVCViewTableRow _fdsReadonlyAreaFdsLongPatternTblLongPatternTrLisbonRow;
        /// <summary>
        /// MVC extended UI element.
        /// </summary>
        protected MVCViewTableCell _fdsReadonlyAreaFdsLongPatternTblLongPatternTrLisbonRowTdLabel;
        /// <summary>
        /// MVC extended UI element.
        /// </summary>
        protected MVCViewLabel _fdsReadonlyAreaFdsLongPatternTblLongPatternTrLisbonRowTdLabelLblLisbonLabel;
        /// <summary>
        /// MVC extended UI element.
        /// </summary>
        protected MVCViewTableCell _fdsReadonlyAreaFdsLongPatternTblLongPatternTrLisbonRowTdField;
        /// <summary>
        /// MVC extended UI element.
        /// </summary>
        protected MVCViewDateTimeBox _dtmbLisbonLongPatternBox;
        /// <summary>
        /// MVC extended UI element.
        /// </summary>
        protected MVCViewTableCell _fdsReadonlyAreaFdsLongPatternTblLongPatternTrLisbonRowTdValidation;
        /// <summary>
        /// MVC extended UI element.
        /// </summary>
        protected MVCViewTableRow _fdsReadonlyAreaFdsLongPatternTblLongPatternTrCaracasRow;
        /// <summary>
        /// MVC extended UI element.
        /// </summary>
        protected MVCViewTableCell _fdsReadonlyAreaFdsLongPatternTblLongPatternTrCaracasRowTdLabel;
        /// <summary>
        /// MVC extended UI element.
        /// </summary>
        protected MVCViewLabel _fdsReadonlyAreaFdsLongPatternTblLongPatternTrCaracasRowTdLabelLblCaracasLabel;
        /// <summary>
        /// MVC extended UI element.
        /// </summary>
        protected MVCViewTableCell _fdsReadonlyAreaFdsLongPatternTblLongPatternTrCaracasRowTdField;
        /// <summary>
        /// MVC extended UI element.
        /// </summary>
        protected MVCViewDateTimeBox _dtmbCaracasLongPatternBox;
        /// <summary>
        /// MVC extended UI element.
        /// </summary>
        protected MVCViewTableCell _fdsReadonlyAreaFdsLongPatternTblLongPatternTrCaracasRowTdValidation;
        /// <summary>
        /// MVC extended UI element.
        /// </summary>
        protected MVCViewTableRow _fdsReadonlyAreaFdsLongPatternTblLongPatternTrZagrebRow;
        /// <summary>
        /// MVC extended UI element.
        /// </summary>
        protected MVCViewTableCell _fdsReadonlyAreaFdsLongPatternTblLongPatternTrZagrebRowTdLabel;
        /// <summary>
        /// MVC extended UI element.
        /// </summary>
        protected MVCViewLabel _fdsReadonlyAreaFdsLongPatternTblLongPatternTrZagrebRowTdLabelLblZagrebLabel;
        /// <summary>
        /// MVC extended UI element.
        /// </summary>
        protected MVCViewTableCell _fdsReadonlyAreaFdsLongPatternTblLongPatternTrZagrebRowTdField;
        /// <summary>
        /// MVC extended UI element.
        /// </summary>
        protected MVCViewDateTimeBox _dtmbZagrebLongPatternBox;
        /// <summary>
        /// MVC extended UI element.
        /// </summary>
        protected MVCViewTableCell _fdsReadonlyAreaFdsLongPatternTblLongPatternTrZagrebRowTdValidation;
        /// <summary>
        /// MVC extended UI element.
        /// </summary>
        protected MVCViewTableRow _fdsReadonlyAreaFdsLongPatternTblLongPatternTrBeijingRow;
        /// <summary>
        /// MVC extended UI element.
        /// </summary>
        protected MVCViewTableCell _fdsReadonlyAreaFdsLongPatternTblLongPatternTrBeijingRowTdLabel;
        /// <summary>
        /// MVC extended UI element.
        /// </summary>
        protected MVCViewLabel _fdsReadonlyAreaFdsLongPatternTblLongPatternTrBeijingRowTdLabelLblBeijingLabel;
        /// <summary>
        /// MVC extended UI element.
        /// </summary>
        protected MVCViewTableCell _fdsReadonlyAreaFdsLongPatternTblLongPatternTrBeijingRowTdField;
        /// <summary>
        /// MVC extended UI element.
        /// </summary>
        protected MVCViewDateTimeBox _dtmbBeijingLongPatternBox;
        /// <summary>
        /// MVC extended UI element.
        /// </summary>
        protected MVCViewTableCell _fdsReadonlyAreaFdsLongPatternTblLongPatternTrBeijingRowTdValidation;
        /// <summary>
        /// MVC extended UI element.
        /// </summary>
        protected MVCViewFieldSet _fdsReadonlyAreaFdsLongUTCDateTimePattern;
        /// <summary>
        /// MVC extended UI element.
        /// </summary>
        protected MVCViewTable _fdsReadonlyAreaFdsLongUTCDateTimePatternTblLongUTCDateTimePattern;
        /// <summary>
        /// MVC extended UI element.
        /// </summary>
        protected MVCViewTableRow _fdsReadonlyAreaFdsLongUTCDateTimePatternTblLongUTCDateTimePatternTrUtcRow;
        /// <summary>
        /// MVC extended UI element.
        /// </summary>
        protected MVCViewTableCell _fdsReadonlyAreaFdsLongUTCDateTimePatternTblLongUTCDateTimePatternTrUtcRowTdLabel;
        /// <summary>
        /// MVC extended UI element.
        /// </summary>
        protected MVCViewLabel _fdsReadonlyAreaFdsLongUTCDateTimePatternTblLongUTCDateTimePatternTrUtcRowTdLabelLblUtcLabel;
        /// <summary>
        /// MVC extended UI element.
        /// </summary>
        protected MVCViewTableCell _fdsReadonlyAreaFdsLongUTCDateTimePatternTblLongUTCDateTimePatternTrUtcRowTdField;
        /// <summary>
        /// MVC extended UI element.
        /// </summary>
        protected MVCViewDateTimeBox _dtmbUtcLongUTCDateTimePatternBox;
        /// <summary>
        /// MVC extended UI element.
        /// </summary>
        protected MVCViewTableCell _fdsReadonlyAreaFdsLongUTCDateTimePatternTblLongUTCDateTimePatternTrUtcRowTdValidation;
        /// <summary>
        /// MVC extended UI element.
        /// </summary>
        protected MVCViewTableRow _fdsReadonlyAreaFdsLongUTCDateTimePatternTblLongUTCDateTimePatternTrLisbonRow;
        /// <summary>
        /// MVC extended UI element.
        /// </summary>
        protected MVCViewTableCell _fdsReadonlyAreaFdsLongUTCDateTimePatternTblLongUTCDateTimePatternTrLisbonRowTdLabel;
        /// <summary>
        /// MVC extended UI element.
        /// </summary>
        protected MVCViewLabel _fdsReadonlyAreaFdsLongUTCDateTimePatternTblLongUTCDateTimePatternTrLisbonRowTdLabelLblLisbonLabel;
        /// <summary>
        /// MVC extended UI element.
        /// </summary>
        protected MVCViewTableCell _fdsReadonlyAreaFdsLongUTCDateTimePatternTblLongUTCDateTimePatternTrLisbonRowTdField;
        /// <summary>
        /// MVC extended UI element.
        /// </summary>
        protected MVCViewDateTimeBox _dtmbLisbonLongUTCDateTimePatternBox;
        /// <summary>
        /// MVC extended UI element.
        /// </summary>
        protected MVCViewTableCell _fdsReadonlyAreaFdsLongUTCDateTimePatternTblLongUTCDateTimePatternTrLisbonRowTdValidation;
        /// <summary>
        /// MVC extended UI element.
        /// </summary>
        protected MVCViewTableRow _fdsReadonlyAreaFdsLongUTCDateTimePatternTblLongUTCDateTimePatternTrCaracasRow;
        /// <summary>
        /// MVC extended UI element.
        /// </summary>
        protected MVCViewTableCell _fdsReadonlyAreaFdsLongUTCDateTimePatternTblLongUTCDateTimePatternTrCaracasRowTdLabel;
        /// <summary>
        /// MVC extended UI element.
        /// </summary>
        protected MVCViewLabel _fdsReadonlyAreaFdsLongUTCDateTimePatternTblLongUTCDateTimePatternTrCaracasRowTdLabelLblCaracasLabel;
        /// <summary>
        /// MVC extended UI element.
        /// </summary>
        protected MVCViewTableCell _fdsReadonlyAreaFdsLongUTCDateTimePatternTblLongUTCDateTimePatternTrCaracasRowTdField;
        /// <summary>
        /// MVC extended UI element.
        /// </summary>
        protected MVCViewDateTimeBox _dtmbCaracasLongUTCDateTimePatternBox;
        /// <summary>
        /// MVC extended UI element.
        /// </summary>
        protected MVCViewTableCell _fdsReadonlyAreaFdsLongUTCDateTimePatternTblLongUTCDateTimePatternTrCaracasRowTdValidation;
        /// <summary>
        /// MVC extended UI element.
        /// </summary>
        protected MVCViewTableRow _fdsReadonlyAreaFdsLongUTCDateTimePatternTblLongUTCDateTimePatternTrZagrebRow;
        /// <summary>
        /// MVC extended UI element.
        /// </summary>
        protected MVCViewTableCell _fdsReadonlyAreaFdsLongUTCDateTimePatternTblLongUTCDateTimePatternTrZagrebRowTdLabel;
        /// <summary>
        /// MVC extended UI element.
        /// </summary>
        protected MVCViewLabel _fdsReadonlyAreaFdsLongUTCDateTimePatternTblLongUTCDateTimePatternTrZagrebRowTdLabelLblZagrebLabel;
        /// <summary>
        /// MVC extended UI element.
        /// </summary>
        protected MVCViewTableCell _fdsReadonlyAreaFdsLongUTCDateTimePatternTblLongUTCDateTimePatternTrZagrebRowTdField;
        /// <summary>
        /// MVC extended UI element.
        /// </summary>
        protected MVCViewDateTimeBox _dtmbZagrebLongUTCDateTimePatternBox;
        /// <summary>
        /// MVC extended UI element.
        /// </summary>
        protected MVCViewTableCell _fdsReadonlyAreaFdsLongUTCDateTimePatternTblLongUTCDateTimePatternTrZagrebRowTdValidation;
        /// <summary>
        /// MVC extended UI element.
        /// </summary>
        protected MVCViewTableRow _fdsReadonlyAreaFdsLongUTCDateTimePatternTblLongUTCDateTimePatternTrBeijingRow;
        /// <summary>
        /// MVC extended UI element.
        /// </summary>
        protected MVCViewTableCell _fdsReadonlyAreaFdsLongUTCDateTimePatternTblLongUTCDateTimePatternTrBeijingRowTdLabel;
        /// <summary>
        /// MVC extended UI element.
        /// </summary>
        protected MVCViewLabel _fdsReadonlyAreaFdsLongUTCDateTimePatternTblLongUTCDateTimePatternTrBeijingRowTdLabelLblBeijingLabel;
        /// <summary>
        /// MVC extended UI element.
        /// </summary>
        protected MVCViewTableCell _fdsReadonlyAreaFdsLongUTCDateTimePatternTblLongUTCDateTimePatternTrBeijingRowTdField;
        /// <summary>
        /// MVC extended UI element.
        /// </summary>
        protected MVCViewDateTimeBox _dtmbBeijingLongUTCDateTimePatternBox;
        /// <summary>
        /// MVC extended UI element.
        /// </summary>
        protected MVCViewTableCell _fdsReadonlyAreaFdsLongUTCDateTimePatternTblLongUTCDateTimePatternTrBeijingRowTdValidation;
        /// <summary>
        /// MVC extended UI element.
        /// </summary>
        protected MVCViewFieldSet _fdsReadonlyAreaFdsHowLongAgoPattern;
        /// <summary>
        /// MVC extended UI element.
        /// </summary>
        protected MVCViewTable _fdsReadonlyAreaFdsHowLongAgoPatternTblHowLongAgoPattern;
        /// <summary>
        /// MVC extended UI element.
        /// </summary>
        protected MVCViewTableRow _fdsReadonlyAreaFdsHowLongAgoPatternTblHowLongAgoPatternTrUtcRow;
        /// <summary>
        /// MVC extended UI element.
        /// </summary>
        protected MVCViewTableCell _fdsReadonlyAreaFdsHowLongAgoPatternTblHowLongAgoPatternTrUtcRowTdLabel;
        /// <summary>
        /// MVC extended UI element.
        /// </summary>
        protected MVCViewLabel _fdsReadonlyAreaFdsHowLongAgoPatternTblHowLongAgoPatternTrUtcRowTdLabelLblUtcLabel;
        /// <summary>
        /// MVC extended UI element.
        /// </summary>
        protected MVCViewTableCell _fdsReadonlyAreaFdsHowLongAgoPatternTblHowLongAgoPatternTrUtcRowTdField;
        /// <summary>
        /// MVC extended UI element.
        /// </summary>
        protected MVCViewDateTimeBox _dtmbUtcHowLongAgoPatternBox;
        /// <summary>
        /// MVC extended UI element.
        /// </summary>
        protected MVCViewTableCell _fdsReadonlyAreaFdsHowLongAgoPatternTblHowLongAgoPatternTrUtcRowTdValidation;
        /// <summary>
        /// MVC extended UI element.
        /// </summary>
        protected MVCViewTableRow _fdsReadonlyAreaFdsHowLongAgoPatternTblHowLongAgoPatternTrLisbonRow;
        /// <summary>
        /// MVC extended UI element.
        /// </summary>
        protected MVCViewTableCell _fdsReadonlyAreaFdsHowLongAgoPatternTblHowLongAgoPatternTrLisbonRowTdLabel;
        /// <summary>
        /// MVC extended UI element.
        /// </summary>
        protected MVCViewLabel _fdsReadonlyAreaFdsHowLongAgoPatternTblHowLongAgoPatternTrLisbonRowTdLabelLblLisbonLabel;
        /// <summary>
        /// MVC extended UI element.
        /// </summary>
        protected MVCViewTableCell _fdsReadonlyAreaFdsHowLongAgoPatternTblHowLongAgoPatternTrLisbonRowTdField;
        /// <summary>
        /// MVC extended UI element.
        /// </summary>
        protected MVCViewDateTimeBox _dtmbLisbonHowLongAgoPatternBox;
        /// <summary>
        /// MVC extended UI element.
        /// </summary>
        protected MVCViewTableCell _fdsReadonlyAreaFdsHowLongAgoPatternTblHowLongAgoPatternTrLisbonRowTdValidation;
        /// <summary>
        /// MVC extended UI element.
        /// </summary>
        protected MVCViewTableRow _fdsReadonlyAreaFdsHowLongAgoPatternTblHowLongAgoPatternTrCaracasRow;
        /// <summary>
        /// MVC extended UI element.
        /// </summary>
        protected MVCViewTableCell _fdsReadonlyAreaFdsHowLongAgoPatternTblHowLongAgoPatternTrCaracasRowTdLabel;
        /// <summary>
        /// MVC extended UI element.
        /// </summary>
        protected MVCViewLabel _fdsReadonlyAreaFdsHowLongAgoPatternTblHowLongAgoPatternTrCaracasRowTdLabelLblCaracasLabel;
        /// <summary>
        /// MVC extended UI element.
        /// </summary>
        protected MVCViewTableCell _fdsReadonlyAreaFdsHowLongAgoPatternTblHowLongAgoPatternTrCaracasRowTdField;
        /// <summary>
        /// MVC extended UI element.
        /// </summary>
        protected MVCViewDateTimeBox _dtmbCaracasHowLongAgoPatternBox;
        /// <summary>
        /// MVC extended UI element.
        /// </summary>
        protected MVCViewTableCell _fdsReadonlyAreaFdsHowLongAgoPatternTblHowLongAgoPatternTrCaracasRowTdValidation;
        /// <summary>
        /// MVC extended UI element.
        /// </summary>
        protected MVCViewTableRow _fdsReadonlyAreaFdsHowLongAgoPatternTblHowLongAgoPatternTrZagrebRow;
        /// <summary>
        /// MVC extended UI element.
        /// </summary>
        protected MVCViewTableCell _fdsReadonlyAreaFdsHowLongAgoPatternTblHowLongAgoPatternTrZagrebRowTdLabel;
        /// <summary>
        /// MVC extended UI element.
        /// </summary>
        protected MVCViewLabel _fdsReadonlyAreaFdsHowLongAgoPatternTblHowLongAgoPatternTrZagrebRowTdLabelLblZagrebLabel;
        /// <summary>
        /// MVC extended UI element.
        /// </summary>
        protected MVCViewTableCell _fdsReadonlyAreaFdsHowLongAgoPatternTblHowLongAgoPatternTrZagrebRowTdField;
        /// <summary>
        /// MVC extended UI element.
        /// </summary>
        protected MVCViewDateTimeBox _dtmbZagrebHowLongAgoPatternBox;
        /// <summary>
        /// MVC extended UI element.
        /// </summary>
        protected MVCViewTableCell _fdsReadonlyAreaFdsHowLongAgoPatternTblHowLongAgoPatternTrZagrebRowTdValidation;
        /// <summary>
        /// MVC extended UI element.
        /// </summary>
        protected MVCViewTableRow _fdsReadonlyAreaFdsHowLongAgoPatternTblHowLongAgoPatternTrBeijingRow;
        /// <summary>
        /// MVC extended UI element.
        /// </summary>
        protected MVCViewTableCell _fdsReadonlyAreaFdsHowLongAgoPatternTblHowLongAgoPatternTrBeijingRowTdLabel;
        /// <summary>
        /// MVC extended UI element.
        /// </summary>
        protected MVCViewLabel _fdsReadonlyAreaFdsHowLongAgoPatternTblHowLongAgoPatternTrBeijingRowTdLabelLblBeijingLabel;
        /// <summary>
        /// MVC extended UI element.
        /// </summary>
        protected MVCViewTableCell _fdsReadonlyAreaFdsHowLongAgoPatternTblHowLongAgoPatternTrBeijingRowTdField;
        /// <summary>
        /// MVC extended UI element.
        /// </summary>
        protected MVCViewDateTimeBox _dtmbBeijingHowLongAgoPatternBox;
        /// <summary>
        /// MVC extended UI element.
        /// </summary>
        protected MVCViewTableCell _fdsReadonlyAreaFdsHowLongAgoPatternTblHowLongAgoPatternTrBeijingRowTdValidation;
        /// <summary>
        /// MVC extended UI element.
        /// </summary>
        protected MVCViewDiv _frmMainFormDivButtonsRow;
        /// <summary>
        /// MVC extended UI element.
        /// </summary>
        protected MVCViewButton _btnSaveForm;

        /// <summary>
        /// Has no initializer, so it is null until something assigns it. Code that reads it must
        /// allow for a null value.
        /// </summary>
        private string _indexCultureCode;

        /// <summary>
        /// Starts as null rather than an empty list, so null means not yet loaded, not "no screen
        /// codes". Check for null before counting or looping over it.
        /// </summary>
        private List<string> availableScreenCodes = null;

        #endregion
    }

    #endregion
}
