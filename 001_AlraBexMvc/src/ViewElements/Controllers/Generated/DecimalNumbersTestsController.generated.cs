/*
 * Builds the server-side element tree for a two-operand decimal calculator page: a decimal
 * right-value box, a div of four operator buttons, and two 600px result divs, each holding a
 * caption label and a numeric box. Every Initialize method is lazy: it builds its element only
 * while the backing field is null, so repeated calls are no-ops. Container initializers call their
 * children's initializers first and then add the resulting fields to ChildElements. Child order in
 * each collection follows call order. Inputs and buttons are also published in ViewData under
 * their Id, so the view can read them directly.
 */
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using System.Collections.Generic;
using System.Web;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using System;
using AlraBex.Mvc.ViewElements.Models;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Helpers;
using Services = AlraBex.Services;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;

namespace AlraBex.Mvc.ViewElements.Controllers.Generated
{
	public abstract partial class DecimalNumbersTestsControllerGenerated : AlraBexControllerBase<DecimalNumbersTestsModel> 
	{
		#region Controller Methods 

		#region Create Elements 
        
        /// <summary>
        /// Creates the right-operand numeric box once and publishes it in ViewData; later calls
        /// return without changes.
        /// </summary>
        public virtual void InitializeRightValueElement()
        {
            if (this._nbxRightValue == null)
            {
                // One wrapper instance is shared by HelpText and Title, so changing its value
                // later affects both.
                StringValueWrapper helpTitleText = new StringValueWrapper(""); 

                 // Id and Name are both "nbxRightValue", and the ViewData key below matches them.
                 // Renaming one without the others breaks lookups that rely on the shared string.
                 this._nbxRightValue = new MvcViewNumericBox("AlraBex.ViewElements.DecimalNumbersTests.nbxRightValue") { 
										Controller = this, 
										Id = "nbxRightValue", 
										Name = "nbxRightValue", 
					HelpText = helpTitleText, 
					Title = helpTitleText} ;
							                                                                        // Decimal mask with negatives and thousand
							                                                                        // separators enabled. InitializeResultValueElement
							                                                                        // configures nbxResultValue the same way, so both
							                                                                        // boxes accept the same number format.
							                                                                        this._nbxRightValue.MaskType = NumberDataMask.Decimal;
								                            				 
                                                                     				                          this._nbxRightValue.AllowNegativeValues = new BooleanValueWrapper(true); 
                      				 
                                                                     				                          this._nbxRightValue.UseThousandSeparator = new BooleanValueWrapper(true); 
                
                // Stored only inside the null guard, so ViewData holds the first instance ever
                // built for this controller.
                ViewData["nbxRightValue"] = this._nbxRightValue; 
            }
        }


        /// <summary>
        /// Builds the operator div and fills it with the four buttons, in the order addition,
        /// subtraction, multiplication, division.
        /// </summary>
        public virtual void InitializeMainFormOperationsAreaOperatorsElement()
        {
            if (this._frmMainFormFdsOperationsAreaDivOperators == null)
            {
                // ParentElement reads _frmMainFormFdsOperationsArea at this moment; if that field
                // is still null here, the div is created with a null parent and is never
                // revisited.
                this._frmMainFormFdsOperationsAreaDivOperators = new MVCViewDiv() {
										Controller = this, Id = "frmMainForm_fdsOperationsArea_divOperators", ParentElement = this._frmMainFormFdsOperationsArea };
                           
                    // The collection is created only when the div itself is new, so buttons are
                    // added once even if this method is called again.
                    this._frmMainFormFdsOperationsAreaDivOperators.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                                                                                                                                                 // Each child initializer runs before its field is
                                                                                                                                                 // added. Add receives whatever the field holds after
                                                                                                                                                 // the call, including an instance built earlier by a
                                                                                                                                                 // direct call.
                                                                                                                                                 InitializeAdditionElement();                             
                this._frmMainFormFdsOperationsAreaDivOperators.ChildElements.Add(this._btnAddition);
                                                                                                                                                 InitializeSubtractionElement();                             
                this._frmMainFormFdsOperationsAreaDivOperators.ChildElements.Add(this._btnSubtraction);
                                                                                                                                                 InitializeMultiplicationElement();                             
                this._frmMainFormFdsOperationsAreaDivOperators.ChildElements.Add(this._btnMultiplication);
                                                                                                                                                 InitializeDivisionElement();                             
                this._frmMainFormFdsOperationsAreaDivOperators.ChildElements.Add(this._btnDivision);
                                                        }
        }

