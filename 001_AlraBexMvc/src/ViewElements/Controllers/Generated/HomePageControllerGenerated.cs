/*
 * Builds the element tree for a home page and serves its Index action for GET requests. The page
 * is a form holding one captioned field set, which holds a table of three rows with four links in
 * all. Each link redirects to the Index action of another controller in the same area. A request
 * enters at Index, which may rebuild the model, checks credits and the before/after meta actions,
 * and hands off to IndexInternal. IndexInternal initializes the model through a service call and
 * then builds the elements. Element building is a chain of null-guarded Initialize methods that
 * each create one element, recurse into its children and attach them, leaving the finished form in
 * ViewData under "frmMainForm"; the element fields keep the tree until CleanElements nulls them.
 */
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using AlraBex.Mvc;
using AlraBex.Mvc.ViewElements.Models;
using AlraBex.Services.Contracts.ViewElements;
  


namespace AlraBex.Mvc.ViewElements.Controllers.Generated
{
	/// <summary>
	/// This class represents the basic controller for the HomePage controller.
	/// </summary>
	public abstract class HomePageControllerGenerated : AlraBexControllerBase<HomePageModel>
	{
		#region Fields
		
		
		/// <summary>
		/// Used by AreaName and by each of the four links' redirect triggers, so every link stays
		/// inside this area.
		/// </summary>
		private const string AREA_NAME = "ViewElements";
		
		/// <summary>
		/// Also passed to the credit charge after a successful Index.
		/// </summary>
		private const string CONTROLLER_NAME = "HomePage";
		
		/// <summary>
		/// Index and IndexInternal render through ViewName, which returns this value.
		/// </summary>
		private const string VIEW_NAME = "HomePage";
		
		/// <summary>
		/// Perspective handed to the model: CreateModel passes it through as a nullable value,
		/// while Index substitutes the enum's zero value when it is null.
		/// </summary>
		private HomePagePerspectiveEnum? _currentPerspective;
		
		/// <summary>
		/// Root of the element tree. Every field below hangs under it, and each stays null until
		/// its own Initialize method runs, which is what the null guards in those methods test.
		/// </summary>
		protected MVCViewForm _frmMainForm;
		
		protected MVCViewFieldSet _frmMainFormFdsViewElementsPackageArea;
		
		protected MVCViewTable _frmMainFormFdsViewElementsPackageAreaTblViewElementsPackageArea;
		
		/// <summary>
		/// Row 1 holds two cells (decimal and currency links); rows 2 and 3 hold one cell each.
		/// </summary>
		protected MVCViewTableRow _frmMainFormFdsViewElementsPackageAreaTblViewElementsPackageAreaTrLinks1;
		
		protected MVCViewTableCell _frmMainFormFdsViewElementsPackageAreaTblViewElementsPackageAreaTrLinks1TdDecimalNumbers;
		
		protected MVCViewLink _frmMainFormFdsViewElementsPackageAreaTblViewElementsPackageAreaTrLinks1TdDecimalNumbersLnkDecimalNumbers;
		
		protected MVCViewTableCell _frmMainFormFdsViewElementsPackageAreaTblViewElementsPackageAreaTrLinks1TdCurrencyNumbers;
		
		protected MVCViewLink _frmMainFormFdsViewElementsPackageAreaTblViewElementsPackageAreaTrLinks1TdCurrencyNumbersLnkCurrencyNumbers;
		
		protected MVCViewTableRow _frmMainFormFdsViewElementsPackageAreaTblViewElementsPackageAreaTrLinks2;
		
		protected MVCViewTableCell _frmMainFormFdsViewElementsPackageAreaTblViewElementsPackageAreaTrLinks2TdNumericBox;
		
		protected MVCViewLink _frmMainFormFdsViewElementsPackageAreaTblViewElementsPackageAreaTrLinks2TdNumericBoxLnkNumericBox;
		
		protected MVCViewTableRow _frmMainFormFdsViewElementsPackageAreaTblViewElementsPackageAreaTrLinks3;
		
		protected MVCViewTableCell _frmMainFormFdsViewElementsPackageAreaTblViewElementsPackageAreaTrLinks3TdDateTimeBox;
		
		protected MVCViewLink _frmMainFormFdsViewElementsPackageAreaTblViewElementsPackageAreaTrLinks3TdDateTimeBoxLnkDateTimeBox;
		
		/// <summary>
		/// Created on first use by BreadCrumbAvailabledScreenCodes and kept for the controller's
		/// lifetime; CleanElements does not reset it.
		/// </summary>
		private System.Collections.Generic.List<string> availableScreenCodes;
		#endregion Fields
		
		#region Properties
		
		/// <summary>
		/// Gets the release name.
		/// </summary>
		public override string ReleaseName
		{
			get
			{
				// The same literal is repeated in every redirect trigger and in the credit charge,
				// so renaming the release means changing all of them.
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
				return CONTROLLER_NAME;
			}
		}
		
		public override string ViewName
		{
			get
			{
				return VIEW_NAME;
			}
		}
		
		public override string ScreenCode
		{
			get
			{
				// Prefix of every element's sentence key. Each element constructor string is this
				// value, a dot and the element Id, for example
				// "AlraBex.ViewElements.HomePage.frmMainForm_fdsViewElementsPackageArea".
				return "AlraBex.ViewElements.HomePage";
			}
		}
		
		
		#endregion Properties
		
		
		#region Methods
		#region Initialize Button Methods
		#endregion
		public override System.Collections.Generic.List<string> BreadCrumbAvailabledScreenCodes()
		{
			// Creates an empty list on the first call and returns that same instance on every
			// later call, so entries a caller adds persist on this controller; nothing in this
			// class adds any.
			if(availableScreenCodes == null)
			{
				availableScreenCodes = new System.Collections.Generic.List<string>();
			}
			return availableScreenCodes;
		}
				
		
		
