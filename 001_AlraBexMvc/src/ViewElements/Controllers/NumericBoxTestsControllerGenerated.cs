/*
 * Builds the numeric box test page's view elements on demand and links them into a tree of form,
 * field set, table, row, cell and control. Each initializer creates its element only while the
 * backing field is still null, so later calls return without touching the existing element.
 * Container initializers call their children's initializers before adding those children, which
 * builds the tree top-down in a fixed order. Controls are also stored in ViewData under their Id
 * so the view can fetch them by name, and the numeric box draws its value and limits from the
 * model.
 */
#pragma warning disable 1591

namespace AlraBex.Mvc.ViewElements.Controllers
{
	namespace Generated
	{
		
		/// <summary>
		/// Controller NumericBoxTests
		/// </summary>
		public abstract partial class NumericBoxTestsControllerGenerated : AlraBex.Mvc.AlraBexControllerBase<AlraBex.Mvc.ViewElements.Models.NumericBoxTestsModel>
		{

						/// <summary>
						/// Builds the disabled, read-only numeric box that shows the posted
						/// non-negative float. All of the setup, including the ViewData entry, sits
						/// inside the null check, so the model value is copied only on the first
						/// call.
						/// </summary>
						public virtual void InitializeNonNegativeFloatNumericBoxPostedValueElement()
						{
						
							if (this._nbxNonNegativeFloatNumericBoxPostedValue == null)
							{
												// One wrapper holding an empty string is shared by
												// HelpText and Title, so both show the same empty
												// text.
												var commonHelpText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@"");
	
								this._nbxNonNegativeFloatNumericBoxPostedValue = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MvcViewNumericBox(@"AlraBex.ViewElements.NumericBoxTests.nbxNonNegativeFloatNumericBoxPostedValue")
								{
									Controller = this,
									Id = @"nbxNonNegativeFloatNumericBoxPostedValue",
									Name = @"nbxNonNegativeFloatNumericBoxPostedValue",
									ValueNode = () => Model.@TestPostedNonNegativeFloatNumber,
									IsEnabled = false,
									HelpText = commonHelpText,
									Title = commonHelpText,
								};
					_nbxNonNegativeFloatNumericBoxPostedValue.MaskType = Fenlalio.CommonLibrary.Common.NumberDataMask.Decimal;
					
					_nbxNonNegativeFloatNumericBoxPostedValue.Value = Model.@TestPostedNonNegativeFloatNumber;
					// The limits are copied only when the model node exists and its limit has a
					// value; otherwise the box keeps whatever limit it had by default.
					if (Model.@TestPostedNonNegativeFloatNumber != null && Model.@TestPostedNonNegativeFloatNumber.MinValue != null && Model.@TestPostedNonNegativeFloatNumber.MinValue.HasValue) 
					{
					_nbxNonNegativeFloatNumericBoxPostedValue.MinValue = Model.@TestPostedNonNegativeFloatNumber.MinValue;
					}
					if (Model.@TestPostedNonNegativeFloatNumber != null && Model.@TestPostedNonNegativeFloatNumber.MaxValue != null && Model.@TestPostedNonNegativeFloatNumber.MaxValue.HasValue) 
					{
					_nbxNonNegativeFloatNumericBoxPostedValue.MaxValue = Model.@TestPostedNonNegativeFloatNumber.MaxValue;
					}
					// Three decimal digits means a value such as 2.5 is formatted to three places,
					// for example 2.500, under the decimal mask.
					_nbxNonNegativeFloatNumericBoxPostedValue.DecimalDigits = new Fenlalio.CommonLibrary.MvcLib.Expressions.ShortValueWrapper(3);
					// The node identifier is attached only when the model node exists and is
					// enabled, which links the model node back to this box's Name.
					if (!object.ReferenceEquals(Model.@TestPostedNonNegativeFloatNumber, null) && Model.@TestPostedNonNegativeFloatNumber.IsEnabled)
					{
					var nodeId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(Model.@TestPostedNonNegativeFloatNumber);
					nodeId.Name = @"nbxNonNegativeFloatNumericBoxPostedValue"; 
					Model.@TestPostedNonNegativeFloatNumber.NodeId = nodeId;
					}
					// Stored under the same string as Id and Name, so the view can look up the box
					// by that key.
					ViewData["nbxNonNegativeFloatNumericBoxPostedValue"] = _nbxNonNegativeFloatNumericBoxPostedValue;
					}
								}

				/// <summary>
				/// Creates an empty validation cell under the posted float row. It gets no child
				/// elements and no ViewData entry, and it relies on the row field already being set
				/// when its ParentElement is assigned.
				/// </summary>
				public virtual void InitializeMainFormFloatNumbersAreaFloatNumbersPostedNonNegativeFloatNumberValidationElement()
						{
						
				if (this._frmMainFormFdsFloatNumbersAreaTblFloatNumbersTrPostedNonNegativeFloatNumberTdValidation == null)
							{
								this._frmMainFormFdsFloatNumbersAreaTblFloatNumbersTrPostedNonNegativeFloatNumberTdValidation = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell( null)
								{
									Controller = this,
									Id = @"frmMainForm_fdsFloatNumbersArea_tblFloatNumbers_trPostedNonNegativeFloatNumber_tdValidation",
									CssClass = @"Validation",
									ParentElement = this._frmMainFormFdsFloatNumbersAreaTblFloatNumbersTrPostedNonNegativeFloatNumber,
								};
							}
							}