        /// <summary>
        /// Builds the "+" button and attaches a client click trigger; the other three operator
        /// methods follow the same steps with different text and script names.
        /// </summary>
        public virtual void InitializeAdditionElement()
        {
            if (this._btnAddition == null)
            {
                this._btnAddition = new MVCViewButton() {
										Controller = this, 
										Id = "btnAddition" 
					};
														// Text is assigned before the type test below, so
														// the test inspects this freshly created wrapper.
														this._btnAddition.Text = (new StringValueWrapper("+"));
				                						// When the text is a format wrapper, its placeholder
				                						// values are exported to the browser as a JSON
				                						// attribute.
				                						if (this._btnAddition.Text is StringFormatValueWrapper)
						{
							List<object> sentenceValues = new List<object>();
							StringFormatValueWrapper formatText = this._btnAddition.Text as StringFormatValueWrapper;
							// Each value becomes an object whose Value is empty and whose Text is
							// the wrapped string, or empty when HasValue is false. For values "a"
							// and one without a value, this gives
							// [{Value:"",Text:"a"},{Value:"",Text:""}].
							foreach (IValueWrapper<string> sentenceValue in formatText.Values)
							{
								sentenceValues.Add(new
								{ 
									Value = string.Empty,
									Text = sentenceValue.HasValue ? sentenceValue.Value : string.Empty
								});
							}
							// The list is serialized for use inside an HTML attribute and stored
							// as data-sentencevalues on the button.
							this._btnAddition.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
						}						  
																																															// Registers a click trigger that calls the
																																															// JavaScript method $.calc.addition, with
																																															// InsertThisLiteralAsFirstArgument set to false. The
																																															// trigger is added once because it sits inside the
																																															// null guard.
																																															this._btnAddition.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger() { MethodName = "$.calc.addition", InsertThisLiteralAsFirstArgument = false });
																																					
                // Published under the button's Id, like the numeric boxes.
                ViewData["btnAddition"] = this._btnAddition; 
            }
        }