		#region Initialize Method
		
		
		
		
		/// <summary>
		/// Initializes the main form element.
		/// </summary>
		public virtual void InitializeMainFormElement()
		{
			// The null guard makes repeat calls do nothing: the existing tree and the ViewData
			// entry stay as they are. Only after CleanElements is the form rebuilt and ViewData
			// set again.
			if (_frmMainForm == null)
			{
				//Here we have initialize each elements placeholder properties, since it's simpler to fill them before
				//we have created the form.
				
				//This element is the main one. It will have the rest as child.
				_frmMainForm = new MVCViewForm
				{
					Controller = this,
					Id = "frmMainForm",
					ChildElements = new MVCViewElementCollection<MVCViewElement>()
				};
				
				// Must run after _frmMainForm is assigned, because the field set reads that field
				// for its ParentElement. The finished field set is added to the form only after it
				// has built its own children.
				InitializeMainFormViewElementsPackageAreaElement();
				
				//Adding child elements to the collection of the FormCollection CustomList<MVCViewElement> 
				_frmMainForm.ChildElements.Add(_frmMainFormFdsViewElementsPackageArea);
				//Setting element in view data.
				ViewData["frmMainForm"] = _frmMainForm;
			}
		}
		
		/// <summary>
		/// Initializes the ViewElements Package element.
		/// </summary>
		public virtual void InitializeMainFormViewElementsPackageAreaElement()
		{
			// Skips all work when the field set already exists, so a field set created earlier,
			// for example by an override, is kept and still added to the form by the caller.
			if (_frmMainFormFdsViewElementsPackageArea == null)
			{
				//Here we have initialize each elements placeholder properties, since it's simpler to fill them before
				//we have created the form.
				StringValueWrapper banksServiceLabelValue = new StringValueWrapper("ViewElements Package"); 
				// One wrapper instance supplies HelpText, Title and Legend, so all three show the
				// same caption. The SentenceCode is the constructor key with
				// ".ScreenElementHelpText" appended.
				_frmMainFormFdsViewElementsPackageArea = new MVCViewFieldSet("AlraBex.ViewElements.HomePage.frmMainForm_fdsViewElementsPackageArea")
				{
					Controller = this,
					Id = "frmMainForm_fdsViewElementsPackageArea",
					ParentElement = _frmMainForm,
					HelpText = banksServiceLabelValue,
					Title = banksServiceLabelValue,
					Legend = banksServiceLabelValue,
					SentenceCode = "AlraBex.ViewElements.HomePage.frmMainForm_fdsViewElementsPackageArea.ScreenElementHelpText",
					ChildElements = new MVCViewElementCollection<MVCViewElement>()
				};
				
				// Called after the field set exists so that the table can take it as
				// ParentElement. The table is then appended as the field set's only child.
				InitializeMainFormViewElementsPackageAreaViewElementsPackageAreaElement();
				
				//Adding child elements to the collection of the FormArea CustomList<MVCViewElement> 
				_frmMainFormFdsViewElementsPackageArea.ChildElements.Add(_frmMainFormFdsViewElementsPackageAreaTblViewElementsPackageArea);
			}
		}
		
		/// <summary>
		/// Initializes this._frmMainFormFdsViewElementsPackageAreaTblViewElementsPackageAreaElement.
		/// </summary>
		public virtual void InitializeMainFormViewElementsPackageAreaViewElementsPackageAreaElement()
		{
			// Guarded like the other builders; an existing table is reused, and the field set
			// still appends it.
			if (_frmMainFormFdsViewElementsPackageAreaTblViewElementsPackageArea == null)
			{
				//Here we have initialize each elements placeholder properties, since it's simpler to fill them before
				//we have created the form.
				
				_frmMainFormFdsViewElementsPackageAreaTblViewElementsPackageArea = new MVCViewTable()
				{
					Controller = this,
					Id = "frmMainForm_fdsViewElementsPackageArea_tblViewElementsPackageArea",
					ParentElement = _frmMainFormFdsViewElementsPackageArea,
					ChildElements = new MVCViewElementCollection<MVCViewElement>()
				};
				
				// Each row is built and appended before the next starts, so the table's rows come
				// out in the order 1, 2, 3.
				InitializeMainFormViewElementsPackageAreaViewElementsPackageAreaLinks1Element();
				
				//Adding child elements to the collection of the TableSection CustomList<MVCViewElement> 
				_frmMainFormFdsViewElementsPackageAreaTblViewElementsPackageArea.ChildElements.Add(_frmMainFormFdsViewElementsPackageAreaTblViewElementsPackageAreaTrLinks1);
				
				InitializeMainFormViewElementsPackageAreaViewElementsPackageAreaLinks2Element();
				
				//Adding child elements to the collection of the TableSection CustomList<MVCViewElement> 
				_frmMainFormFdsViewElementsPackageAreaTblViewElementsPackageArea.ChildElements.Add(_frmMainFormFdsViewElementsPackageAreaTblViewElementsPackageAreaTrLinks2);
				
				InitializeMainFormViewElementsPackageAreaViewElementsPackageAreaLinks3Element();
				
				//Adding child elements to the collection of the TableSection CustomList<MVCViewElement> 
				_frmMainFormFdsViewElementsPackageAreaTblViewElementsPackageArea.ChildElements.Add(_frmMainFormFdsViewElementsPackageAreaTblViewElementsPackageAreaTrLinks3);
			}
		}
		