				/// <summary>
				/// Builds the Min Max Numbers field set under the main form. Legend, Title and
				/// HelpText share one text wrapper, and SentenceCode names the help text's
				/// sentence.
				/// </summary>
				public virtual void InitializeMainFormMinMaxNumbersAreaElement()
						{
						
				if (this._frmMainFormFdsMinMaxNumbersArea == null)
							{
												var commonHelpText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@"Min Max Numbers Area");
	
								this._frmMainFormFdsMinMaxNumbersArea = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewFieldSet(@"AlraBex.ViewElements.NumericBoxTests.frmMainForm_fdsMinMaxNumbersArea")
								{
									Controller = this,
									Id = @"frmMainForm_fdsMinMaxNumbersArea",
									ParentElement = this._frmMainForm,
									HelpText = commonHelpText,
									Title = commonHelpText,
									Legend = commonHelpText,
									SentenceCode = @"AlraBex.ViewElements.NumericBoxTests.frmMainForm_fdsMinMaxNumbersArea.ScreenElementHelpText",
								};
					this._frmMainFormFdsMinMaxNumbersArea.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
					// The table initializer must run before the Add call. Otherwise the Add call
					// would store the field's current value, which is still null on the first
					// build.
					this.InitializeMainFormMinMaxNumbersAreaMinMaxNumbersElement();
					_frmMainFormFdsMinMaxNumbersArea.ChildElements.Add(this._frmMainFormFdsMinMaxNumbersAreaTblMinMaxNumbers);
					}
								}

				/// <summary>
				/// Builds the min/max table. Its rows are added in the order min, max and min-max,
				/// and that order is the order of the child collection.
				/// </summary>
				public virtual void InitializeMainFormMinMaxNumbersAreaMinMaxNumbersElement()
						{
						
				if (this._frmMainFormFdsMinMaxNumbersAreaTblMinMaxNumbers == null)
							{
								this._frmMainFormFdsMinMaxNumbersAreaTblMinMaxNumbers = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable( null)
								{
									Controller = this,
									Id = @"frmMainForm_fdsMinMaxNumbersArea_tblMinMaxNumbers",
									ParentElement = this._frmMainFormFdsMinMaxNumbersArea,
								};
					this._frmMainFormFdsMinMaxNumbersAreaTblMinMaxNumbers.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
					this.InitializeMainFormMinMaxNumbersAreaMinMaxNumbersMinDecimalRowElement();
					_frmMainFormFdsMinMaxNumbersAreaTblMinMaxNumbers.ChildElements.Add(this._frmMainFormFdsMinMaxNumbersAreaTblMinMaxNumbersTrMinDecimalRow);
					this.InitializeMainFormMinMaxNumbersAreaMinMaxNumbersMaxDecimalRowElement();
					_frmMainFormFdsMinMaxNumbersAreaTblMinMaxNumbers.ChildElements.Add(this._frmMainFormFdsMinMaxNumbersAreaTblMinMaxNumbersTrMaxDecimalRow);
					this.InitializeMainFormMinMaxNumbersAreaMinMaxNumbersMinMaxDecimalRowElement();
					_frmMainFormFdsMinMaxNumbersAreaTblMinMaxNumbers.ChildElements.Add(this._frmMainFormFdsMinMaxNumbersAreaTblMinMaxNumbersTrMinMaxDecimalRow);
					}
								}

				/// <summary>
				/// Builds the minimum decimal row. Unlike the containers above it, the row puts its
				/// cells in a Cells collection rather than ChildElements, in label, field and
				/// validation order.
				/// </summary>
				public virtual void InitializeMainFormMinMaxNumbersAreaMinMaxNumbersMinDecimalRowElement()
						{
						if (this._frmMainFormFdsMinMaxNumbersAreaTblMinMaxNumbersTrMinDecimalRow == null)
							{
								this._frmMainFormFdsMinMaxNumbersAreaTblMinMaxNumbersTrMinDecimalRow = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow( null)
								{
									Controller = this,
									Id = @"frmMainForm_fdsMinMaxNumbersArea_tblMinMaxNumbers_trMinDecimalRow",
									ParentElement = this._frmMainFormFdsMinMaxNumbersAreaTblMinMaxNumbers,
								};
					this._frmMainFormFdsMinMaxNumbersAreaTblMinMaxNumbersTrMinDecimalRow.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
					this.InitializeMainFormMinMaxNumbersAreaMinMaxNumbersMinDecimalRowLabelElement();
					_frmMainFormFdsMinMaxNumbersAreaTblMinMaxNumbersTrMinDecimalRow.Cells.Add(_frmMainFormFdsMinMaxNumbersAreaTblMinMaxNumbersTrMinDecimalRowTdLabel);
					this.InitializeMainFormMinMaxNumbersAreaMinMaxNumbersMinDecimalRowFieldElement();
					_frmMainFormFdsMinMaxNumbersAreaTblMinMaxNumbersTrMinDecimalRow.Cells.Add(_frmMainFormFdsMinMaxNumbersAreaTblMinMaxNumbersTrMinDecimalRowTdField);
					this.InitializeMainFormMinMaxNumbersAreaMinMaxNumbersMinDecimalRowValidationElement();
					_frmMainFormFdsMinMaxNumbersAreaTblMinMaxNumbersTrMinDecimalRow.Cells.Add(_frmMainFormFdsMinMaxNumbersAreaTblMinMaxNumbersTrMinDecimalRowTdValidation);
					}
						}

