using System;
using Fenlalio.CommonLibrary.MvcLib.Models;

//This file is generated automatically. DO NOT EDIT!!! 
//Enum value changes must be done directly in the xml!

namespace AlraBex.Mvc.ActionsTests.Models.Generated
{
	/// <summary>
	/// Model ActionsTestsViewModelViewModel
	/// </summary>
	[Serializable()]
	public abstract class ActionsTestsViewModelViewModelGenerated : MVCViewModelBase
	{
		// Base View Model properties
		private string _stringValue;
		public string StringValue { get { return this._stringValue; } set { this._stringValue = value; } }
		private int? _intValue;
		public int? IntValue { get { return this._intValue; } set { this._intValue = value; } }
		private decimal? _decimalValue;
		public decimal? DecimalValue { get { return this._decimalValue; } set { this._decimalValue = value; } }
		private DateTime? _dateValue;
		public DateTime? DateValue { get { return this._dateValue; } set { this._dateValue = value; } }
		private DateTime? _dateTimeValue;
		public DateTime? DateTimeValue { get { return this._dateTimeValue; } set { this._dateTimeValue = value; } }
	}
}