		/// <summary>
		/// Initializes _frmMainFormFdsViewElementsPackageAreaTblViewElementsPackageAreaTrLinks1Element.
		/// </summary>
		public virtual void InitializeMainFormViewElementsPackageAreaViewElementsPackageAreaLinks1Element()
		{
			// Rows carry no ChildElements; they keep their cells in the Cells collection assigned
			// below.
			if (_frmMainFormFdsViewElementsPackageAreaTblViewElementsPackageAreaTrLinks1 == null)
			{
				//Here we have initialize each elements placeholder properties, since it's simpler to fill them before
				//we have created the form.
				
				_frmMainFormFdsViewElementsPackageAreaTblViewElementsPackageAreaTrLinks1 = new MVCViewTableRow()
				{
					Controller = this,
					Id = "frmMainForm_fdsViewElementsPackageArea_tblViewElementsPackageArea_trLinks1",
					ParentElement = _frmMainFormFdsViewElementsPackageAreaTblViewElementsPackageArea
				};
				
				// The Cells collection has to exist before the Add calls that follow, which would
				// otherwise dereference null.
				_frmMainFormFdsViewElementsPackageAreaTblViewElementsPackageAreaTrLinks1.Cells = new MVCViewTableCellCollection();
				// The cell is created and filled with its link before it is added, so the row
				// always receives a completed cell.
				InitializeMainFormViewElementsPackageAreaViewElementsPackageAreaLinks1DecimalNumbersElement();
				
				//Adding child elements to the collection of the TableRowSection MVCViewTableCellCollection
				_frmMainFormFdsViewElementsPackageAreaTblViewElementsPackageAreaTrLinks1.Cells.Add(_frmMainFormFdsViewElementsPackageAreaTblViewElementsPackageAreaTrLinks1TdDecimalNumbers);
				
				// Second cell of row 1. With each cell set to 300px, this row spans 600px against
				// 300px for rows 2 and 3.
				InitializeMainFormViewElementsPackageAreaViewElementsPackageAreaLinks1CurrencyNumbersElement();
				
				//Adding child elements to the collection of the TableRowSection MVCViewTableCellCollection
				_frmMainFormFdsViewElementsPackageAreaTblViewElementsPackageAreaTrLinks1.Cells.Add(_frmMainFormFdsViewElementsPackageAreaTblViewElementsPackageAreaTrLinks1TdCurrencyNumbers);
			}
		}
		
		/// <summary>
		/// Initializes _frmMainFormFdsViewElementsPackageAreaTblViewElementsPackageAreaTrLinks1TdDecimalNumbersElement.
		/// </summary>
		public virtual void InitializeMainFormViewElementsPackageAreaViewElementsPackageAreaLinks1DecimalNumbersElement()
		{
			// An existing cell, for example one built by an override, is reused rather than
			// replaced, and the row still adds it.
			if (_frmMainFormFdsViewElementsPackageAreaTblViewElementsPackageAreaTrLinks1TdDecimalNumbers == null)
			{
				//Here we have initialize each elements placeholder properties, since it's simpler to fill them before
				//we have created the form.
				
				_frmMainFormFdsViewElementsPackageAreaTblViewElementsPackageAreaTrLinks1TdDecimalNumbers = new MVCViewTableCell()
				{
					Controller = this,
					Id = "frmMainForm_fdsViewElementsPackageArea_tblViewElementsPackageArea_trLinks1_tdDecimalNumbers",
					ParentElement = _frmMainFormFdsViewElementsPackageAreaTblViewElementsPackageAreaTrLinks1,
					Width = new System.Web.UI.WebControls.Unit("300px"),
					ChildElements = new MVCViewElementCollection<MVCViewElement>()
				};
				
				// Runs after the cell field is set, because the link reads that field as its
				// ParentElement; the link is then the cell's only child.
				InitializeMainFormViewElementsPackageAreaViewElementsPackageAreaLinks1DecimalNumbersDecimalNumbersElement();
				
				//Adding child elements to the collection of the TableCellSection CustomList<MVCViewElement> 
				_frmMainFormFdsViewElementsPackageAreaTblViewElementsPackageAreaTrLinks1TdDecimalNumbers.ChildElements.Add(_frmMainFormFdsViewElementsPackageAreaTblViewElementsPackageAreaTrLinks1TdDecimalNumbersLnkDecimalNumbers);
			}
		}
		
