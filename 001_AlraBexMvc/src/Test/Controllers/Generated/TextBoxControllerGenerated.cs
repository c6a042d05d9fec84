/*
 * Serves one MVC screen whose main form holds a fieldset containing a text box and a span, both
 * bound to the model's ModelBindedTextBox node. Index builds the model when model storage is
 * enabled, checks credits and a before-action meta action, then loads the model through a service
 * call and builds the element tree. PostBack updates value nodes from the posted form and renders
 * the view again. Each element initializer fills its field only when the field is null, so
 * CleanElements has to reset the fields before a rebuild can pick up a changed model. Both actions
 * charge credits only after a successful run.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Web;
using System.Web.Mvc;

using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;


using AlraBex.Mvc.Test.Models;

namespace AlraBex.Mvc.Test.Controllers.Generated
{
	public abstract class TextBoxControllerGenerated : AlraBexControllerBase<AlraBex.Mvc.Test.Models.TextBoxModel>
	{
		#region Constants 
		
		private const string AREA_NAME = "Test";
		private const string CONTROLLER_NAME = "TextBox";
		private const string VIEW_NAME = "TextBox";
		
		#endregion

		#region Fields

		/// <summary>
		/// Never assigned in this class, so Index falls back to the Read perspective and
		/// CreateModel passes null.
		/// </summary>
		private TextBoxPerspectiveEnum? _currentPerspective = null;

		protected MVCViewForm _frmMainForm;

		protected MVCViewFieldSet _frmMainFormFdsModelBindedTextBox;
		protected MVCViewTextBox _txtModelBindedTextBox;
		protected MVCViewSpan _frmMainFormFdsModelBindedTextBoxSpnModelBindedTextBoxValue;
		
		#endregion
		
		#region Properties

		
		/// <summary>
		/// Used to limit the releases that can be access in breadcrumb list
		/// </summary>
		List<string> availableScreenCodes;

		#endregion
		
		#region Implement Abstracts
		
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
				return "AlraBex.Test.TextBox";
			}
		}
		
		/// <summary>
		/// Creates the empty list on first call and returns that same instance afterwards, so
		/// anything a caller adds stays visible to later calls.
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
		
		#region Initialize Elements

		#region Main Form

		/// <summary>
		/// Builds the form tree once per instance and publishes it to the view through ViewData
		/// under "frmMainForm".
		/// </summary>
		public virtual void InitializeMainFormElement()
		{
			if (this._frmMainForm == null)
			{	
		
				this._frmMainForm = new MVCViewForm(Id: null )
				{
					Controller = this,
					Id = "frmMainForm"
				};
				this._frmMainForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();

				// The fieldset's children point their ParentElement at the fieldset field, and the
				// fieldset points at _frmMainForm, so _frmMainForm must already be assigned before
				// this call.
				InitializeMainFormModelBindedTextBoxElement();
				this._frmMainForm.ChildElements.Add(this._frmMainFormFdsModelBindedTextBox);
			
				ViewData["frmMainForm"] = _frmMainForm;
			}
		}
			/// <summary>
			/// HelpText, Title and Legend all share one wrapper holding "ModelBindedTextBox".
			/// </summary>
			public virtual void InitializeMainFormModelBindedTextBoxElement()
		{
			if (this._frmMainFormFdsModelBindedTextBox == null)
			{
				StringValueWrapper _locGetNotSet_TxtModelBindedTextBox = new StringValueWrapper("ModelBindedTextBox");	
				this._frmMainFormFdsModelBindedTextBox = new MVCViewFieldSet(Id: "AlraBex.Test.TextBox.frmMainForm_fdsModelBindedTextBox" )
				{
					Controller = this,
					Id = "frmMainForm_fdsModelBindedTextBox",
					ParentElement = _frmMainForm,
		
					
					HelpText = _locGetNotSet_TxtModelBindedTextBox,
					Title = _locGetNotSet_TxtModelBindedTextBox,
					Legend = _locGetNotSet_TxtModelBindedTextBox,
					SentenceCode = "AlraBex.Test.TextBox.frmMainForm_fdsModelBindedTextBox.ScreenElementHelpText"
				};
				this._frmMainFormFdsModelBindedTextBox.ChildElements = new MVCViewElementCollection<MVCViewElement>();

				// The text box and span are created only after the fieldset field is set, because
				// both read it for their ParentElement.
				InitializeModelBindedTextBoxElement();
				this._frmMainFormFdsModelBindedTextBox.ChildElements.Add(this._txtModelBindedTextBox);
				InitializeMainFormModelBindedTextBoxModelBindedTextBoxValueElement();
				this._frmMainFormFdsModelBindedTextBox.ChildElements.Add(this._frmMainFormFdsModelBindedTextBoxSpnModelBindedTextBoxValue);
			}
			}
			/// <summary>
			/// ValueNode is a lambda that reads Model each time it is invoked, while Value captures
			/// whatever node Model holds at build time.
			/// </summary>
			public virtual void InitializeModelBindedTextBoxElement()
		{
			
			if (this._txtModelBindedTextBox == null)
			{
				StringValueWrapper _locGetNotSet_TxtModelBindedTextBox = new StringValueWrapper("");	
				this._txtModelBindedTextBox = new MVCViewTextBox(Id: "AlraBex.Test.TextBox.txtModelBindedTextBox" )
				{
					Controller = this,
					Id = "txtModelBindedTextBox",
					Name = "txtModelBindedTextBox",
		
					ValueNode = () => this.Model.ModelBindedTextBox,
					ParentElement = _frmMainFormFdsModelBindedTextBox,
					
					HelpText = _locGetNotSet_TxtModelBindedTextBox,
					Title = _locGetNotSet_TxtModelBindedTextBox,
					Value = this.Model.ModelBindedTextBox
				};
				// A node identifier is attached only to a non-null, enabled node. The span
				// initializer runs later and sets NodeId on the same node, so the node ends up
				// carrying the span's identifier.
				if (!object.ReferenceEquals(this.Model.ModelBindedTextBox, null) && this.Model.ModelBindedTextBox.IsEnabled)
				{
					MVCViewElementNodeIdentifier nodeId = new MVCViewElementNodeIdentifier(this.Model.ModelBindedTextBox);
					nodeId.Name = "txtModelBindedTextBox";
					this.Model.ModelBindedTextBox.NodeId = nodeId;
				}				
				
			}
		}
			public virtual void InitializeMainFormModelBindedTextBoxModelBindedTextBoxValueElement()
		{
			if (this._frmMainFormFdsModelBindedTextBoxSpnModelBindedTextBoxValue == null)
			{
				this._frmMainFormFdsModelBindedTextBoxSpnModelBindedTextBoxValue = new MVCViewSpan(Id: null )
				{
					Controller = this,  		
					Id = "frmMainForm_fdsModelBindedTextBox_spnModelBindedTextBoxValue",
					ValueNode = () => this.Model.ModelBindedTextBox,
					ParentElement = _frmMainFormFdsModelBindedTextBox
				};

				// Text is the node itself when it has a value, otherwise null, and a null Text
				// skips the sentence-value block below.
				_frmMainFormFdsModelBindedTextBoxSpnModelBindedTextBoxValue.Text = this.Model.ModelBindedTextBox.HasValue ? Model.ModelBindedTextBox : null;

				// Each format argument becomes an entry with an empty Context. For example,
				// arguments "a" and one without a value produce
				// [{Context:"",SentenceValue:"a"},{Context:"",SentenceValue:""}] in
				// data-sentencevalues.
				if (_frmMainFormFdsModelBindedTextBoxSpnModelBindedTextBoxValue.Text is StringFormatValueWrapper)
				{
					List<Object> lstSentenceValues = new List<Object>();
					StringFormatValueWrapper frmValue = _frmMainFormFdsModelBindedTextBoxSpnModelBindedTextBoxValue.Text as StringFormatValueWrapper;
					foreach (IValueWrapper<string> sentenceValue in frmValue.Values)
					{
						lstSentenceValues.Add(new
						{
							Context = string.Empty,
							SentenceValue = sentenceValue.HasValue ? sentenceValue.Value : string.Empty
						});
					}

					_frmMainFormFdsModelBindedTextBoxSpnModelBindedTextBoxValue.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(lstSentenceValues);
				}
				if (!object.ReferenceEquals(this.Model.ModelBindedTextBox, null) && this.Model.ModelBindedTextBox.IsEnabled)
				{
					MVCViewElementNodeIdentifier nodeId = new MVCViewElementNodeIdentifier(this.Model.ModelBindedTextBox);
					nodeId.Name = "frmMainForm_fdsModelBindedTextBox_spnModelBindedTextBoxValue";
					this.Model.ModelBindedTextBox.NodeId = nodeId;
				}
			}
			}	
		
		#endregion

		/// <summary>
		/// Base elements are built first and the form second, so OnAfterInitializeElements sees the
		/// complete tree.
		/// </summary>
		public override void InitializeElements()
		{
			base.InitializeElements();
			
			InitializeMainFormElement();

			OnAfterInitializeElements();
		}

		#region Initialize Placeholders, Labels, Tooltips, Error messages

		/// <summary>
		/// Reads the current perspective but returns null for every key and element; overriders can
		/// supply per-perspective placeholder values.
		/// </summary>
		protected virtual IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, MVCViewElement element)
		{
			IValueWrapper<string> perspectiveValue = null;
		
			TextBoxPerspectiveEnum currentPerspective = Model.CurrentPerspective;

			return perspectiveValue;
			
		}

		
		protected virtual IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key)
		{
			IValueWrapper<string> perspectiveValue = null;

			TextBoxPerspectiveEnum currentPerspective = Model.CurrentPerspective;

			return perspectiveValue;
			
		}

		protected virtual IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key)
		{
			IValueWrapper<string> perspectiveValue = null;
						
			TextBoxPerspectiveEnum currentPerspective = Model.CurrentPerspective;

			return perspectiveValue;
			
		}
	
		#endregion
		
		#region Clean Elements

		/// <summary>
		/// Setting every field to null makes the next InitializeElements create fresh elements
		/// instead of keeping the ones bound to the previous model.
		/// </summary>
		protected virtual void CleanElements()
		{
			 _frmMainForm = null;
			 _frmMainFormFdsModelBindedTextBox = null;
			 _txtModelBindedTextBox = null;
			 _frmMainFormFdsModelBindedTextBoxSpnModelBindedTextBoxValue = null;
			
		}
		
		#endregion
		#endregion
		#region Set Model Default Values
		
		protected override void SetModelDefaultValues()
		{
			

		}

		#endregion
		#region Initialize Model Attributes

		protected override void InitializeModelAttributes()
		{
			

		}
		#endregion
		#region PostBack

		/// <summary>
		/// When model storage is off and no model exists yet, a model is created here so
		/// UpdateValueNodes has nodes to write the posted values into.
		/// </summary>
		public ActionResult PostBack(FormCollection frmData)
        {
			if (!ModelStorageEnabled && Model == null)
				InitializeModel();

			// Store the values in the elements
			UpdateValueNodes(frmData);
			
			MainFormUpdateReferenceDataVersionNorm();
			
			
            // Stays an EmptyResult for Ajax requests when the credit check or the before-action
            // check fails; only non-Ajax requests get the view rendered with the message.
            ActionResult result = new EmptyResult();
			// Each credit check and each credit charge uses its own key; the charge key is
			// prefixed with ScreenCode, giving "AlraBex.Test.TextBox.TextBox.PostBack".
			if (HasCreditsToPerformAction("TextBox.PostBack"))
			{
				if (ExecuteBeforeActionMetaAction("PostBack"))
				{
					result = PostBackInternal(frmData);
					// The after-action meta action runs whether or not PostBackInternal succeeded;
					// only the credit charge depends on IsActionSuccesful.
					ExecuteAfterActionMetaAction("PostBack");

					if (IsActionSuccesful())
					{
						Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".TextBox.PostBack", "TextBox", "AlraBex");
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("PostBack");
					if (!Request.IsAjaxRequest())
					{
						InitializeElements();
                        result = View(ViewName, Model);
					}
				}
			}
			else
			{
				AddCreditsInsufficientMessage();
				if (!Request.IsAjaxRequest())
				{
					InitializeElements();
					result = View(ViewName, Model);
				}
			}
            return result;
        
		}

		/// <summary>
		/// Because the initializers skip fields that are already set, calling InitializeElements
		/// again on the same instance leaves an existing tree unchanged.
		/// </summary>
		protected virtual ActionResult PostBackInternal(FormCollection frmData)
		{
			InitializeElements();
            return View(ViewName, Model);
		}

		public virtual void FillModelWithMainFormFormData(FormCollection frmData)
		{
		
		}

		
		private void MainFormUpdateReferenceDataVersionNorm()
		{
			
		}

		private void MainFormExtensibleAttributesUpdate()
		{
			
		}


		#endregion

		/// <summary>
		/// Passes _currentPerspective as it is, possibly null, whereas Index substitutes Read.
		/// </summary>
		protected override TextBoxModel CreateModel()
		{
			return new TextBoxModel(TextBoxInitActionEnum.Index, _currentPerspective);
		}

		#region Index
        /// <summary>
        /// With model storage enabled, the model is built here between the Before and After
        /// instantiation hooks, and attributes are initialized before default values are applied.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Index()
        {
			if (ModelStorageEnabled)
			{
				BeforeModelInstanciation();
				Model = new TextBoxModel(TextBoxInitActionEnum.Index, _currentPerspective.HasValue ? (TextBoxPerspectiveEnum)_currentPerspective.Value : TextBoxPerspectiveEnum.Read);
				AfterModelInstanciation();
				
				InitializeModelAttributes();
				SetModelDefaultValues();
			}
			
            ActionResult result = new EmptyResult();
			if (HasCreditsToPerformAction("TextBox.Index"))
			{
				if (ExecuteBeforeActionMetaAction("Index"))
				{
					result = IndexInternal();
					ExecuteAfterActionMetaAction("Index");

					if (IsActionSuccesful())
					{
						Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".TextBox.Index", "TextBox", "AlraBex");
					}
				}
				else
				{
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
            // The model is loaded before elements are built, because the element initializers read
            // Model.ModelBindedTextBox.
            InitModel();
            
            // A redirect started during InitModel ends the action with no view and no elements
            // built.
            if (IsRequestBeingRedirected)
                return new EmptyResult();
            
            // AvoidInitializingElements skips building elements and view actions, but the view is
            // still returned.
            if (!this.AvoidInitializingElements)
            {
                InitializeElements();

				InitializeViewActions();
            }
			return View(ViewName, Model);
			
        }

		protected virtual string GetIndexHyperLink()
		{
			StringBuilder sb = new StringBuilder();
			sb.Append("Test/TextBox/Index");
			
			// With the Read perspective this yields "Test/TextBox/Index?Perspective=Read".
			sb.AppendFormat("?{0}={1}", "Perspective", this.Model.CurrentPerspective);
			
			return sb.ToString();
		}

		#endregion

		#region Static Perspective methods

		/// <summary>
		/// Returns a link only for a model initialized through Index; a null model or any other
		/// init action gives null.
		/// </summary>
		protected override string GetHyperLink()
		{
			string url = null;

			if (Model != null && Model.InitAction == Models.TextBoxInitActionEnum.Index )
			{
				url = GetIndexHyperLink();
			}

			return url;
		}

		/// <summary>
		/// With no model the page id is always returned; with a model only the Read perspective
		/// gets one, so other perspectives yield null.
		/// </summary>
		protected override string GetPageId()
		{
			string pageId = null;

			if (Model != null)
			{
				if (Model.CurrentPerspective == Models.TextBoxPerspectiveEnum.Read)
				{
					pageId = "20000099";
				}
			}
			else
			{
				pageId = "20000099";
			}

			return pageId;
		}

		/// <summary>
		/// Unlike GetPageId, a null model yields null here.
		/// </summary>
		protected override string GetPackageId()
		{
			string packageId = null;

			if (Model != null)
			{
				if (Model.CurrentPerspective == Models.TextBoxPerspectiveEnum.Read)
				{
					packageId = "test.20000099";
				}
			}

			return packageId;
		}

		#endregion

		#region InitModel

		/// <summary>
		/// The whole service round trip is skipped when AvoidCallingInitTransaction is set. The
		/// client is disposed at the end of the using block, and the response is used only after
		/// that.
		/// </summary>
		protected override void InitModelInternal() 
		{
			if (!AvoidCallingInitTransaction)
			{
				AlraBex.Services.Contracts.Test.InitTextBoxModelResponseMessage resp = null;

				using (AlraBex.Services.Contracts.Test.TestServiceClient client = new AlraBex.Services.Contracts.Test.TestServiceClient())
				{
					var req = new AlraBex.Services.Contracts.Test.InitTextBoxModelRequestMessage(this.CurrentUserContext);

					FillInitModelRequestMessage(req);

					resp = client.InitTextBoxModel(req);
				}

				FillModel(resp);

				// The page name is the screen label sentence looked up for this ScreenCode with
				// the key "TextBox".
				Model.CurrentPageName = new StringValueWrapper(
					GetScreenLabelSentenceValue(this.ScreenCode, "TextBox"));	
			}
		}

		/// <summary>
		/// The node is updated only when the response carries a value, and OriginalValue is set
		/// equal to Value so the node holds no pending change right after loading. OnAfterFillModel
		/// runs in both cases.
		/// </summary>
		protected virtual void FillModel(AlraBex.Services.Contracts.Test.InitTextBoxModelResponseMessage resp)
		{
			if (resp.ModelBindedTextBox != null)
			{
				Model.ModelBindedTextBox.Value = resp.ModelBindedTextBox;
				Model.ModelBindedTextBox.OriginalValue = Model.ModelBindedTextBox.Value;
			}			
			
			

			OnAfterFillModel();
			
		}
		
		/// <summary>
		/// Called just before the service call so overriders can add request fields; it adds
		/// nothing here.
		/// </summary>
		protected virtual void FillInitModelRequestMessage(AlraBex.Services.Contracts.Test.InitTextBoxModelRequestMessage req)
		{
			
			
		}
		#endregion
	}

}
