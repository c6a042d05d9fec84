/*
 * Serves the Index and Save actions of a screen that shows date and time boxes, and clears its
 * cached view-element fields. Index keeps the culture code from the request and, when model
 * storage is on, builds a fresh model and runs its setup hooks in a fixed order. Save makes sure a
 * model exists when storage is off, then merges the posted form values. Both actions then pass the
 * same gates: a credit check, then a before-action meta action, then the action's virtual Internal
 * method and the after-action meta action. Credits are charged only when the action reports
 * success. When a gate fails on a non-AJAX request, the elements are built and the current model's
 * view is rendered; an AJAX request gets an empty result.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlraBex.Mvc.ViewElements.Models;

namespace AlraBex.Mvc.ViewElements.Controllers.Generated
{
	// Class that represents the 'DateTimeBoxTestsController' controller base.
	public abstract partial class DateTimeBoxTestsControllerGenerated : AlraBexControllerBase<DateTimeBoxTestsModel>
	{
		#region Methods
		// Clean the view elements.
		protected virtual void CleanElements()
		{
			// Every element field is set back to null, in the same nesting order as the form. The
			// main form comes first, then the format fieldset and its table, then each city row
			// with its label cell, label, field cell, value element and validation cell. A field
			// that is not listed here keeps its old reference after this call.
			_frmMainForm = null;
			_frmMainFormFdsBEFormatArea = null;
			_frmMainFormFdsBEFormatAreaTblBEFormatArea = null;
			_frmMainFormFdsBEFormatAreaTblBEFormatAreaTrUtcRow = null;
			_frmMainFormFdsBEFormatAreaTblBEFormatAreaTrUtcRowTdLabel = null;
			_frmMainFormFdsBEFormatAreaTblBEFormatAreaTrUtcRowTdLabelLblUtcLabel = null;
			_frmMainFormFdsBEFormatAreaTblBEFormatAreaTrUtcRowTdField = null;
			// The value span for a row sits between that row's field cell and its validation cell.
			// The same pattern repeats for the Lisbon, Caracas, Zagreb and Beijing rows below.
			_spnUtcBEFormatValue = null;
			_frmMainFormFdsBEFormatAreaTblBEFormatAreaTrUtcRowTdValidation = null;
			_frmMainFormFdsBEFormatAreaTblBEFormatAreaTrLisbonRow = null;
			_frmMainFormFdsBEFormatAreaTblBEFormatAreaTrLisbonRowTdLabel = null;
			_frmMainFormFdsBEFormatAreaTblBEFormatAreaTrLisbonRowTdLabelLblLisbonLabel = null;
			_frmMainFormFdsBEFormatAreaTblBEFormatAreaTrLisbonRowTdField = null;
			_spnLisbonBEFormatValue = null;
			_frmMainFormFdsBEFormatAreaTblBEFormatAreaTrLisbonRowTdValidation = null;
			_frmMainFormFdsBEFormatAreaTblBEFormatAreaTrCaracasRow = null;
			_frmMainFormFdsBEFormatAreaTblBEFormatAreaTrCaracasRowTdLabel = null;
			_frmMainFormFdsBEFormatAreaTblBEFormatAreaTrCaracasRowTdLabelLblCaracasLabel = null;
			_frmMainFormFdsBEFormatAreaTblBEFormatAreaTrCaracasRowTdField = null;
			_spnCaracasBEFormatValue = null;
			_frmMainFormFdsBEFormatAreaTblBEFormatAreaTrCaracasRowTdValidation = null;
			_frmMainFormFdsBEFormatAreaTblBEFormatAreaTrZagrebRow = null;
			_frmMainFormFdsBEFormatAreaTblBEFormatAreaTrZagrebRowTdLabel = null;
			_frmMainFormFdsBEFormatAreaTblBEFormatAreaTrZagrebRowTdLabelLblZagrebLabel = null;
			_frmMainFormFdsBEFormatAreaTblBEFormatAreaTrZagrebRowTdField = null;
			_spnZagrebBEFormatValue = null;
			_frmMainFormFdsBEFormatAreaTblBEFormatAreaTrZagrebRowTdValidation = null;
			_frmMainFormFdsBEFormatAreaTblBEFormatAreaTrBeijingRow = null;
			_frmMainFormFdsBEFormatAreaTblBEFormatAreaTrBeijingRowTdLabel = null;
			_frmMainFormFdsBEFormatAreaTblBEFormatAreaTrBeijingRowTdLabelLblBeijingLabel = null;
			_frmMainFormFdsBEFormatAreaTblBEFormatAreaTrBeijingRowTdField = null;
			_spnBeijingBEFormatValue = null;
			_frmMainFormFdsBEFormatAreaTblBEFormatAreaTrBeijingRowTdValidation = null;
			// The read-only area holds six pattern fieldsets: Short, ShortUTC, LongUTC, Long,
			// LongUTCDateTime and HowLongAgo. Each one has the same five city rows (Utc, Lisbon,
			// Caracas, Zagreb and Beijing), and each row has six fields, one of which is the _dtmb
			// box in the field cell.
			_fdsReadonlyArea = null;
			_fdsReadonlyAreaFdsShortPattern = null;
			_fdsReadonlyAreaFdsShortPatternTblShortPattern = null;
			_fdsReadonlyAreaFdsShortPatternTblShortPatternTrUtcRow = null;
			_fdsReadonlyAreaFdsShortPatternTblShortPatternTrUtcRowTdLabel = null;
			_fdsReadonlyAreaFdsShortPatternTblShortPatternTrUtcRowTdLabelLblUtcLabel = null;
			_fdsReadonlyAreaFdsShortPatternTblShortPatternTrUtcRowTdField = null;
			// In the read-only fieldsets, the element in each row's field cell is a _dtmb box
			// rather than a _spn span.
			_dtmbUtcShortPatternBox = null;
			_fdsReadonlyAreaFdsShortPatternTblShortPatternTrUtcRowTdValidation = null;
			_fdsReadonlyAreaFdsShortPatternTblShortPatternTrLisbonRow = null;
			_fdsReadonlyAreaFdsShortPatternTblShortPatternTrLisbonRowTdLabel = null;
			_fdsReadonlyAreaFdsShortPatternTblShortPatternTrLisbonRowTdLabelLblLisbonLabel = null;
			_fdsReadonlyAreaFdsShortPatternTblShortPatternTrLisbonRowTdField = null;
			_dtmbLisbonShortPatternBox = null;
			_fdsReadonlyAreaFdsShortPatternTblShortPatternTrLisbonRowTdValidation = null;
			_fdsReadonlyAreaFdsShortPatternTblShortPatternTrCaracasRow = null;
			_fdsReadonlyAreaFdsShortPatternTblShortPatternTrCaracasRowTdLabel = null;
			_fdsReadonlyAreaFdsShortPatternTblShortPatternTrCaracasRowTdLabelLblCaracasLabel = null;
			_fdsReadonlyAreaFdsShortPatternTblShortPatternTrCaracasRowTdField = null;
			_dtmbCaracasShortPatternBox = null;
			_fdsReadonlyAreaFdsShortPatternTblShortPatternTrCaracasRowTdValidation = null;
			_fdsReadonlyAreaFdsShortPatternTblShortPatternTrZagrebRow = null;
			_fdsReadonlyAreaFdsShortPatternTblShortPatternTrZagrebRowTdLabel = null;
			_fdsReadonlyAreaFdsShortPatternTblShortPatternTrZagrebRowTdLabelLblZagrebLabel = null;
			_fdsReadonlyAreaFdsShortPatternTblShortPatternTrZagrebRowTdField = null;
			_dtmbZagrebShortPatternBox = null;
			_fdsReadonlyAreaFdsShortPatternTblShortPatternTrZagrebRowTdValidation = null;
			_fdsReadonlyAreaFdsShortPatternTblShortPatternTrBeijingRow = null;
			_fdsReadonlyAreaFdsShortPatternTblShortPatternTrBeijingRowTdLabel = null;
			_fdsReadonlyAreaFdsShortPatternTblShortPatternTrBeijingRowTdLabelLblBeijingLabel = null;
			_fdsReadonlyAreaFdsShortPatternTblShortPatternTrBeijingRowTdField = null;
			_dtmbBeijingShortPatternBox = null;
			_fdsReadonlyAreaFdsShortPatternTblShortPatternTrBeijingRowTdValidation = null;
			// The ShortUTC fieldset repeats the five-row layout of the Short fieldset, with its
			// own table and boxes.
			_fdsReadonlyAreaFdsShortUTCPattern = null;
			_fdsReadonlyAreaFdsShortUTCPatternTblShortUTCPattern = null;
			_fdsReadonlyAreaFdsShortUTCPatternTblShortUTCPatternTrUtcRow = null;
			_fdsReadonlyAreaFdsShortUTCPatternTblShortUTCPatternTrUtcRowTdLabel = null;
			_fdsReadonlyAreaFdsShortUTCPatternTblShortUTCPatternTrUtcRowTdLabelLblUtcLabel = null;
			_fdsReadonlyAreaFdsShortUTCPatternTblShortUTCPatternTrUtcRowTdField = null;
			_dtmbUtcShortUTCPatternBox = null;
			_fdsReadonlyAreaFdsShortUTCPatternTblShortUTCPatternTrUtcRowTdValidation = null;
			_fdsReadonlyAreaFdsShortUTCPatternTblShortUTCPatternTrLisbonRow = null;
			_fdsReadonlyAreaFdsShortUTCPatternTblShortUTCPatternTrLisbonRowTdLabel = null;
			_fdsReadonlyAreaFdsShortUTCPatternTblShortUTCPatternTrLisbonRowTdLabelLblLisbonLabel = null;
			_fdsReadonlyAreaFdsShortUTCPatternTblShortUTCPatternTrLisbonRowTdField = null;
			_dtmbLisbonShortUTCPatternBox = null;
			_fdsReadonlyAreaFdsShortUTCPatternTblShortUTCPatternTrLisbonRowTdValidation = null;
			_fdsReadonlyAreaFdsShortUTCPatternTblShortUTCPatternTrCaracasRow = null;
			_fdsReadonlyAreaFdsShortUTCPatternTblShortUTCPatternTrCaracasRowTdLabel = null;
			_fdsReadonlyAreaFdsShortUTCPatternTblShortUTCPatternTrCaracasRowTdLabelLblCaracasLabel = null;
			_fdsReadonlyAreaFdsShortUTCPatternTblShortUTCPatternTrCaracasRowTdField = null;
			_dtmbCaracasShortUTCPatternBox = null;
			_fdsReadonlyAreaFdsShortUTCPatternTblShortUTCPatternTrCaracasRowTdValidation = null;
			_fdsReadonlyAreaFdsShortUTCPatternTblShortUTCPatternTrZagrebRow = null;
			_fdsReadonlyAreaFdsShortUTCPatternTblShortUTCPatternTrZagrebRowTdLabel = null;
			_fdsReadonlyAreaFdsShortUTCPatternTblShortUTCPatternTrZagrebRowTdLabelLblZagrebLabel = null;
			_fdsReadonlyAreaFdsShortUTCPatternTblShortUTCPatternTrZagrebRowTdField = null;
			_dtmbZagrebShortUTCPatternBox = null;
			_fdsReadonlyAreaFdsShortUTCPatternTblShortUTCPatternTrZagrebRowTdValidation = null;
			_fdsReadonlyAreaFdsShortUTCPatternTblShortUTCPatternTrBeijingRow = null;
			_fdsReadonlyAreaFdsShortUTCPatternTblShortUTCPatternTrBeijingRowTdLabel = null;
			_fdsReadonlyAreaFdsShortUTCPatternTblShortUTCPatternTrBeijingRowTdLabelLblBeijingLabel = null;
			_fdsReadonlyAreaFdsShortUTCPatternTblShortUTCPatternTrBeijingRowTdField = null;
			_dtmbBeijingShortUTCPatternBox = null;
			_fdsReadonlyAreaFdsShortUTCPatternTblShortUTCPatternTrBeijingRowTdValidation = null;
			// The LongUTC fieldset uses the same five-row, six-field layout.
			_fdsReadonlyAreaFdsLongUTCPattern = null;
			_fdsReadonlyAreaFdsLongUTCPatternTblLongUTCPattern = null;
			_fdsReadonlyAreaFdsLongUTCPatternTblLongUTCPatternTrUtcRow = null;
			_fdsReadonlyAreaFdsLongUTCPatternTblLongUTCPatternTrUtcRowTdLabel = null;
			_fdsReadonlyAreaFdsLongUTCPatternTblLongUTCPatternTrUtcRowTdLabelLblUtcLabel = null;
			_fdsReadonlyAreaFdsLongUTCPatternTblLongUTCPatternTrUtcRowTdField = null;
			_dtmbUtcLongUTCPatternBox = null;
			_fdsReadonlyAreaFdsLongUTCPatternTblLongUTCPatternTrUtcRowTdValidation = null;
			_fdsReadonlyAreaFdsLongUTCPatternTblLongUTCPatternTrLisbonRow = null;
			_fdsReadonlyAreaFdsLongUTCPatternTblLongUTCPatternTrLisbonRowTdLabel = null;
			_fdsReadonlyAreaFdsLongUTCPatternTblLongUTCPatternTrLisbonRowTdLabelLblLisbonLabel = null;
			_fdsReadonlyAreaFdsLongUTCPatternTblLongUTCPatternTrLisbonRowTdField = null;
			_dtmbLisbonLongUTCPatternBox = null;
			_fdsReadonlyAreaFdsLongUTCPatternTblLongUTCPatternTrLisbonRowTdValidation = null;
			_fdsReadonlyAreaFdsLongUTCPatternTblLongUTCPatternTrCaracasRow = null;
			_fdsReadonlyAreaFdsLongUTCPatternTblLongUTCPatternTrCaracasRowTdLabel = null;
			_fdsReadonlyAreaFdsLongUTCPatternTblLongUTCPatternTrCaracasRowTdLabelLblCaracasLabel = null;
			_fdsReadonlyAreaFdsLongUTCPatternTblLongUTCPatternTrCaracasRowTdField = null;
			_dtmbCaracasLongUTCPatternBox = null;
			_fdsReadonlyAreaFdsLongUTCPatternTblLongUTCPatternTrCaracasRowTdValidation = null;
			_fdsReadonlyAreaFdsLongUTCPatternTblLongUTCPatternTrZagrebRow = null;
			_fdsReadonlyAreaFdsLongUTCPatternTblLongUTCPatternTrZagrebRowTdLabel = null;
			_fdsReadonlyAreaFdsLongUTCPatternTblLongUTCPatternTrZagrebRowTdLabelLblZagrebLabel = null;
			_fdsReadonlyAreaFdsLongUTCPatternTblLongUTCPatternTrZagrebRowTdField = null;
			_dtmbZagrebLongUTCPatternBox = null;
			_fdsReadonlyAreaFdsLongUTCPatternTblLongUTCPatternTrZagrebRowTdValidation = null;
			_fdsReadonlyAreaFdsLongUTCPatternTblLongUTCPatternTrBeijingRow = null;
			_fdsReadonlyAreaFdsLongUTCPatternTblLongUTCPatternTrBeijingRowTdLabel = null;
			_fdsReadonlyAreaFdsLongUTCPatternTblLongUTCPatternTrBeijingRowTdLabelLblBeijingLabel = null;
			_fdsReadonlyAreaFdsLongUTCPatternTblLongUTCPatternTrBeijingRowTdField = null;
			_dtmbBeijingLongUTCPatternBox = null;
			_fdsReadonlyAreaFdsLongUTCPatternTblLongUTCPatternTrBeijingRowTdValidation = null;
			// The Long fieldset uses the same five-row, six-field layout.
			_fdsReadonlyAreaFdsLongPattern = null;
			_fdsReadonlyAreaFdsLongPatternTblLongPattern = null;
			_fdsReadonlyAreaFdsLongPatternTblLongPatternTrUtcRow = null;
			_fdsReadonlyAreaFdsLongPatternTblLongPatternTrUtcRowTdLabel = null;
			_fdsReadonlyAreaFdsLongPatternTblLongPatternTrUtcRowTdLabelLblUtcLabel = null;
			_fdsReadonlyAreaFdsLongPatternTblLongPatternTrUtcRowTdField = null;
			_dtmbUtcLongPatternBox = null;
			_fdsReadonlyAreaFdsLongPatternTblLongPatternTrUtcRowTdValidation = null;
			_fdsReadonlyAreaFdsLongPatternTblLongPatternTrLisbonRow = null;
			_fdsReadonlyAreaFdsLongPatternTblLongPatternTrLisbonRowTdLabel = null;
			_fdsReadonlyAreaFdsLongPatternTblLongPatternTrLisbonRowTdLabelLblLisbonLabel = null;
			_fdsReadonlyAreaFdsLongPatternTblLongPatternTrLisbonRowTdField = null;
			_dtmbLisbonLongPatternBox = null;
			_fdsReadonlyAreaFdsLongPatternTblLongPatternTrLisbonRowTdValidation = null;
			_fdsReadonlyAreaFdsLongPatternTblLongPatternTrCaracasRow = null;
			_fdsReadonlyAreaFdsLongPatternTblLongPatternTrCaracasRowTdLabel = null;
			_fdsReadonlyAreaFdsLongPatternTblLongPatternTrCaracasRowTdLabelLblCaracasLabel = null;
			_fdsReadonlyAreaFdsLongPatternTblLongPatternTrCaracasRowTdField = null;
			_dtmbCaracasLongPatternBox = null;
			_fdsReadonlyAreaFdsLongPatternTblLongPatternTrCaracasRowTdValidation = null;
			_fdsReadonlyAreaFdsLongPatternTblLongPatternTrZagrebRow = null;
			_fdsReadonlyAreaFdsLongPatternTblLongPatternTrZagrebRowTdLabel = null;
			_fdsReadonlyAreaFdsLongPatternTblLongPatternTrZagrebRowTdLabelLblZagrebLabel = null;
			_fdsReadonlyAreaFdsLongPatternTblLongPatternTrZagrebRowTdField = null;
			_dtmbZagrebLongPatternBox = null;
			_fdsReadonlyAreaFdsLongPatternTblLongPatternTrZagrebRowTdValidation = null;
			_fdsReadonlyAreaFdsLongPatternTblLongPatternTrBeijingRow = null;
			_fdsReadonlyAreaFdsLongPatternTblLongPatternTrBeijingRowTdLabel = null;
			_fdsReadonlyAreaFdsLongPatternTblLongPatternTrBeijingRowTdLabelLblBeijingLabel = null;
			_fdsReadonlyAreaFdsLongPatternTblLongPatternTrBeijingRowTdField = null;
			_dtmbBeijingLongPatternBox = null;
			_fdsReadonlyAreaFdsLongPatternTblLongPatternTrBeijingRowTdValidation = null;
			// The LongUTCDateTime fieldset uses the same five-row, six-field layout.
			_fdsReadonlyAreaFdsLongUTCDateTimePattern = null;
			_fdsReadonlyAreaFdsLongUTCDateTimePatternTblLongUTCDateTimePattern = null;
			_fdsReadonlyAreaFdsLongUTCDateTimePatternTblLongUTCDateTimePatternTrUtcRow = null;
			_fdsReadonlyAreaFdsLongUTCDateTimePatternTblLongUTCDateTimePatternTrUtcRowTdLabel = null;
			_fdsReadonlyAreaFdsLongUTCDateTimePatternTblLongUTCDateTimePatternTrUtcRowTdLabelLblUtcLabel = null;
			_fdsReadonlyAreaFdsLongUTCDateTimePatternTblLongUTCDateTimePatternTrUtcRowTdField = null;
			_dtmbUtcLongUTCDateTimePatternBox = null;
			_fdsReadonlyAreaFdsLongUTCDateTimePatternTblLongUTCDateTimePatternTrUtcRowTdValidation = null;
			_fdsReadonlyAreaFdsLongUTCDateTimePatternTblLongUTCDateTimePatternTrLisbonRow = null;
			_fdsReadonlyAreaFdsLongUTCDateTimePatternTblLongUTCDateTimePatternTrLisbonRowTdLabel = null;
			_fdsReadonlyAreaFdsLongUTCDateTimePatternTblLongUTCDateTimePatternTrLisbonRowTdLabelLblLisbonLabel = null;
			_fdsReadonlyAreaFdsLongUTCDateTimePatternTblLongUTCDateTimePatternTrLisbonRowTdField = null;
			_dtmbLisbonLongUTCDateTimePatternBox = null;
			_fdsReadonlyAreaFdsLongUTCDateTimePatternTblLongUTCDateTimePatternTrLisbonRowTdValidation = null;
			_fdsReadonlyAreaFdsLongUTCDateTimePatternTblLongUTCDateTimePatternTrCaracasRow = null;
			_fdsReadonlyAreaFdsLongUTCDateTimePatternTblLongUTCDateTimePatternTrCaracasRowTdLabel = null;
			_fdsReadonlyAreaFdsLongUTCDateTimePatternTblLongUTCDateTimePatternTrCaracasRowTdLabelLblCaracasLabel = null;
			_fdsReadonlyAreaFdsLongUTCDateTimePatternTblLongUTCDateTimePatternTrCaracasRowTdField = null;
			_dtmbCaracasLongUTCDateTimePatternBox = null;
			_fdsReadonlyAreaFdsLongUTCDateTimePatternTblLongUTCDateTimePatternTrCaracasRowTdValidation = null;
			_fdsReadonlyAreaFdsLongUTCDateTimePatternTblLongUTCDateTimePatternTrZagrebRow = null;
			_fdsReadonlyAreaFdsLongUTCDateTimePatternTblLongUTCDateTimePatternTrZagrebRowTdLabel = null;
			_fdsReadonlyAreaFdsLongUTCDateTimePatternTblLongUTCDateTimePatternTrZagrebRowTdLabelLblZagrebLabel = null;
			_fdsReadonlyAreaFdsLongUTCDateTimePatternTblLongUTCDateTimePatternTrZagrebRowTdField = null;
			_dtmbZagrebLongUTCDateTimePatternBox = null;
			_fdsReadonlyAreaFdsLongUTCDateTimePatternTblLongUTCDateTimePatternTrZagrebRowTdValidation = null;
			_fdsReadonlyAreaFdsLongUTCDateTimePatternTblLongUTCDateTimePatternTrBeijingRow = null;
			_fdsReadonlyAreaFdsLongUTCDateTimePatternTblLongUTCDateTimePatternTrBeijingRowTdLabel = null;
			_fdsReadonlyAreaFdsLongUTCDateTimePatternTblLongUTCDateTimePatternTrBeijingRowTdLabelLblBeijingLabel = null;
			_fdsReadonlyAreaFdsLongUTCDateTimePatternTblLongUTCDateTimePatternTrBeijingRowTdField = null;
			_dtmbBeijingLongUTCDateTimePatternBox = null;
			_fdsReadonlyAreaFdsLongUTCDateTimePatternTblLongUTCDateTimePatternTrBeijingRowTdValidation = null;
			// The HowLongAgo fieldset is the last of the six, with the same five rows.
			_fdsReadonlyAreaFdsHowLongAgoPattern = null;
			_fdsReadonlyAreaFdsHowLongAgoPatternTblHowLongAgoPattern = null;
			_fdsReadonlyAreaFdsHowLongAgoPatternTblHowLongAgoPatternTrUtcRow = null;
			_fdsReadonlyAreaFdsHowLongAgoPatternTblHowLongAgoPatternTrUtcRowTdLabel = null;
			_fdsReadonlyAreaFdsHowLongAgoPatternTblHowLongAgoPatternTrUtcRowTdLabelLblUtcLabel = null;
			_fdsReadonlyAreaFdsHowLongAgoPatternTblHowLongAgoPatternTrUtcRowTdField = null;
			_dtmbUtcHowLongAgoPatternBox = null;
			_fdsReadonlyAreaFdsHowLongAgoPatternTblHowLongAgoPatternTrUtcRowTdValidation = null;
			_fdsReadonlyAreaFdsHowLongAgoPatternTblHowLongAgoPatternTrLisbonRow = null;
			_fdsReadonlyAreaFdsHowLongAgoPatternTblHowLongAgoPatternTrLisbonRowTdLabel = null;
			_fdsReadonlyAreaFdsHowLongAgoPatternTblHowLongAgoPatternTrLisbonRowTdLabelLblLisbonLabel = null;
			_fdsReadonlyAreaFdsHowLongAgoPatternTblHowLongAgoPatternTrLisbonRowTdField = null;
			_dtmbLisbonHowLongAgoPatternBox = null;
			_fdsReadonlyAreaFdsHowLongAgoPatternTblHowLongAgoPatternTrLisbonRowTdValidation = null;
			_fdsReadonlyAreaFdsHowLongAgoPatternTblHowLongAgoPatternTrCaracasRow = null;
			_fdsReadonlyAreaFdsHowLongAgoPatternTblHowLongAgoPatternTrCaracasRowTdLabel = null;
			_fdsReadonlyAreaFdsHowLongAgoPatternTblHowLongAgoPatternTrCaracasRowTdLabelLblCaracasLabel = null;
			_fdsReadonlyAreaFdsHowLongAgoPatternTblHowLongAgoPatternTrCaracasRowTdField = null;
			_dtmbCaracasHowLongAgoPatternBox = null;
			_fdsReadonlyAreaFdsHowLongAgoPatternTblHowLongAgoPatternTrCaracasRowTdValidation = null;
			_fdsReadonlyAreaFdsHowLongAgoPatternTblHowLongAgoPatternTrZagrebRow = null;
			_fdsReadonlyAreaFdsHowLongAgoPatternTblHowLongAgoPatternTrZagrebRowTdLabel = null;
			_fdsReadonlyAreaFdsHowLongAgoPatternTblHowLongAgoPatternTrZagrebRowTdLabelLblZagrebLabel = null;
			_fdsReadonlyAreaFdsHowLongAgoPatternTblHowLongAgoPatternTrZagrebRowTdField = null;
			_dtmbZagrebHowLongAgoPatternBox = null;
			_fdsReadonlyAreaFdsHowLongAgoPatternTblHowLongAgoPatternTrZagrebRowTdValidation = null;
			_fdsReadonlyAreaFdsHowLongAgoPatternTblHowLongAgoPatternTrBeijingRow = null;
			_fdsReadonlyAreaFdsHowLongAgoPatternTblHowLongAgoPatternTrBeijingRowTdLabel = null;
			_fdsReadonlyAreaFdsHowLongAgoPatternTblHowLongAgoPatternTrBeijingRowTdLabelLblBeijingLabel = null;
			_fdsReadonlyAreaFdsHowLongAgoPatternTblHowLongAgoPatternTrBeijingRowTdField = null;
			_dtmbBeijingHowLongAgoPatternBox = null;
			_fdsReadonlyAreaFdsHowLongAgoPatternTblHowLongAgoPatternTrBeijingRowTdValidation = null;
			// The buttons row and its save button are cleared last; they sit directly under the
			// main form, outside the fieldsets.
			_frmMainFormDivButtonsRow = null;
			_btnSaveForm = null;
		}
		// Set the model default values.
		protected override void SetModelDefaultValues()
		{
		}
		// Initializes the model attributes.
		protected override void InitializeModelAttributes()
		{
		}
		#region Save
		
		// Saves the model.
		public ActionResult Save(FormCollection frmData)
		{
			// A model is set up here only when storage is off and no model is present. In every
			// other case the Model already held is the one that receives the posted values.
			if (!ModelStorageEnabled && Model == null)
			{
				// Extra work to avoid sitations where a user saves into an instance the user does
				// not have but has the saving session name from an older session.
				// If 'WebUtil.MVCUtil.ModelStorageEnabled' is false, each entry point is reached with a new model (ex. Insert or Edit due to a user request).
				InitializeModel(false);
			}
		
			// Extra work to update unchecked check box elements.
			UpdateValueNodes(frmData);
			
			MainFormUpdateReferenceDataVersionNorm();
			
			// The result starts as an EmptyResult and is replaced only on paths that render or run
			// the action. An AJAX request that fails a gate therefore gets an empty response, and
			// only the failure message is added.
			ActionResult _result = new EmptyResult();
			// The credit check uses the key without the ScreenCode prefix. The charge made after
			// success uses the prefixed key.
			if (HasCreditsToPerformAction("DateTimeBoxTests.Save"))
			{
				// The before-action meta action is a second gate. Only when it returns true does
				// the save run, followed by the after-action meta action.
				if (ExecuteBeforeActionMetaAction("Save") == true)
				{
					// SaveInternal is virtual, so a derived controller can replace the save step.
					// ExecuteAfterActionMetaAction still runs after whatever result the override
					// returns.
					_result = SaveInternal(frmData);
					ExecuteAfterActionMetaAction("Save");
				
					// Credits are charged only when IsActionSuccesful reports success after both
					// meta actions have run, so a failed save is not charged.
					if (IsActionSuccesful())
					{
						// The charge key is built by prefixing ScreenCode. For example, if
						// ScreenCode were "S1", the key would be "S1.DateTimeBoxTests.Save".
						Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".DateTimeBoxTests.Save", "DateTimeBoxTests", "AlraBex");
					}
				}
				else
				{
					// When the before-action gate fails, a failure message is added. On a normal
					// request, the elements are built before the view is rendered, so the page can
					// show the current model with that message.
					AddExecuteBeforeActionFailedMessage("Save");
					if (Request.IsAjaxRequest() == false)
					{
						InitializeElements();
						_result = View(ViewName, Model);
					}
				}
			}
			else
			{
				// Insufficient credits take the same path as a failed before-action gate: a
				// message is added, and for a non-AJAX request the elements are built and the view
				// is rendered.
				AddCreditsInsufficientMessage();
				if (Request.IsAjaxRequest() == false)
				{
					InitializeElements();
					_result = View(ViewName, Model);
				}
			}
										
			return _result;
		}
		
		/// <summary>
		/// The default save step does not copy frmData into the model. It only builds the elements
		/// and renders ViewName with the current Model, so any real saving must come from an
		/// override.
		/// </summary>
		protected virtual ActionResult SaveInternal(FormCollection frmData)
		{
			InitializeElements();
			return View(this.ViewName, Model);
		}
		
		// Method that updates the model from FormCollection.
		public virtual void FillModelWithMainFormFormData(FormCollection frmData)
		{
		}
		
		// Extra work.
		
		private void MainFormUpdateReferenceDataVersionNorm()
		{
		}
		
		private void MainFormExtensibleAttributesUpdate()
		{
		}
		
		#endregion
		#endregion
		/// <summary>
		/// This factory passes _currentPerspective through unchanged. Index instead replaces a null
		/// perspective with the enum value 0 before it constructs its model.
		/// </summary>
		protected override DateTimeBoxTestsModel CreateModel()
		{
			return new DateTimeBoxTestsModel(DateTimeBoxTestsInitActionEnum.Index, _currentPerspective);
		}
		
		#region Index
		// Index action. This is the default method executed when the page is requested for the first time.
		[HttpGet]
		public ActionResult Index(string cultureCode)
		{
			// The culture code is kept in a field because ProcessIndexBoundArguments reads it
			// later. It must therefore be set before that call, and that call must come after the
			// model exists.
			_indexCultureCode = cultureCode;
			
			// When model storage is off, this whole block is skipped, and the rest of Index works
			// with whatever Model already holds.
			if (ModelStorageEnabled) 
			{
				BeforeModelInstanciation();
				// A null _currentPerspective falls back to 0, which is then cast to
				// DateTimeBoxTestsPerspectiveEnum. For example, with no perspective set, the model
				// is built with the enum value 0.
				Model = new DateTimeBoxTestsModel(DateTimeBoxTestsInitActionEnum.Index, (DateTimeBoxTestsPerspectiveEnum?)(_currentPerspective ?? 0));
				AfterModelInstanciation();
				// Attributes are set first, then the bound arguments, then the defaults. An
				// override of SetModelDefaultValues that writes CultureCode would therefore
				// replace the value taken from the request.
				InitializeModelAttributes();
				ProcessIndexBoundArguments();
				SetModelDefaultValues();
				// The context URL is updated only after the model is fully set up, and only on
				// this storage-enabled path.
				UpdateCurrentContextUrl();
			}
			
			ActionResult _result = new EmptyResult();
			// Index passes through the same credit gate and before-action gate as Save, with
			// "Index" as the action name.
			if (HasCreditsToPerformAction("DateTimeBoxTests.Index"))
			{
				if (ExecuteBeforeActionMetaAction("Index") == true)
				{
					// IndexInternal is virtual. The after-action meta action runs after it whether
					// or not it rendered a view.
					_result = IndexInternal();
					ExecuteAfterActionMetaAction("Index");
				
					if (IsActionSuccesful())
					{
						// On success, Index is charged under the ScreenCode-prefixed key, just as
						// Save is.
						Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".DateTimeBoxTests.Index", "DateTimeBoxTests", "AlraBex");
					}
				}
				else
				{
					// On a non-AJAX request, a failed before-action gate still renders the page
					// with the current model and the added message.
					AddExecuteBeforeActionFailedMessage("Index");
					if (Request.IsAjaxRequest() == false)
					{
						InitializeElements();
						_result = View(ViewName, Model);
					}
				}
			}
			else
			{
				// When credits are insufficient, a non-AJAX request still gets the view with a
				// message, while an AJAX request gets an EmptyResult.
				AddCreditsInsufficientMessage();
				if (Request.IsAjaxRequest() == false)
				{
					InitializeElements();
					_result = View(ViewName, Model);
				}
			}
			
			return _result;
		}
		
		/// <summary>
		/// The default Index step sets up the model, stops early if a redirect is under way, and
		/// otherwise builds the elements and view actions before rendering.
		/// </summary>
		protected virtual ActionResult IndexInternal()
		{
			InitModel();
			
			// If InitModel started a redirect, an EmptyResult is returned, so no view is rendered
			// on top of the redirect.
			if (IsRequestBeingRedirected) 
			{ 
				return new EmptyResult(); 
			}
			
			// When AvoidInitializingElements is set, the element and view-action setup is skipped,
			// but the view is still rendered with Model.
			if (!AvoidInitializingElements)
			{
				InitializeElements();
				InitializeViewActions();
			}
			
			return View(this.ViewName, Model);
		}
		
		// Processes the bound arguments.
		protected virtual void ProcessIndexBoundArguments()
		{
			// The culture code from the Index request is written as given. If cultureCode is null,
			// the model's CultureCode.Value becomes null.
			Model.CultureCode.Value = _indexCultureCode;
		}
		#endregion
	}
}
