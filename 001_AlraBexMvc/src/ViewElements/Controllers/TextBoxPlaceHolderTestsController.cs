namespace AlraBex.Mvc.ViewElements.Controllers
{
    using System.Linq;
    using System.Web;
    using System.Web.Mvc;
    using System.Web.UI;
    using Fenlalio.CommonLibrary;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Messages;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Generated;
    using AlraBex.Mvc.ViewElements.Models;

    /// <summary>
    /// Class TextBoxPlaceHolderTestsController.
    /// Implements the <see cref="TextBoxPlaceHolderTestsControllerGenerated" />
    /// </summary>
    /// <seealso cref="TextBoxPlaceHolderTestsControllerGenerated" />
    public class TextBoxPlaceHolderTestsController : TextBoxPlaceHolderTestsControllerGenerated
    {
        /// <summary>
        /// Initializes the binded numeric box element.
        /// </summary>
        public override void InitializeBindedNumericBoxElement()
        {
            base.InitializeBindedNumericBoxElement();

            // The base initializer runs first so the placeholder set here is not replaced by the
            // generated setup.
            _nbxBindedNumericBox.PlaceHolder = new StringValueNode("123456789");
        }

        /// <summary>
        /// Initializes the binded text area element.
        /// </summary>
        public override void InitializeBindedTextAreaElement()
        {
            base.InitializeBindedTextAreaElement();

            _txaBindedTextArea.PlaceHolder = new StringValueNode("Binded TextArea");
        }

        /// <summary>
        /// Initializes the binded text box element.
        /// </summary>
        public override void InitializeBindedTextBoxElement()
        {
            base.InitializeBindedTextBoxElement();

            _txtBindedTextBox.PlaceHolder = new StringValueNode("Binded TextBox");
        }

        /// <summary>
        /// Initializes the binded password text box element.
        /// </summary>
        public override void InitializeBindedPasswordTextBoxElement()
        {
            base.InitializeBindedPasswordTextBoxElement();

            _pwdBindedPasswordTextBox.PlaceHolder = new StringValueNode("Binded Password");
        }

        /// <summary>
        /// Initializes the view model numeric box element.
        /// </summary>
        public override void InitializeViewModelNumericBoxElement()
        {
            base.InitializeViewModelNumericBoxElement();

            // The element takes the model's value node, so whatever the model holds at the time of
            // this call is what the element shows; the save action relies on this by updating the
            // model before calling here.
            _nbxViewModelNumericBox.Value = Model.ViewModelNumericBoxValue;
            _nbxViewModelNumericBox.PlaceHolder = new StringValueNode("123456789");
        }

        /// <summary>
        /// Initializes the view model text area element.
        /// </summary>
        public override void InitializeViewModelTextAreaElement()
        {
            base.InitializeViewModelTextAreaElement();

            _txaViewModelTextArea.Value = Model.ViewModelTextAreaValue;
            _txaViewModelTextArea.PlaceHolder = new StringValueNode("View Model TextArea");
        }

        /// <summary>
        /// Initializes the view model text box element.
        /// </summary>
        public override void InitializeViewModelTextBoxElement()
        {
            base.InitializeViewModelTextBoxElement();

            _txtViewModelTextBox.Value = Model.ViewModelTextBoxValue;
            _txtViewModelTextBox.PlaceHolder = new StringValueNode("View Model TextBox");
        }

        /// <summary>
        /// Initializes the view model password text box element.
        /// </summary>
        public override void InitializeViewModelPasswordTextBoxElement()
        {
            base.InitializeViewModelPasswordTextBoxElement();

            _pwdViewModelPasswordTextBox.Value = Model.ViewModelPasswordValue;
            _pwdViewModelPasswordTextBox.PlaceHolder = new StringValueNode("View Model Password");
        }

        /// <summary>
        /// Initializes the binded read only numeric box element.
        /// </summary>
        public override void InitializeBindedReadOnlyNumericBoxElement()
        {
            base.InitializeBindedReadOnlyNumericBoxElement();

            // The read-only flag is set after the base initializer so it holds even if the
            // generated setup assigns its own value.
            _nbxBindedReadOnlyNumericBox.IsReadOnly = true;
            _nbxBindedReadOnlyNumericBox.PlaceHolder = new StringValueNode("987654321");
        }

        /// <summary>
        /// Initializes the binded read only password text box element.
        /// </summary>
        public override void InitializeBindedReadOnlyPasswordTextBoxElement()
        {
            base.InitializeBindedReadOnlyPasswordTextBoxElement();

            _pwdBindedReadOnlyPasswordTextBox.IsReadOnly = true;
            // For the read-only inputs the placeholder text reads like a value, since the user
            // cannot type over it.
            _pwdBindedReadOnlyPasswordTextBox.PlaceHolder = new StringValueNode("ReadOnly Password TextBox Value");
        }

        /// <summary>
        /// Initializes the binded read only text area element.
        /// </summary>
        public override void InitializeBindedReadOnlyTextAreaElement()
        {
            base.InitializeBindedReadOnlyTextAreaElement();

            _txaBindedReadOnlyTextArea.IsReadOnly = true;
            _txaBindedReadOnlyTextArea.PlaceHolder = new StringValueNode("ReadOnly TextArea Value");
        }

        /// <summary>
        /// Initializes the binded read only text box element.
        /// </summary>
        public override void InitializeBindedReadOnlyTextBoxElement()
        {
            base.InitializeBindedReadOnlyTextBoxElement();

            _txtBindedReadOnlyTextBox.IsReadOnly = true;
            _txtBindedReadOnlyTextBox.PlaceHolder = new StringValueNode("ReadOnly TextBox Value");
        }

        /// <summary>
        /// Save the ViewModelInternal.
        /// </summary>
        /// <returns>ActionResult.</returns>
        protected override ActionResult SavePlaceHolderTestViewModelInternal()
        {
            // An empty or missing JSON payload skips the update, the message and the re-render;
            // the action still returns an empty result.
            if (!string.IsNullOrEmpty(SavePlaceHolderTestViewModelJSONString))
            {
                CustomList<PlaceHolderTestViewModelViewModel> viewModel = GetViewModels<PlaceHolderTestViewModelViewModel>(SavePlaceHolderTestViewModelJSONString);
                // A null or empty list leaves the model untouched and produces no output. When the
                // payload holds several view models, only the first is applied and the rest are
                // ignored.
                if (viewModel != null && viewModel.Count > 0)
                {
                    PlaceHolderTestViewModelViewModel vm = viewModel.First();

                    // The values are written into the model nodes before the elements are
                    // re-initialized, because each view-model initializer copies its value from
                    // the model; reversing the order would render the previous values.
                    Model.ViewModelTextBoxValue.Value = vm.TextBox;
                    Model.ViewModelNumericBoxValue.Value = vm.NumericBox;
                    Model.ViewModelTextAreaValue.Value = vm.TextArea;
                    Model.ViewModelPasswordValue.Value = vm.PasswordTextBox;

                    Messages.Add(new MVCViewMessage { Text = "View Model saved with sucess!", MessageType = MessageType.Information });

                    // Re-running the initializers also restores the placeholder hints set in the
                    // overrides, so the re-rendered inputs keep them.
                    InitializeViewModelTextBoxElement();
                    InitializeViewModelTextAreaElement();
                    InitializeViewModelNumericBoxElement();
                    InitializeViewModelPasswordTextBoxElement();

                    // The elements are written straight to the response writer, so the empty
                    // result below still carries this markup. The render order decides the order
                    // of the markup in the output.
                    using (HtmlTextWriter writer = CreateHtmlTextWriter())
                    {
                        _txaViewModelTextArea.Render(writer);
                        _nbxViewModelNumericBox.Render(writer);
                        _txtViewModelTextBox.Render(writer);
                        _pwdViewModelPasswordTextBox.Render(writer);
                    }
                }
            }

            return new EmptyResult();
        }


        /// <summary>
        /// Save the Binded Tests tab.
        /// </summary>
        /// <param name="frmData">The FormCollection.</param>
        /// <returns>ActionResult.</returns>
        protected override ActionResult SaveInternal(FormCollection frmData)
        {
            // The base save runs first so the bound values are stored before the elements are
            // rebuilt from them.
            base.SaveInternal(frmData);

            Messages.Add(new MVCViewMessage { Text = "Form saved with sucess!", MessageType = MessageType.Information });

            // Each initializer calls its base version and then applies the placeholder and, for
            // the read-only elements, the read-only flag; skipping one would render that input
            // without them.
            InitializeBindedTextBoxElement();
            InitializeBindedTextAreaElement();
            InitializeBindedNumericBoxElement();
            InitializeBindedPasswordTextBoxElement();
            InitializeBindedReadOnlyNumericBoxElement();
            InitializeBindedReadOnlyPasswordTextBoxElement();
            InitializeBindedReadOnlyTextAreaElement();
            InitializeBindedReadOnlyTextBoxElement();
            // Set after the initializers, so the bound text box is rendered editable whatever they
            // set, and the user can change it and save it again.
            _txtBindedTextBox.IsEnabled = true;

            using (HtmlTextWriter writer = CreateHtmlTextWriter())
            {
                _txaBindedTextArea.Render(writer);
                _nbxBindedNumericBox.Render(writer);
                _txtBindedTextBox.Render(writer);
                _pwdBindedPasswordTextBox.Render(writer);

                _txaBindedReadOnlyTextArea.Render(writer);
                _nbxBindedReadOnlyNumericBox.Render(writer);
                _txtBindedReadOnlyTextBox.Render(writer);
                _pwdBindedReadOnlyPasswordTextBox.Render(writer);
            }

            return new EmptyResult();
        }
    }
}