		/// <summary>
		/// Initializes _frmMainFormFdsViewElementsPackageAreaTblViewElementsPackageAreaTrLinks1TdDecimalNumbersLnkDecimalNumbersElement.
		/// </summary>
		public virtual void InitializeMainFormViewElementsPackageAreaViewElementsPackageAreaLinks1DecimalNumbersDecimalNumbersElement()
		{
			// Guard shared by all four link builders: a link created earlier keeps its text,
			// triggers and attributes, and none of the steps below are repeated.
			if (_frmMainFormFdsViewElementsPackageAreaTblViewElementsPackageAreaTrLinks1TdDecimalNumbersLnkDecimalNumbers == null)
			{
				//Here we have initialize each elements placeholder properties, since it's simpler to fill them before
				//we have created the form.
				StringValueWrapper lnkDecimalNumbersWrapper = new StringValueWrapper("Decimal Numbers Tests"); 
				// The Id is the underscore-joined chain of ancestor ids ending in the link's own
				// name, and the constructor key is ScreenCode, a dot and that Id. One wrapper
				// supplies HelpText, Title and Text. OpenInNewWindow is a delegate that always
				// yields false, so the target opens in the same window.
				_frmMainFormFdsViewElementsPackageAreaTblViewElementsPackageAreaTrLinks1TdDecimalNumbersLnkDecimalNumbers = new MVCViewLink("AlraBex.ViewElements.HomePage.frmMainForm_fdsViewElementsPackageArea_tblViewElementsPackageArea_trLinks1_tdDecimalNumbers_lnkDecimalNumbers")
				{
					Controller = this,
					Id = "frmMainForm_fdsViewElementsPackageArea_tblViewElementsPackageArea_trLinks1_tdDecimalNumbers_lnkDecimalNumbers",
					ParentElement = _frmMainFormFdsViewElementsPackageAreaTblViewElementsPackageAreaTrLinks1TdDecimalNumbers,
					HelpText = lnkDecimalNumbersWrapper,
					Title = lnkDecimalNumbersWrapper,
					Text = lnkDecimalNumbersWrapper,
					OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)
				};
				// Applies only when Text is a format wrapper. Each format argument becomes an
				// object with an empty SentenceCode and its value, or an empty string when it has
				// none. The list is serialized into the data-sentencevalues HTML attribute. For
				// arguments "5" and one without a value, the list holds ("", "5") and ("", "").
				if(_frmMainFormFdsViewElementsPackageAreaTblViewElementsPackageAreaTrLinks1TdDecimalNumbersLnkDecimalNumbers.Text is StringFormatValueWrapper)
				{
					var sentenceValuesList = new System.Collections.Generic.List<object>();
					StringFormatValueWrapper textValue = _frmMainFormFdsViewElementsPackageAreaTblViewElementsPackageAreaTrLinks1TdDecimalNumbersLnkDecimalNumbers.Text as StringFormatValueWrapper;
					foreach(IValueWrapper<string> formatValue in textValue.Values)
					{
						sentenceValuesList.Add(new
						{
							SentenceCode = string.Empty,
							Value = formatValue.HasValue ? formatValue.Value : string.Empty
						});
					}
					_frmMainFormFdsViewElementsPackageAreaTblViewElementsPackageAreaTrLinks1TdDecimalNumbersLnkDecimalNumbers.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValuesList);
				}
				// Clicking fires a redirect to the DecimalNumbersTests controller's Index action
				// in this area and release.
				_frmMainFormFdsViewElementsPackageAreaTblViewElementsPackageAreaTrLinks1TdDecimalNumbersLnkDecimalNumbers.OnClick.Add(
					new MVCViewElementRedirectToActionTrigger
					{
						Controller = this,
						AreaName = AREA_NAME,
						ControllerName = "DecimalNumbersTests",
						ActionName = "Index",
						ReleaseName = "AlraBex"
					
					});
				// The "Controller.Action" key is built from the same names as the trigger above,
				// so a change to the target belongs in both places.
				GetServiceActionConfiguration(new string[]{"DecimalNumbersTests.Index"}, 
				_frmMainFormFdsViewElementsPackageAreaTblViewElementsPackageAreaTrLinks1TdDecimalNumbersLnkDecimalNumbers);
			}
		}
		
		/// <summary>
		/// Initializes _frmMainFormFdsViewElementsPackageAreaTblViewElementsPackageAreaTrLinks1TdCurrencyNumbersElement.
		/// </summary>
		public virtual void InitializeMainFormViewElementsPackageAreaViewElementsPackageAreaLinks1CurrencyNumbersElement()
		{
			// Same pattern as the decimal cell: guarded creation, a 300px width, then the link
			// built and added as the only child.
			if (_frmMainFormFdsViewElementsPackageAreaTblViewElementsPackageAreaTrLinks1TdCurrencyNumbers == null)
			{
				//Here we have initialize each elements placeholder properties, since it's simpler to fill them before
				//we have created the form.
				
				_frmMainFormFdsViewElementsPackageAreaTblViewElementsPackageAreaTrLinks1TdCurrencyNumbers = new MVCViewTableCell()
				{
					Controller = this,
					Id = "frmMainForm_fdsViewElementsPackageArea_tblViewElementsPackageArea_trLinks1_tdCurrencyNumbers",
					ParentElement = _frmMainFormFdsViewElementsPackageAreaTblViewElementsPackageAreaTrLinks1,
					Width = new System.Web.UI.WebControls.Unit("300px"),
					ChildElements = new MVCViewElementCollection<MVCViewElement>()
				};
				
				InitializeMainFormViewElementsPackageAreaViewElementsPackageAreaLinks1CurrencyNumbersCurrencyNumbersElement();
				
				//Adding child elements to the collection of the TableCellSection CustomList<MVCViewElement> 
				_frmMainFormFdsViewElementsPackageAreaTblViewElementsPackageAreaTrLinks1TdCurrencyNumbers.ChildElements.Add(_frmMainFormFdsViewElementsPackageAreaTblViewElementsPackageAreaTrLinks1TdCurrencyNumbersLnkCurrencyNumbers);
			}
		}
		
		/// <summary>
		/// Initializes _frmMainFormFdsViewElementsPackageAreaTblViewElementsPackageAreaTrLinks1TdCurrencyNumbersLnkCurrencyNumbersElement.
		/// </summary>
		public virtual void InitializeMainFormViewElementsPackageAreaViewElementsPackageAreaLinks1CurrencyNumbersCurrencyNumbersElement()
		{
			if (_frmMainFormFdsViewElementsPackageAreaTblViewElementsPackageAreaTrLinks1TdCurrencyNumbersLnkCurrencyNumbers == null)
			{
				//Here we have initialize each elements placeholder properties, since it's simpler to fill them before
				//we have created the form.
				StringValueWrapper lnkCurrencyNumbersWrapper = new StringValueWrapper("Currency Box Tests"); 
				// Built like the decimal link. Only the caption, Id and redirect target differ.
				_frmMainFormFdsViewElementsPackageAreaTblViewElementsPackageAreaTrLinks1TdCurrencyNumbersLnkCurrencyNumbers = new MVCViewLink("AlraBex.ViewElements.HomePage.frmMainForm_fdsViewElementsPackageArea_tblViewElementsPackageArea_trLinks1_tdCurrencyNumbers_lnkCurrencyNumbers")
				{
					Controller = this,
					Id = "frmMainForm_fdsViewElementsPackageArea_tblViewElementsPackageArea_trLinks1_tdCurrencyNumbers_lnkCurrencyNumbers",
					ParentElement = _frmMainFormFdsViewElementsPackageAreaTblViewElementsPackageAreaTrLinks1TdCurrencyNumbers,
					HelpText = lnkCurrencyNumbersWrapper,
					Title = lnkCurrencyNumbersWrapper,
					Text = lnkCurrencyNumbersWrapper,
					OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)
				};
				// Same argument-to-attribute step as the decimal link, writing into this link's
				// own data-sentencevalues attribute.
				if(_frmMainFormFdsViewElementsPackageAreaTblViewElementsPackageAreaTrLinks1TdCurrencyNumbersLnkCurrencyNumbers.Text is StringFormatValueWrapper)
				{
					var sentenceValuesList = new System.Collections.Generic.List<object>();
					StringFormatValueWrapper textValue = _frmMainFormFdsViewElementsPackageAreaTblViewElementsPackageAreaTrLinks1TdCurrencyNumbersLnkCurrencyNumbers.Text as StringFormatValueWrapper;
					foreach(IValueWrapper<string> formatValue in textValue.Values)
					{
						sentenceValuesList.Add(new
						{
							SentenceCode = string.Empty,
							Value = formatValue.HasValue ? formatValue.Value : string.Empty
						});
					}
					_frmMainFormFdsViewElementsPackageAreaTblViewElementsPackageAreaTrLinks1TdCurrencyNumbersLnkCurrencyNumbers.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValuesList);
				}
				// Redirects to the MvcViewCurrencyBoxTests controller's Index action. The caption
				// reads "Currency Box", while the cell and field names say "CurrencyNumbers".
				_frmMainFormFdsViewElementsPackageAreaTblViewElementsPackageAreaTrLinks1TdCurrencyNumbersLnkCurrencyNumbers.OnClick.Add(
					new MVCViewElementRedirectToActionTrigger
					{
						Controller = this,
						AreaName = AREA_NAME,
						ControllerName = "MvcViewCurrencyBoxTests",
						ActionName = "Index",
						ReleaseName = "AlraBex"
					
					});
				// Key mirrors the trigger's controller and action, so the two change together.
				GetServiceActionConfiguration(new string[]{"MvcViewCurrencyBoxTests.Index"}, 
				_frmMainFormFdsViewElementsPackageAreaTblViewElementsPackageAreaTrLinks1TdCurrencyNumbersLnkCurrencyNumbers);
			}
		}
		
		/// <summary>
		/// Initializes _frmMainFormFdsViewElementsPackageAreaTblViewElementsPackageAreaTrLinks2Element.
		/// </summary>
		public virtual void InitializeMainFormViewElementsPackageAreaViewElementsPackageAreaLinks2Element()
		{
			// Row 2 gets a single cell. Its Cells collection is assigned before that cell is
			// added, as in row 1.
			if (_frmMainFormFdsViewElementsPackageAreaTblViewElementsPackageAreaTrLinks2 == null)
			{
				//Here we have initialize each elements placeholder properties, since it's simpler to fill them before
				//we have created the form.
				
				_frmMainFormFdsViewElementsPackageAreaTblViewElementsPackageAreaTrLinks2 = new MVCViewTableRow()
				{
					Controller = this,
					Id = "frmMainForm_fdsViewElementsPackageArea_tblViewElementsPackageArea_trLinks2",
					ParentElement = _frmMainFormFdsViewElementsPackageAreaTblViewElementsPackageArea
				};
				
				_frmMainFormFdsViewElementsPackageAreaTblViewElementsPackageAreaTrLinks2.Cells = new MVCViewTableCellCollection();
				// Builds the numeric box cell and its link completely before adding the cell to
				// the row.
				InitializeMainFormViewElementsPackageAreaViewElementsPackageAreaLinks2NumericBoxElement();
				
				//Adding child elements to the collection of the TableRowSection MVCViewTableCellCollection
				_frmMainFormFdsViewElementsPackageAreaTblViewElementsPackageAreaTrLinks2.Cells.Add(_frmMainFormFdsViewElementsPackageAreaTblViewElementsPackageAreaTrLinks2TdNumericBox);
			}
		}
		
		/// <summary>
		/// Initializes _frmMainFormFdsViewElementsPackageAreaTblViewElementsPackageAreaTrLinks2TdNumericBoxElement.
		/// </summary>
		public virtual void InitializeMainFormViewElementsPackageAreaViewElementsPackageAreaLinks2NumericBoxElement()
		{
			// Guarded cell creation with the same 300px width used by every cell on this page.
			if (_frmMainFormFdsViewElementsPackageAreaTblViewElementsPackageAreaTrLinks2TdNumericBox == null)
			{
				//Here we have initialize each elements placeholder properties, since it's simpler to fill them before
				//we have created the form.
				
				_frmMainFormFdsViewElementsPackageAreaTblViewElementsPackageAreaTrLinks2TdNumericBox = new MVCViewTableCell()
				{
					Controller = this,
					Id = "frmMainForm_fdsViewElementsPackageArea_tblViewElementsPackageArea_trLinks2_tdNumericBox",
					ParentElement = _frmMainFormFdsViewElementsPackageAreaTblViewElementsPackageAreaTrLinks2,
					Width = new System.Web.UI.WebControls.Unit("300px"),
					ChildElements = new MVCViewElementCollection<MVCViewElement>()
				};
				
				InitializeMainFormViewElementsPackageAreaViewElementsPackageAreaLinks2NumericBoxNumericBoxElement();
				
				//Adding child elements to the collection of the TableCellSection CustomList<MVCViewElement> 
				_frmMainFormFdsViewElementsPackageAreaTblViewElementsPackageAreaTrLinks2TdNumericBox.ChildElements.Add(_frmMainFormFdsViewElementsPackageAreaTblViewElementsPackageAreaTrLinks2TdNumericBoxLnkNumericBox);
			}
		}
		
		/// <summary>
		/// Initializes _frmMainFormFdsViewElementsPackageAreaTblViewElementsPackageAreaTrLinks2TdNumericBoxLnkNumericBoxElement.
		/// </summary>
		public virtual void InitializeMainFormViewElementsPackageAreaViewElementsPackageAreaLinks2NumericBoxNumericBoxElement()
		{
			// Builds the NumericBox link with one shared caption wrapper and a same-window target,
			// like the other links.
			if (_frmMainFormFdsViewElementsPackageAreaTblViewElementsPackageAreaTrLinks2TdNumericBoxLnkNumericBox == null)
			{
				//Here we have initialize each elements placeholder properties, since it's simpler to fill them before
				//we have created the form.
				StringValueWrapper lnkNumericBoxWrapper = new StringValueWrapper("NumericBox Tests"); 
				_frmMainFormFdsViewElementsPackageAreaTblViewElementsPackageAreaTrLinks2TdNumericBoxLnkNumericBox = new MVCViewLink("AlraBex.ViewElements.HomePage.frmMainForm_fdsViewElementsPackageArea_tblViewElementsPackageArea_trLinks2_tdNumericBox_lnkNumericBox")
				{
					Controller = this,
					Id = "frmMainForm_fdsViewElementsPackageArea_tblViewElementsPackageArea_trLinks2_tdNumericBox_lnkNumericBox",
					ParentElement = _frmMainFormFdsViewElementsPackageAreaTblViewElementsPackageAreaTrLinks2TdNumericBox,
					HelpText = lnkNumericBoxWrapper,
					Title = lnkNumericBoxWrapper,
					Text = lnkNumericBoxWrapper,
					OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)
				};
				// Same serialization of format arguments into data-sentencevalues as the decimal
				// link.
				if(_frmMainFormFdsViewElementsPackageAreaTblViewElementsPackageAreaTrLinks2TdNumericBoxLnkNumericBox.Text is StringFormatValueWrapper)
				{
					var sentenceValuesList = new System.Collections.Generic.List<object>();
					StringFormatValueWrapper textValue = _frmMainFormFdsViewElementsPackageAreaTblViewElementsPackageAreaTrLinks2TdNumericBoxLnkNumericBox.Text as StringFormatValueWrapper;
					foreach(IValueWrapper<string> formatValue in textValue.Values)
					{
						sentenceValuesList.Add(new
						{
							SentenceCode = string.Empty,
							Value = formatValue.HasValue ? formatValue.Value : string.Empty
						});
					}
					_frmMainFormFdsViewElementsPackageAreaTblViewElementsPackageAreaTrLinks2TdNumericBoxLnkNumericBox.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValuesList);
				}
				// Redirects to the NumericBoxTests controller's Index action in this area.
				_frmMainFormFdsViewElementsPackageAreaTblViewElementsPackageAreaTrLinks2TdNumericBoxLnkNumericBox.OnClick.Add(
					new MVCViewElementRedirectToActionTrigger
					{
						Controller = this,
						AreaName = AREA_NAME,
						ControllerName = "NumericBoxTests",
						ActionName = "Index",
						ReleaseName = "AlraBex"
					
					});
				// Key mirrors the trigger's controller and action names.
				GetServiceActionConfiguration(new string[]{"NumericBoxTests.Index"}, 
				_frmMainFormFdsViewElementsPackageAreaTblViewElementsPackageAreaTrLinks2TdNumericBoxLnkNumericBox);
			}
		}
		
		/// <summary>
		/// Initializes _frmMainFormFdsViewElementsPackageAreaTblViewElementsPackageAreaTrLinks3Element.
		/// </summary>
		public virtual void InitializeMainFormViewElementsPackageAreaViewElementsPackageAreaLinks3Element()
		{
			// Row 3 also gets a single cell. It is the last row appended to the table.
			if (_frmMainFormFdsViewElementsPackageAreaTblViewElementsPackageAreaTrLinks3 == null)
			{
				//Here we have initialize each elements placeholder properties, since it's simpler to fill them before
				//we have created the form.
				
				_frmMainFormFdsViewElementsPackageAreaTblViewElementsPackageAreaTrLinks3 = new MVCViewTableRow()
				{
					Controller = this,
					Id = "frmMainForm_fdsViewElementsPackageArea_tblViewElementsPackageArea_trLinks3",
					ParentElement = _frmMainFormFdsViewElementsPackageAreaTblViewElementsPackageArea
				};
				
				_frmMainFormFdsViewElementsPackageAreaTblViewElementsPackageAreaTrLinks3.Cells = new MVCViewTableCellCollection();
				// Builds the date-time cell and its link before the cell joins the row.
				InitializeMainFormViewElementsPackageAreaViewElementsPackageAreaLinks3DateTimeBoxElement();
				
				//Adding child elements to the collection of the TableRowSection MVCViewTableCellCollection
				_frmMainFormFdsViewElementsPackageAreaTblViewElementsPackageAreaTrLinks3.Cells.Add(_frmMainFormFdsViewElementsPackageAreaTblViewElementsPackageAreaTrLinks3TdDateTimeBox);
			}
		}
		
		/// <summary>
		/// Initializes _frmMainFormFdsViewElementsPackageAreaTblViewElementsPackageAreaTrLinks3TdDateTimeBoxElement.
		/// </summary>
		public virtual void InitializeMainFormViewElementsPackageAreaViewElementsPackageAreaLinks3DateTimeBoxElement()
		{
			// Guarded cell creation. ParentElement reads the row 3 field, which the caller has
			// already assigned.
			if (_frmMainFormFdsViewElementsPackageAreaTblViewElementsPackageAreaTrLinks3TdDateTimeBox == null)
			{
				//Here we have initialize each elements placeholder properties, since it's simpler to fill them before
				//we have created the form.
				
				_frmMainFormFdsViewElementsPackageAreaTblViewElementsPackageAreaTrLinks3TdDateTimeBox = new MVCViewTableCell()
				{
					Controller = this,
					Id = "frmMainForm_fdsViewElementsPackageArea_tblViewElementsPackageArea_trLinks3_tdDateTimeBox",
					ParentElement = _frmMainFormFdsViewElementsPackageAreaTblViewElementsPackageAreaTrLinks3,
					Width = new System.Web.UI.WebControls.Unit("300px"),
					ChildElements = new MVCViewElementCollection<MVCViewElement>()
				};
				
				InitializeMainFormViewElementsPackageAreaViewElementsPackageAreaLinks3DateTimeBoxDateTimeBoxElement();
				
				//Adding child elements to the collection of the TableCellSection CustomList<MVCViewElement> 
				_frmMainFormFdsViewElementsPackageAreaTblViewElementsPackageAreaTrLinks3TdDateTimeBox.ChildElements.Add(_frmMainFormFdsViewElementsPackageAreaTblViewElementsPackageAreaTrLinks3TdDateTimeBoxLnkDateTimeBox);
			}
		}
		
		/// <summary>
		/// Initializes _frmMainFormFdsViewElementsPackageAreaTblViewElementsPackageAreaTrLinks3TdDateTimeBoxLnkDateTimeBoxElement.
		/// </summary>
		public virtual void InitializeMainFormViewElementsPackageAreaViewElementsPackageAreaLinks3DateTimeBoxDateTimeBoxElement()
		{
			// Last of the four link builders, with the same shape as the others.
			if (_frmMainFormFdsViewElementsPackageAreaTblViewElementsPackageAreaTrLinks3TdDateTimeBoxLnkDateTimeBox == null)
			{
				//Here we have initialize each elements placeholder properties, since it's simpler to fill them before
				//we have created the form.
				StringValueWrapper lnkDateTimeBoxWrapper = new StringValueWrapper("DateTimeBox Tests"); 
				_frmMainFormFdsViewElementsPackageAreaTblViewElementsPackageAreaTrLinks3TdDateTimeBoxLnkDateTimeBox = new MVCViewLink("AlraBex.ViewElements.HomePage.frmMainForm_fdsViewElementsPackageArea_tblViewElementsPackageArea_trLinks3_tdDateTimeBox_lnkDateTimeBox")
				{
					Controller = this,
					Id = "frmMainForm_fdsViewElementsPackageArea_tblViewElementsPackageArea_trLinks3_tdDateTimeBox_lnkDateTimeBox",
					ParentElement = _frmMainFormFdsViewElementsPackageAreaTblViewElementsPackageAreaTrLinks3TdDateTimeBox,
					HelpText = lnkDateTimeBoxWrapper,
					Title = lnkDateTimeBoxWrapper,
					Text = lnkDateTimeBoxWrapper,
					OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)
				};
				// Same format-argument serialization as the other links.
				if(_frmMainFormFdsViewElementsPackageAreaTblViewElementsPackageAreaTrLinks3TdDateTimeBoxLnkDateTimeBox.Text is StringFormatValueWrapper)
				{
					var sentenceValuesList = new System.Collections.Generic.List<object>();
					StringFormatValueWrapper textValue = _frmMainFormFdsViewElementsPackageAreaTblViewElementsPackageAreaTrLinks3TdDateTimeBoxLnkDateTimeBox.Text as StringFormatValueWrapper;
					foreach(IValueWrapper<string> formatValue in textValue.Values)
					{
						sentenceValuesList.Add(new
						{
							SentenceCode = string.Empty,
							Value = formatValue.HasValue ? formatValue.Value : string.Empty
						});
					}
					_frmMainFormFdsViewElementsPackageAreaTblViewElementsPackageAreaTrLinks3TdDateTimeBoxLnkDateTimeBox.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValuesList);
				}
				// Redirects to the DateTimeBoxTests controller's Index action in this area.
				_frmMainFormFdsViewElementsPackageAreaTblViewElementsPackageAreaTrLinks3TdDateTimeBoxLnkDateTimeBox.OnClick.Add(
					new MVCViewElementRedirectToActionTrigger
					{
						Controller = this,
						AreaName = AREA_NAME,
						ControllerName = "DateTimeBoxTests",
						ActionName = "Index",
						ReleaseName = "AlraBex"
					
					});
				// Key mirrors the trigger's controller and action names.
				GetServiceActionConfiguration(new string[]{"DateTimeBoxTests.Index"}, 
				_frmMainFormFdsViewElementsPackageAreaTblViewElementsPackageAreaTrLinks3TdDateTimeBoxLnkDateTimeBox);
			}
		}
		
		/// <summary>
		/// Initializes the form elements.
		/// </summary>
		public override void InitializeElements()
		{
			// Base elements are built first, then this page's form, and the
			// OnAfterInitializeElements hook runs last, so the hook sees the complete tree and can
			// alter it.
			base.InitializeElements();
			InitializeMainFormElement();
			
			OnAfterInitializeElements();
		}
		
		protected virtual Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, MVCViewElement element)
		{
			Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> ret = null;
			var currentPerspective = Model.CurrentPerspective;
			return ret;
		}
		
		protected virtual Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key)
		{
			Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> ret = null;
			var currentPerspective = Model.CurrentPerspective;
			return ret;
		}
		
		protected virtual Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key)
		{
			Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> ret = null;
			var currentPerspective = Model.CurrentPerspective;
			return ret;
		}
		#endregion Initialize Method
		
		#region Clean Elements Method
		protected virtual void CleanElements()
		{
			// Nulls each of the fourteen element fields, so the next InitializeElements builds a
			// fresh tree instead of reusing the old one. ViewData and the breadcrumb list are left
			// as they are.
			_frmMainForm = null;
			_frmMainFormFdsViewElementsPackageArea = null;
			_frmMainFormFdsViewElementsPackageAreaTblViewElementsPackageArea = null;
			_frmMainFormFdsViewElementsPackageAreaTblViewElementsPackageAreaTrLinks1 = null;
			_frmMainFormFdsViewElementsPackageAreaTblViewElementsPackageAreaTrLinks1TdDecimalNumbers = null;
			_frmMainFormFdsViewElementsPackageAreaTblViewElementsPackageAreaTrLinks1TdDecimalNumbersLnkDecimalNumbers = null;
			_frmMainFormFdsViewElementsPackageAreaTblViewElementsPackageAreaTrLinks1TdCurrencyNumbers = null;
			_frmMainFormFdsViewElementsPackageAreaTblViewElementsPackageAreaTrLinks1TdCurrencyNumbersLnkCurrencyNumbers = null;
			_frmMainFormFdsViewElementsPackageAreaTblViewElementsPackageAreaTrLinks2 = null;
			_frmMainFormFdsViewElementsPackageAreaTblViewElementsPackageAreaTrLinks2TdNumericBox = null;
			_frmMainFormFdsViewElementsPackageAreaTblViewElementsPackageAreaTrLinks2TdNumericBoxLnkNumericBox = null;
			_frmMainFormFdsViewElementsPackageAreaTblViewElementsPackageAreaTrLinks3 = null;
			_frmMainFormFdsViewElementsPackageAreaTblViewElementsPackageAreaTrLinks3TdDateTimeBox = null;
			_frmMainFormFdsViewElementsPackageAreaTblViewElementsPackageAreaTrLinks3TdDateTimeBoxLnkDateTimeBox = null;
		}
		#endregion Clean Elements Method
		#region Default Values Methods
		
		
		/// <summary>
		/// Sets no values, so the model keeps whatever its constructor gave it.
		/// </summary>
		protected override void SetModelDefaultValues()
		{
		}
		
		#endregion #region Default Values Methods
		
		
		#region Model Methods
		
		
		/// <summary>
		/// Adds no attributes. Index still calls it right after building the model when storage is
		/// on.
		/// </summary>
		protected override void InitializeModelAttributes()
		{
		}
		
		/// <summary>
		/// Fill the model with the form information in the ViewElements Form
		/// </summary>
		public virtual void FillModelWithMainFormFormData(FormCollection frmData)
		{
		}
		
		private void MainFormUpdateReferenceDataVersionNorm()
		{
		}
		
		private void MainFormExtensibleAttributesUpdate()
		{
		}
		
		protected override HomePageModel CreateModel()
		{
			// Unlike the construction inside Index, this passes the nullable perspective through
			// unchanged.
			return new HomePageModel(HomePageInitActionEnum.Index, _currentPerspective);
		}
		
		#endregion Model Methods
		/// <summary>
		/// The attribute binds to Index below despite the region directive and documentation
		/// comment in between, so Index answers GET requests only.
		/// </summary>
		[HttpGet]
		
		
		#region Action Methods
		
		
		
		/// <summary>
		/// Executes the "Index"
		/// </summary>
		public ActionResult Index()
		{
			// With model storage on, every Index request builds a fresh model, wrapped in the
			// before/after instantiation hooks and then given attributes and defaults, in that
			// order.
			if (ModelStorageEnabled)
			{
				BeforeModelInstanciation();
				Model = new HomePageModel(HomePageInitActionEnum.Index, _currentPerspective ?? default(HomePagePerspectiveEnum));
				AfterModelInstanciation();
				InitializeModelAttributes();
				SetModelDefaultValues();
			}
			// Stays the result for Ajax requests whenever the credit or before-action check fails,
			// because only non-Ajax requests render the view in those branches.
			ActionResult result = new EmptyResult();
			// The check uses the key "HomePage.Index", while the charge below uses ScreenCode +
			// ".HomePage.Index", which traces to "AlraBex.ViewElements.HomePage.HomePage.Index".
			if (HasCreditsToPerformAction("HomePage.Index"))
			{
				// If the before meta action refuses, IndexInternal is skipped entirely and neither
				// the after meta action nor the credit charge runs.
				if (ExecuteBeforeActionMetaAction("Index"))
				{
					result = IndexInternal();
					ExecuteAfterActionMetaAction("Index");
					// Credits are charged only after the action has run and reports success, so a
					// failed run costs nothing.
					if (this.IsActionSuccesful())
					{
						CreditManagementHelper.CreditViewAction(this, ScreenCode + ".HomePage.Index", CONTROLLER_NAME, "AlraBex");
					}
				}
				else
				{
					// On refusal a normal request still gets the view. The elements are built here
					// because IndexInternal never ran.
					AddExecuteBeforeActionFailedMessage("Index");
					if (!Request.IsAjaxRequest())
					{
						InitializeElements();
						result = View(ViewName, Model);
					}
				}
			}
			else
			{
				// Same fallback as a refused meta action: record a message and render the plain
				// view for non-Ajax requests.
				AddCreditsInsufficientMessage();
				if (!Request.IsAjaxRequest())
				{
					InitializeElements();
					result = View(ViewName, Model);
				}
			}
			return result;
		}
		
		protected virtual ActionResult IndexInternal()
		{
			//Model initialization
			InitModel();
			// InitModel may start a redirect; in that case no element or view work is done and an
			// empty result is returned.
			if (IsRequestBeingRedirected)
				return new EmptyResult();
			// AvoidInitializingElements skips both the element tree and the view actions. The view
			// then gets the model without this call placing the form in ViewData.
			if (!AvoidInitializingElements)
			{
				InitializeElements();
				InitializeViewActions();
			}
			return View(ViewName, Model);
		}
		
		#endregion Action Methods
		
		#region Hyperlink methods
		
		protected virtual string GetIndexHyperLink()
		{
			var sb = new System.Text.StringBuilder();
			sb.Append("ViewElements/HomePage/Index");
			// AppendFormat renders the perspective through ToString, so a None perspective gives
			// "ViewElements/HomePage/Index?Perspective=None", a path with no leading slash. It
			// reads Model directly; GetHyperLink calls it only after checking Model for null.
			sb.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);
			return sb.ToString();
		}
		
		protected override string GetHyperLink()
		{
			string result = null;
			if (Model != null)
			{
				// Index is the only init action with a link; any other value leaves the result
				// null.
				switch(Model.InitAction)
				{
					case HomePageInitActionEnum.Index:
						result = GetIndexHyperLink();
						break;
				}
			}
			return result;
		}
		
		#endregion Hyperlink methods

		#region Page Id Method
		protected override string GetPageId()
		{
			string result = null;
			if(Model != null)
			{
				// A page id exists only for the None perspective or when no model exists yet; a
				// model with any other perspective yields null.
				if(Model.CurrentPerspective == HomePagePerspectiveEnum.None)
					result = "20000831";
			}
			else
				result = "20000831";
			return result;
		}
		#endregion
		
		#region PackageId Method
		protected override string GetPackageId()
		{
			string result = null;
			// Unlike GetPageId, a missing model gives null here. Only an existing model in the
			// None perspective gets the package id.
			if(Model != null && Model.CurrentPerspective == HomePagePerspectiveEnum.None)
				result = "view.elements.20000831";
			return result;
		}
		#endregion
		
		#region Services Methods
		
		protected override void InitModelInternal()
		{
			// When AvoidCallingInitTransaction is set, no service call, FillModel or page-name
			// assignment happens.
			if (!AvoidCallingInitTransaction)
			{
				InitHomePageModelResponseMessage resp = null;
				// The client is disposed at the end of the using block, so the request is filled
				// and sent inside it. FillModel then works from the response alone.
				using(var viewElements = new ViewElementsServiceClient())
				{
					//We have to save each property in the properties that we want send to the service for his initialization, since the service proxy will be created in
					//this method and will be closed after the execution of the method services ends.
					var req = new InitHomePageModelRequestMessage(CurrentUserContext);
					FillInitModelRequestMessage(req);
					resp = viewElements.InitHomePageModel(req);
				}
				FillModel(resp);
				// The page name is looked up from this screen's label sentence with "HomePage" as
				// the second argument. It is set after FillModel, so a fill that also sets
				// CurrentPageName is overwritten.
				Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(this.ScreenCode, "HomePage"));
			}
		}
		
		/// <summary>
		/// Fills the model with the data return by the InitHomePageModel service.
		/// </summary>
		/// <param name="resp">The response message returned by InitHomePageModel service.</param>
		protected virtual void FillModel(InitHomePageModelResponseMessage resp)
		{
			// The base version only raises OnAfterFillModel. An override that reads resp and then
			// calls base keeps that hook last.
			OnAfterFillModel();
		}
		
		/// <summary>
		/// Fills the InitHomePageModelRequestMessage message with the initialization values of the properties of the screen.
		/// </summary>
		/// <param name="req">The request message that we are going to send to the server to initialize the model.</param>
		protected virtual void FillInitModelRequestMessage(InitHomePageModelRequestMessage req)
		{
		}
		#endregion Services Methods
		#endregion Methods
	}
}