        /// <summary>
        /// Same pattern as InitializeAdditionElement, with "-" text.
        /// </summary>
        public virtual void InitializeSubtractionElement()
        {
            if (this._btnSubtraction == null)
            {
                this._btnSubtraction = new MVCViewButton() {
										Controller = this, 
										Id = "btnSubtraction" 
					};
														this._btnSubtraction.Text = (new StringValueWrapper("-"));
				                						if (this._btnSubtraction.Text is StringFormatValueWrapper)
						{
							List<object> sentenceValues = new List<object>();
							StringFormatValueWrapper formatText = this._btnSubtraction.Text as StringFormatValueWrapper;
							foreach (IValueWrapper<string> sentenceValue in formatText.Values)
							{
								sentenceValues.Add(new
								{ 
									Value = string.Empty,
									Text = sentenceValue.HasValue ? sentenceValue.Value : string.Empty
								});
							}
							this._btnSubtraction.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
						}						  
																																															// The script method here is $.calc.subtract, not a
																																															// "subtraction" form. Method names do not follow one
																																															// pattern across the buttons, so each must match the
																																															// client script exactly.
																																															this._btnSubtraction.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger() { MethodName = "$.calc.subtract", InsertThisLiteralAsFirstArgument = false });
																																					
                ViewData["btnSubtraction"] = this._btnSubtraction; 
            }
        }




        /// <summary>
        /// Same pattern as InitializeAdditionElement, with "X" as the visible text.
        /// </summary>
        public virtual void InitializeMultiplicationElement()
        {
            if (this._btnMultiplication == null)
            {
                this._btnMultiplication = new MVCViewButton() {
										Controller = this, 
										Id = "btnMultiplication" 
					};
														this._btnMultiplication.Text = (new StringValueWrapper("X"));
				                						if (this._btnMultiplication.Text is StringFormatValueWrapper)
						{
							List<object> sentenceValues = new List<object>();
							StringFormatValueWrapper formatText = this._btnMultiplication.Text as StringFormatValueWrapper;
							foreach (IValueWrapper<string> sentenceValue in formatText.Values)
							{
								sentenceValues.Add(new
								{ 
									Value = string.Empty,
									Text = sentenceValue.HasValue ? sentenceValue.Value : string.Empty
								});
							}
							this._btnMultiplication.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
						}						  
																																															// Calls $.calc.multiplication on click.
																																															this._btnMultiplication.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger() { MethodName = "$.calc.multiplication", InsertThisLiteralAsFirstArgument = false });
																																					
                ViewData["btnMultiplication"] = this._btnMultiplication; 
            }
        }




        /// <summary>
        /// Same pattern as InitializeAdditionElement, with "/" text.
        /// </summary>
        public virtual void InitializeDivisionElement()
        {
            if (this._btnDivision == null)
            {
                this._btnDivision = new MVCViewButton() {
										Controller = this, 
										Id = "btnDivision" 
					};
														this._btnDivision.Text = (new StringValueWrapper("/"));
				                						if (this._btnDivision.Text is StringFormatValueWrapper)
						{
							List<object> sentenceValues = new List<object>();
							StringFormatValueWrapper formatText = this._btnDivision.Text as StringFormatValueWrapper;
							foreach (IValueWrapper<string> sentenceValue in formatText.Values)
							{
								sentenceValues.Add(new
								{ 
									Value = string.Empty,
									Text = sentenceValue.HasValue ? sentenceValue.Value : string.Empty
								});
							}
							this._btnDivision.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
						}						  
																																															// Calls $.calc.division on click.
																																															this._btnDivision.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger() { MethodName = "$.calc.division", InsertThisLiteralAsFirstArgument = false });
																																					
                ViewData["btnDivision"] = this._btnDivision; 
            }
        }



        /// <summary>
        /// Builds the decimal-result div, 600px wide, holding the caption label followed by the
        /// result box.
        /// </summary>
        public virtual void InitializeMainFormOperationsAreaResultElement()
        {
            if (this._frmMainFormFdsOperationsAreaDivResult == null)
            {
                // Parent is the operations-area field read at construction time, as with the
                // operator div.
                this._frmMainFormFdsOperationsAreaDivResult = new MVCViewDiv() {
										Controller = this, Id = "frmMainForm_fdsOperationsArea_divResult"												, 
			 			Width = new System.Web.UI.WebControls.Unit("600px"), ParentElement = this._frmMainFormFdsOperationsArea };
                           
                    // Children are added label first, then numeric box, matching the call order
                    // below.
                    this._frmMainFormFdsOperationsAreaDivResult.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                                                                                                                                                 InitializeMainFormOperationsAreaResultDecimalResultElement();                             
                this._frmMainFormFdsOperationsAreaDivResult.ChildElements.Add(this._frmMainFormFdsOperationsAreaDivResultLblDecimalResult);
                                                                                            				  InitializeResultValueElement();                             
                this._frmMainFormFdsOperationsAreaDivResult.ChildElements.Add(this._nbxResultValue);
                                                        }
        }

        /// <summary>
        /// Builds the caption label for the decimal result. Unlike the buttons and boxes, it is not
        /// stored in ViewData here; it is reachable through the result div's ChildElements.
        /// </summary>
        public virtual void InitializeMainFormOperationsAreaResultDecimalResultElement()
        {
            if (this._frmMainFormFdsOperationsAreaDivResultLblDecimalResult == null)
            {
                // One wrapper supplies HelpText, Title and the visible Text, so all three show
                // "Big Decimal Result :".
                StringValueWrapper helpTitleText = new StringValueWrapper("Big Decimal Result :"); 
                // The Id joins the ancestor Ids with underscores (form, fieldset, div, label); the
                // constructor key repeats that path.
                this._frmMainFormFdsOperationsAreaDivResultLblDecimalResult = new MVCViewLabel("AlraBex.ViewElements.DecimalNumbersTests.frmMainForm_fdsOperationsArea_divResult_lblDecimalResult") { 
										Controller = this, Id = "frmMainForm_fdsOperationsArea_divResult_lblDecimalResult", ParentElement = this._frmMainFormFdsOperationsAreaDivResult }
					;
								
                				this._frmMainFormFdsOperationsAreaDivResultLblDecimalResult.HelpText = helpTitleText;
				this._frmMainFormFdsOperationsAreaDivResultLblDecimalResult.Title = helpTitleText;
																												this._frmMainFormFdsOperationsAreaDivResultLblDecimalResult.Text = helpTitleText;
								
				                						// Same sentence-value export as the buttons. It
				                						// looks at the Text wrapper assigned just above.
				                						if (this._frmMainFormFdsOperationsAreaDivResultLblDecimalResult.Text is StringFormatValueWrapper)
						{
							List<object> sentenceValues = new List<object>();
							StringFormatValueWrapper formatText = this._frmMainFormFdsOperationsAreaDivResultLblDecimalResult.Text as StringFormatValueWrapper;
							foreach (IValueWrapper<string> sentenceValue in formatText.Values)
							{
								sentenceValues.Add(new
								{ 
									Value = string.Empty,
									Text = sentenceValue.HasValue ? sentenceValue.Value : string.Empty
								});
							}
							this._frmMainFormFdsOperationsAreaDivResultLblDecimalResult.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
						}						  
										                }
        }
        
        /// <summary>
        /// Builds the result numeric box. It has the same decimal, negative and separator settings
        /// as nbxRightValue, but is created with IsEnabled false.
        /// </summary>
        public virtual void InitializeResultValueElement()
        {
            if (this._nbxResultValue == null)
            {
                StringValueWrapper helpTitleText = new StringValueWrapper(""); 

                 // IsEnabled false sets the box apart from the editable right-value box; its Id,
                 // Name and ViewData key all share "nbxResultValue".
                 this._nbxResultValue = new MvcViewNumericBox("AlraBex.ViewElements.DecimalNumbersTests.nbxResultValue") { 
										Controller = this, 
										Id = "nbxResultValue", 
										Name = "nbxResultValue", IsEnabled = false, 
					HelpText = helpTitleText, 
					Title = helpTitleText} ;
							                                                                        this._nbxResultValue.MaskType = NumberDataMask.Decimal;
								                            				 
                                                                     				                          this._nbxResultValue.AllowNegativeValues = new BooleanValueWrapper(true); 
                      				 
                                                                     				                          this._nbxResultValue.UseThousandSeparator = new BooleanValueWrapper(true); 
                
                // Published in ViewData, and also added to the result div by its container
                // initializer.
                ViewData["nbxResultValue"] = this._nbxResultValue; 
            }
        }


        /// <summary>
        /// Builds the float-result div, 600px wide, with its caption label first and
        /// _nbxFloatResultValue second.
        /// </summary>
        public virtual void InitializeMainFormOperationsAreaFloatResultElement()
        {
            if (this._frmMainFormFdsOperationsAreaDivFloatResult == null)
            {
                this._frmMainFormFdsOperationsAreaDivFloatResult = new MVCViewDiv() {
										Controller = this, Id = "frmMainForm_fdsOperationsArea_divFloatResult"												, 
			 			Width = new System.Web.UI.WebControls.Unit("600px"), ParentElement = this._frmMainFormFdsOperationsArea };
                           
                    this._frmMainFormFdsOperationsAreaDivFloatResult.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                                                                                                                                                 // The label initializer runs first, so the label
                                                                                                                                                 // precedes the value box in ChildElements.
                                                                                                                                                 InitializeMainFormOperationsAreaFloatResultFloatResultElement();                             
                this._frmMainFormFdsOperationsAreaDivFloatResult.ChildElements.Add(this._frmMainFormFdsOperationsAreaDivFloatResultLblFloatResult);
                                                                                            				  // InitializeFloatResultValueElement is expected to
                                                                                            				  // set _nbxFloatResultValue. Add stores whatever that
                                                                                            				  // field holds after the call.
                                                                                            				  InitializeFloatResultValueElement();                             
                this._frmMainFormFdsOperationsAreaDivFloatResult.ChildElements.Add(this._nbxFloatResultValue);
                                                        }
        }

        /// <summary>
        /// Builds the float-result caption label with the same steps as the decimal-result label.
        /// It is not stored in ViewData.
        /// </summary>
        public virtual void InitializeMainFormOperationsAreaFloatResultFloatResultElement()
        {
            if (this._frmMainFormFdsOperationsAreaDivFloatResultLblFloatResult == null)
            {
                // This wrapper is shared by HelpText, Title and Text, so all three read "Float
                // Result :".
                StringValueWrapper helpTitleText = new StringValueWrapper("Float Result :"); 
                // The Id again joins the ancestor path, here ending in
                // divFloatResult_lblFloatResult.
                this._frmMainFormFdsOperationsAreaDivFloatResultLblFloatResult = new MVCViewLabel("AlraBex.ViewElements.DecimalNumbersTests.frmMainForm_fdsOperationsArea_divFloatResult_lblFloatResult") { 
										Controller = this, Id = "frmMainForm_fdsOperationsArea_divFloatResult_lblFloatResult", ParentElement = this._frmMainFormFdsOperationsAreaDivFloatResult }
					;
								
                				this._frmMainFormFdsOperationsAreaDivFloatResultLblFloatResult.HelpText = helpTitleText;
				this._frmMainFormFdsOperationsAreaDivFloatResultLblFloatResult.Title = helpTitleText;
																												this._frmMainFormFdsOperationsAreaDivFloatResultLblFloatResult.Text = helpTitleText;
								
				                						// Exports format placeholder values to
				                						// data-sentencevalues exactly as the other labels
				                						// and buttons do.
				                						if (this._frmMainFormFdsOperationsAreaDivFloatResultLblFloatResult.Text is StringFormatValueWrapper)
						{
							List<object> sentenceValues = new List<object>();
							StringFormatValueWrapper formatText = this._frmMainFormFdsOperationsAreaDivFloatResultLblFloatResult.Text as StringFormatValueWrapper;
							foreach (IValueWrapper<string> sentenceValue in formatText.Values)
							{
								sentenceValues.Add(new
								{ 
									Value = string.Empty,
									Text = sentenceValue.HasValue ? sentenceValue.Value : string.Empty
								});
							}
							this._frmMainFormFdsOperationsAreaDivFloatResultLblFloatResult.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
						}						  
										                }
        }
        #endregion

		#endregion
	}	
}