				/// <summary>
				/// Wraps the minimum value label in a cell with the Label CSS class. As elsewhere,
				/// the child is initialized before it is added.
				/// </summary>
				public virtual void InitializeMainFormMinMaxNumbersAreaMinMaxNumbersMinDecimalRowLabelElement()
						{
						
				if (this._frmMainFormFdsMinMaxNumbersAreaTblMinMaxNumbersTrMinDecimalRowTdLabel == null)
							{
								this._frmMainFormFdsMinMaxNumbersAreaTblMinMaxNumbersTrMinDecimalRowTdLabel = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell( null)
								{
									Controller = this,
									Id = @"frmMainForm_fdsMinMaxNumbersArea_tblMinMaxNumbers_trMinDecimalRow_tdLabel",
									CssClass = @"Label",
									ParentElement = this._frmMainFormFdsMinMaxNumbersAreaTblMinMaxNumbersTrMinDecimalRow,
								};
					this._frmMainFormFdsMinMaxNumbersAreaTblMinMaxNumbersTrMinDecimalRowTdLabel.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
					this.InitializeMinValueDecimalLabelElement();
					_frmMainFormFdsMinMaxNumbersAreaTblMinMaxNumbersTrMinDecimalRowTdLabel.ChildElements.Add(this._lblMinValueDecimalLabel);
					}
								}

				/// <summary>
				/// Builds the label for the minimum decimal value and publishes it in ViewData
				/// under its Id.
				/// </summary>
				public virtual void InitializeMinValueDecimalLabelElement()
						{
						
				if (this._lblMinValueDecimalLabel == null)
							{
												var commonHelpText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@"Minimum value decimal (13.7) : ");
	
								this._lblMinValueDecimalLabel = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel(@"AlraBex.ViewElements.NumericBoxTests.lblMinValueDecimalLabel")
								{
									Controller = this,
									Id = @"lblMinValueDecimalLabel",
									HelpText = commonHelpText,
									Title = commonHelpText,
									Text = commonHelpText,
								};
					// Runs only when Text is a format wrapper. In that case each format value
					// becomes an entry with an empty name and either its value or an empty string,
					// so a missing value still holds its position in the list.
					if (_lblMinValueDecimalLabel.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper) {
						var listOfSentenceValues = new System.Collections.Generic.List<object>();
						var listOfStringToFormatOn =_lblMinValueDecimalLabel.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
						
					foreach (var sentenceValue in listOfStringToFormatOn.Values)
					{
						listOfSentenceValues.Add(new { 
										__name = string.Empty,
										__value = sentenceValue.HasValue ? sentenceValue.Value : string.Empty,
						});
					}
					// The list is serialized as JSON into a data-sentencevalues attribute. For
					// example, two values where only the first is set give two entries, the second
					// with an empty value.
					_lblMinValueDecimalLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(listOfSentenceValues);
				}
				ViewData["lblMinValueDecimalLabel"] = _lblMinValueDecimalLabel;
					}
								}

				/// <summary>
				/// Wraps the minimum decimal numeric box in a cell with the Field CSS class. The
				/// box's initializer runs first so that the box exists when it is added as the
				/// cell's only child.
				/// </summary>
				public virtual void InitializeMainFormMinMaxNumbersAreaMinMaxNumbersMinDecimalRowFieldElement()
						{
						
				if (this._frmMainFormFdsMinMaxNumbersAreaTblMinMaxNumbersTrMinDecimalRowTdField == null)
							{
								this._frmMainFormFdsMinMaxNumbersAreaTblMinMaxNumbersTrMinDecimalRowTdField = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell( null)
								{
									Controller = this,
									Id = @"frmMainForm_fdsMinMaxNumbersArea_tblMinMaxNumbers_trMinDecimalRow_tdField",
									CssClass = @"Field",
									ParentElement = this._frmMainFormFdsMinMaxNumbersAreaTblMinMaxNumbersTrMinDecimalRow,
								};
					this._frmMainFormFdsMinMaxNumbersAreaTblMinMaxNumbersTrMinDecimalRowTdField.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
					this.InitializeMinValueDecimalBoxElement();
					_frmMainFormFdsMinMaxNumbersAreaTblMinMaxNumbersTrMinDecimalRowTdField.ChildElements.Add(this._nbxMinValueDecimalBox);
					}
						}
		}
	}
}

#pragma warning restore 1591
