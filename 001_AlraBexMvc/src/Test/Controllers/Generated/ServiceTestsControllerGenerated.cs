/*
 * Builds one test screen: a form holding four field sets of buttons, plus a GET action for each
 * button and an Index entry action. InitializeElements builds the view tree in a fixed order: the
 * form first, then each field set, then that set's buttons. Each step is lazy, and the finished
 * form is placed in ViewData for the view. Each button gets a click trigger that sends a full-page
 * GET to the action of the same name in this controller. Each action checks credits, runs its
 * Internal method between before and after meta actions, and records a credit view action when the
 * action succeeds. Index alone rebuilds the model and loads it through the test service client.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.Mvc;
using System.Text;

using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlraBex.Mvc.Test.Models;

namespace AlraBex.Mvc.Test.Controllers.Generated
{
    /// <summary>
    /// Abstract, so MVC cannot create this type directly; a concrete subclass is what serves
    /// requests. Its virtual builders, Internal methods and hooks are where that subclass changes
    /// the screen.
    /// </summary>
    public abstract class ServiceTestsControllerGenerated : AlraBexControllerBase<ServiceTestsModel>
    {
        #region Constants

        /// <summary>
        /// Used as the area of the click trigger on each of the 21 buttons. CONTROLLER_NAME and
        /// VIEW_NAME reach the framework through the overridden properties below. The triggers
        /// spell the controller name as a separate literal, so a rename must change both places.
        /// </summary>
        private const string AREA_NAME = "Test";
        private const string CONTROLLER_NAME = "ServiceTests";
        private const string VIEW_NAME = "ServiceTests";
        #endregion

        #region Fields

        /// <summary>
        /// Perspective handed to new models. Index turns a null value into
        /// ServiceTestsPerspectiveEnum.None. CreateModel passes the nullable value on as it stands.
        /// </summary>
        private ServiceTestsPerspectiveEnum? _currentPerspective;

        /// <summary>
        /// Element tree fields. Each stays null until its Initialize method builds it, and a
        /// non-null value makes that method return at once. CleanElements sets them back to null so
        /// the tree can be rebuilt.
        /// </summary>
        protected MVCViewForm _frmMainForm;
        protected MVCViewFieldSet _fdsSingle;
        protected MVCViewButton _btnInclude;
        protected MVCViewButton _btnExclude;
        protected MVCViewButton _btnBlock;
        protected MVCViewButton _btnCredit;
        protected MVCViewButton _btnAssembly;
        protected MVCViewFieldSet _fdsMergeViews;
        protected MVCViewButton _btnExcludeInclude;
        protected MVCViewButton _btnIncludeExclude;
        protected MVCViewButton _btnBlockInclude;
        protected MVCViewButton _btnIncludeBlock;
        protected MVCViewFieldSet _fdsMergeCredits;
        protected MVCViewButton _btnIncludeCredit;
        protected MVCViewButton _btnCreditInclude;
        protected MVCViewButton _btnBlockCredit;
        protected MVCViewButton _btnCreditBlock;
        protected MVCViewButton _btnExcludeCredit;
        protected MVCViewButton _btnCreditExclude;
        protected MVCViewFieldSet _fdsMergeAssembly;
        protected MVCViewButton _btnIncludeAssembly;
        protected MVCViewButton _btnAssemblyInclude;
        protected MVCViewButton _btnBlockAssembly;
        protected MVCViewButton _btnAssemblyBlock;
        protected MVCViewButton _btnExcludeAssembly;
        protected MVCViewButton _btnAssemblyExclude;


        #endregion

        #region Properties

		/// <summary>
		/// The same release literal is the last argument of the CreditViewAction call in each
		/// action, so a change here does not reach those calls.
		/// </summary>
		public override string ReleaseName { get { return "AlraBex"; } }
		public override string AreaName { get { return AREA_NAME; } }
		public override string ControllerName { get { return CONTROLLER_NAME; } }
		public override string ViewName { get { return VIEW_NAME; } }
		/// <summary>
		/// Prefix of the key recorded after a successful action. For Include that key is this code
		/// plus ".ServiceTests.Include", so the controller segment appears twice, as in
		/// …Test.ServiceTests.ServiceTests.Include. InitModelInternal also uses it to look up the
		/// screen label.
		/// </summary>
		public override string ScreenCode { get { return "AlraBex.Test.ServiceTests"; } }
        /// <summary>
        /// Backing list for BreadCrumbAvailabledScreenCodes. It stays null until that method is
        /// first called.
        /// </summary>
        private List<string> availableScreenCodes;
        #endregion

        /// <summary>
        /// Returns one list per controller instance. The first call creates it empty, and later
        /// calls return the same object, so entries a caller adds stay visible for the rest of this
        /// instance's life.
        /// </summary>
        public override List<string> BreadCrumbAvailabledScreenCodes()
        {
            if (this.availableScreenCodes == null)
            {
                this.availableScreenCodes = new List<string>();
            }
            return this.availableScreenCodes;
        }

        #region Authorization

        protected override bool DisableAccessValidation()
        {
            /*Disabling process access validation.*/
            return true;
        }

        #endregion

        #region Initialization
        /// <summary>
        /// Builds the root form once per element lifetime. _frmMainForm is assigned before any
        /// field set is built, because each field set reads it as its ParentElement; building a
        /// field set first would leave that parent null. The field sets go into the collection in
        /// the order Single, MergeViews, MergeCredits, MergeAssembly.
        /// </summary>
        public virtual void InitializeMainFormElement()
        {
            if (_frmMainForm == null)
            {
                _frmMainForm = new MVCViewForm(/*ElementDynamicShowRule*/ null)
                {
                    Controller = this,
                    Id = "frmMainForm",
                };

                // The collection must exist before the Add calls below run.
                _frmMainForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                
                // Each builder call is followed by an Add that reads the field the builder filled.
                // An override that puts a different element into that field therefore has that
                // element added here.
                InitializeSingleElement();
                _frmMainForm.ChildElements.Add(_fdsSingle);
                InitializeMergeViewsElement();
                _frmMainForm.ChildElements.Add(_fdsMergeViews);
                InitializeMergeCreditsElement();
                _frmMainForm.ChildElements.Add(_fdsMergeCredits);
                InitializeMergeAssemblyElement();
                _frmMainForm.ChildElements.Add(_fdsMergeAssembly);
                // Published under the form id so the view can reach the tree. This assignment sits
                // inside the null check, so after CleanElements the entry keeps the old form until
                // this method builds a new one.
                this.ViewData["frmMainForm"] = _frmMainForm;
            }
        }
        /// <summary>
        /// Builds the first field set, which holds five single-action buttons. It must run after
        /// _frmMainForm exists, or its ParentElement is captured as null. It is public, so any
        /// caller outside InitializeMainFormElement has to keep that order.
        /// </summary>
        public virtual void InitializeSingleElement()
        {
            if (_fdsSingle == null)
            {
                // One wrapper instance feeds HelpText, Title and Legend, so all three show the
                // same text.
                StringValueWrapper helpTextValue = new StringValueWrapper("Single Actions");
                
                // The constructor key is the screen-qualified element name. SentenceCode extends
                // that same key with .ScreenElementHelpText.
                _fdsSingle = new MVCViewFieldSet("AlraBex.Test.ServiceTests.fdsSingle")
                {
                    Controller = this,
                    Id = "fdsSingle",
                    ParentElement = _frmMainForm,
                    HelpText = helpTextValue,
                    Title = helpTextValue,
	                Legend = helpTextValue,
                    SentenceCode = "AlraBex.Test.ServiceTests.fdsSingle.ScreenElementHelpText",
                };

                // The field set is assigned above before these calls, because each button builder
                // reads _fdsSingle as its parent and the Add calls need this collection in place.
                _fdsSingle.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                
                InitializeIncludeElement();
                _fdsSingle.ChildElements.Add(_btnInclude);
                InitializeExcludeElement();
                _fdsSingle.ChildElements.Add(_btnExclude);
                InitializeBlockElement();
                _fdsSingle.ChildElements.Add(_btnBlock);
                InitializeCreditElement();
                _fdsSingle.ChildElements.Add(_btnCredit);
                InitializeAssemblyElement();
                _fdsSingle.ChildElements.Add(_btnAssembly);
            }
        }
        /// <summary>
        /// Builds the Include button once. Its label, help text and title all hold the literal
        /// Include. Its click trigger targets the Include action in this controller.
        /// </summary>
        public virtual void InitializeIncludeElement()
        {
            if (_btnInclude == null)
            {
                StringValueWrapper helpTextValue = new StringValueWrapper("Include");
                StringValueWrapper textValue = new StringValueWrapper("Include");
                
                _btnInclude = new MVCViewButton("AlraBex.Test.ServiceTests.btnInclude")
                {
                    Controller = this,
                    Id = "btnInclude",
                    ParentElement = _fdsSingle,
                    HelpText = helpTextValue,
                    Title = helpTextValue,
                    Text = textValue,
                };

                // Runs only when Text is a StringFormatValueWrapper. Each entry of Values becomes
                // an object with an empty Scope and the entry's value, or an empty string if the
                // entry has none, kept in enumeration order. Example: values "a" and one without a
                // value give two objects, (Scope "", Value "a") and (Scope "", Value "").
                // JsonHelper serializes that list into data-sentencevalues.
                if ((_btnInclude.Text is StringFormatValueWrapper))
                {
                    List <Object> textSentenceValueList = new List<Object>();
                    StringFormatValueWrapper textFormattedValue = _btnInclude.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> sentenceValue in textFormattedValue.Values)
                    {
                        textSentenceValueList.Add(new
                        {
                            Scope = string.Empty,
                            Value = sentenceValue.HasValue ? sentenceValue.Value : string.Empty
                        });
                    }
                    _btnInclude.Attributes["data-sentencevalues"] = global::Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(textSentenceValueList);
                }

                // OnClick is read, not replaced, so the new trigger is appended to whatever
                // collection the button already carries.
                MVCViewElementTriggerCollection onClickTriggers = _btnInclude.OnClick;
                
                {
                    // UseAjax false makes the click a full GET rather than an AJAX call. This
                    // matters in the action: a non-AJAX request still gets the view rendered when
                    // the credit check or the before-action step fails.
                    MVCViewElementCallActionTrigger actionTrigger = new MVCViewElementCallActionTrigger()
                    {
                       AreaName = AREA_NAME,
                       ControllerName = "ServiceTests",
                       ActionName = "Include",
                       UseAjax = false,
                       BlockForm = true,
                       Method = HttpVerbs.Get,
                    };
    				
    				onClickTriggers.Add(actionTrigger);
                    // The key passed here is the same string the Include action passes to
                    // HasCreditsToPerformAction, so renaming one without the other splits them.
                    this.GetServiceActionConfiguration(new string[] { "ServiceTests.Include" }, _btnInclude);
                }

            }
        }
        /// <summary>
        /// Builds the Exclude button, second child of _fdsSingle. It returns at once when
        /// _btnExclude is already built. A second InitializeElements call therefore keeps the
        /// existing button and its single click trigger instead of appending another one.
        /// </summary>
        public virtual void InitializeExcludeElement()
        {
            if (_btnExclude == null)
            {
                StringValueWrapper helpTextValue = new StringValueWrapper("Exclude");
                StringValueWrapper textValue = new StringValueWrapper("Exclude");
                
                _btnExclude = new MVCViewButton("AlraBex.Test.ServiceTests.btnExclude")
                {
                    Controller = this,
                    Id = "btnExclude",
                    ParentElement = _fdsSingle,
                    HelpText = helpTextValue,
                    Title = helpTextValue,
                    Text = textValue,
                };

                // Plain texts skip this branch. For a format wrapper whose Values is empty, the
                // attribute is still written and holds an empty list.
                if ((_btnExclude.Text is StringFormatValueWrapper))
                {
                    List <Object> textSentenceValueList = new List<Object>();
                    StringFormatValueWrapper textFormattedValue = _btnExclude.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> sentenceValue in textFormattedValue.Values)
                    {
                        textSentenceValueList.Add(new
                        {
                            Scope = string.Empty,
                            Value = sentenceValue.HasValue ? sentenceValue.Value : string.Empty
                        });
                    }
                    _btnExclude.Attributes["data-sentencevalues"] = global::Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(textSentenceValueList);
                }

                MVCViewElementTriggerCollection onClickTriggers = _btnExclude.OnClick;
                
                {
                    // The surrounding braces are a plain block that scopes actionTrigger. They
                    // carry no condition, so the trigger is attached whenever the button is built.
                    MVCViewElementCallActionTrigger actionTrigger = new MVCViewElementCallActionTrigger()
                    {
                       AreaName = AREA_NAME,
                       ControllerName = "ServiceTests",
                       ActionName = "Exclude",
                       UseAjax = false,
                       BlockForm = true,
                       Method = HttpVerbs.Get,
                    };
    				
    				onClickTriggers.Add(actionTrigger);
                    // The Exclude action checks credits against this same key.
                    this.GetServiceActionConfiguration(new string[] { "ServiceTests.Exclude" }, _btnExclude);
                }

            }
        }
        /// <summary>
        /// Builds the Block button, third under _fdsSingle. ParentElement is read when the button
        /// is constructed. Calling this before InitializeSingleElement has assigned _fdsSingle
        /// leaves the button with a null parent, even though the field set later adds it as a
        /// child.
        /// </summary>
        public virtual void InitializeBlockElement()
        {
            if (_btnBlock == null)
            {
                StringValueWrapper helpTextValue = new StringValueWrapper("Block");
                StringValueWrapper textValue = new StringValueWrapper("Block");
                
                _btnBlock = new MVCViewButton("AlraBex.Test.ServiceTests.btnBlock")
                {
                    Controller = this,
                    Id = "btnBlock",
                    ParentElement = _fdsSingle,
                    HelpText = helpTextValue,
                    Title = helpTextValue,
                    Text = textValue,
                };

                if ((_btnBlock.Text is StringFormatValueWrapper))
                {
                    List <Object> textSentenceValueList = new List<Object>();
                    StringFormatValueWrapper textFormattedValue = _btnBlock.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> sentenceValue in textFormattedValue.Values)
                    {
                        textSentenceValueList.Add(new
                        {
                            Scope = string.Empty,
                            Value = sentenceValue.HasValue ? sentenceValue.Value : string.Empty
                        });
                    }
                    // The attribute is written only inside this branch, so a button with a plain
                    // text gets no data-sentencevalues attribute from this code.
                    _btnBlock.Attributes["data-sentencevalues"] = global::Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(textSentenceValueList);
                }

                MVCViewElementTriggerCollection onClickTriggers = _btnBlock.OnClick;
                
                {
                    // Area, controller and action together address the Block action here.
                    // ControllerName is a literal rather than CONTROLLER_NAME, though both hold
                    // the same text.
                    MVCViewElementCallActionTrigger actionTrigger = new MVCViewElementCallActionTrigger()
                    {
                       AreaName = AREA_NAME,
                       ControllerName = "ServiceTests",
                       ActionName = "Block",
                       UseAjax = false,
                       BlockForm = true,
                       Method = HttpVerbs.Get,
                    };
    				
    				onClickTriggers.Add(actionTrigger);
                    this.GetServiceActionConfiguration(new string[] { "ServiceTests.Block" }, _btnBlock);
                }

            }
        }
        /// <summary>
        /// Builds the Credit button, fourth in the single-action set. HelpText and Title share one
        /// wrapper, while Text gets its own wrapper holding the same literal.
        /// </summary>
        public virtual void InitializeCreditElement()
        {
            if (_btnCredit == null)
            {
                StringValueWrapper helpTextValue = new StringValueWrapper("Credit");
                StringValueWrapper textValue = new StringValueWrapper("Credit");
                
                _btnCredit = new MVCViewButton("AlraBex.Test.ServiceTests.btnCredit")
                {
                    Controller = this,
                    Id = "btnCredit",
                    ParentElement = _fdsSingle,
                    HelpText = helpTextValue,
                    Title = helpTextValue,
                    Text = textValue,
                };

                // For a format text holding three values, with the middle one lacking a value, the
                // list gets three objects in order, and the middle one has an empty Value.
                if ((_btnCredit.Text is StringFormatValueWrapper))
                {
                    List <Object> textSentenceValueList = new List<Object>();
                    StringFormatValueWrapper textFormattedValue = _btnCredit.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> sentenceValue in textFormattedValue.Values)
                    {
                        textSentenceValueList.Add(new
                        {
                            Scope = string.Empty,
                            Value = sentenceValue.HasValue ? sentenceValue.Value : string.Empty
                        });
                    }
                    _btnCredit.Attributes["data-sentencevalues"] = global::Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(textSentenceValueList);
                }

                MVCViewElementTriggerCollection onClickTriggers = _btnCredit.OnClick;
                
                {
                    // Method Get matches the AcceptVerbs(HttpVerbs.Get) restriction on the Credit
                    // action, so the click reaches it.
                    MVCViewElementCallActionTrigger actionTrigger = new MVCViewElementCallActionTrigger()
                    {
                       AreaName = AREA_NAME,
                       ControllerName = "ServiceTests",
                       ActionName = "Credit",
                       UseAjax = false,
                       BlockForm = true,
                       Method = HttpVerbs.Get,
                    };
    				
    				onClickTriggers.Add(actionTrigger);
                    // The Credit action checks HasCreditsToPerformAction against this key.
                    this.GetServiceActionConfiguration(new string[] { "ServiceTests.Credit" }, _btnCredit);
                }

            }
        }
        /// <summary>
        /// Builds the Assembly button. InitializeSingleElement adds it right after this call,
        /// making it the fifth and last child of _fdsSingle.
        /// </summary>
        public virtual void InitializeAssemblyElement()
        {
            if (_btnAssembly == null)
            {
                StringValueWrapper helpTextValue = new StringValueWrapper("Assembly");
                StringValueWrapper textValue = new StringValueWrapper("Assembly");
                
                _btnAssembly = new MVCViewButton("AlraBex.Test.ServiceTests.btnAssembly")
                {
                    Controller = this,
                    Id = "btnAssembly",
                    ParentElement = _fdsSingle,
                    HelpText = helpTextValue,
                    Title = helpTextValue,
                    Text = textValue,
                };

                if ((_btnAssembly.Text is StringFormatValueWrapper))
                {
                    List <Object> textSentenceValueList = new List<Object>();
                    StringFormatValueWrapper textFormattedValue = _btnAssembly.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> sentenceValue in textFormattedValue.Values)
                    {
                        textSentenceValueList.Add(new
                        {
                            Scope = string.Empty,
                            Value = sentenceValue.HasValue ? sentenceValue.Value : string.Empty
                        });
                    }
                    _btnAssembly.Attributes["data-sentencevalues"] = global::Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(textSentenceValueList);
                }

                MVCViewElementTriggerCollection onClickTriggers = _btnAssembly.OnClick;
                
                {
                    // The trigger addresses an action named Assembly in this controller; the
                    // Assembly action further down serves it.
                    MVCViewElementCallActionTrigger actionTrigger = new MVCViewElementCallActionTrigger()
                    {
                       AreaName = AREA_NAME,
                       ControllerName = "ServiceTests",
                       ActionName = "Assembly",
                       UseAjax = false,
                       BlockForm = true,
                       Method = HttpVerbs.Get,
                    };
    				
    				onClickTriggers.Add(actionTrigger);
                    // Receives the button after its click trigger is attached. The key follows the
                    // controller-dot-action pattern of the other buttons.
                    this.GetServiceActionConfiguration(new string[] { "ServiceTests.Assembly" }, _btnAssembly);
                }

            }
        }
        /// <summary>
        /// Builds the second field set, which holds four paired-action buttons. Its parent is
        /// _frmMainForm, so it needs the same form-first order as the single set. Its legend, title
        /// and help text share one wrapper holding Merge Views.
        /// </summary>
        public virtual void InitializeMergeViewsElement()
        {
            if (_fdsMergeViews == null)
            {
                StringValueWrapper helpTextValue = new StringValueWrapper("Merge Views");
                
                _fdsMergeViews = new MVCViewFieldSet("AlraBex.Test.ServiceTests.fdsMergeViews")
                {
                    Controller = this,
                    Id = "fdsMergeViews",
                    ParentElement = _frmMainForm,
                    HelpText = helpTextValue,
                    Title = helpTextValue,
	                Legend = helpTextValue,
                    SentenceCode = "AlraBex.Test.ServiceTests.fdsMergeViews.ScreenElementHelpText",
                };

                // Created before the four button builders below, since they read _fdsMergeViews as
                // their parent and the Add calls need a collection.
                _fdsMergeViews.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                
                InitializeExcludeIncludeElement();
                _fdsMergeViews.ChildElements.Add(_btnExcludeInclude);
                InitializeIncludeExcludeElement();
                _fdsMergeViews.ChildElements.Add(_btnIncludeExclude);
                InitializeBlockIncludeElement();
                _fdsMergeViews.ChildElements.Add(_btnBlockInclude);
                InitializeIncludeBlockElement();
                _fdsMergeViews.ChildElements.Add(_btnIncludeBlock);
            }
        }
        /// <summary>
        /// Builds the ExcludeInclude button under _fdsMergeViews. The button id, the trigger's
        /// ActionName and the service-action key all use ExcludeInclude as separate literals, so
        /// renaming the action means editing each of them.
        /// </summary>
        public virtual void InitializeExcludeIncludeElement()
        {
            if (_btnExcludeInclude == null)
            {
                StringValueWrapper helpTextValue = new StringValueWrapper("ExcludeInclude");
                StringValueWrapper textValue = new StringValueWrapper("ExcludeInclude");
                
                _btnExcludeInclude = new MVCViewButton("AlraBex.Test.ServiceTests.btnExcludeInclude")
                {
                    Controller = this,
                    Id = "btnExcludeInclude",
                    ParentElement = _fdsMergeViews,
                    HelpText = helpTextValue,
                    Title = helpTextValue,
                    Text = textValue,
                };

                // The same sentence-values rule as the other buttons applies. With a single value
                // "x" the attribute holds one object, (Scope "", Value "x").
                if ((_btnExcludeInclude.Text is StringFormatValueWrapper))
                {
                    List <Object> textSentenceValueList = new List<Object>();
                    StringFormatValueWrapper textFormattedValue = _btnExcludeInclude.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> sentenceValue in textFormattedValue.Values)
                    {
                        textSentenceValueList.Add(new
                        {
                            Scope = string.Empty,
                            Value = sentenceValue.HasValue ? sentenceValue.Value : string.Empty
                        });
                    }
                    _btnExcludeInclude.Attributes["data-sentencevalues"] = global::Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(textSentenceValueList);
                }

                MVCViewElementTriggerCollection onClickTriggers = _btnExcludeInclude.OnClick;
                
                {
                    MVCViewElementCallActionTrigger actionTrigger = new MVCViewElementCallActionTrigger()
                    {
                       AreaName = AREA_NAME,
                       ControllerName = "ServiceTests",
                       ActionName = "ExcludeInclude",
                       UseAjax = false,
                       BlockForm = true,
                       Method = HttpVerbs.Get,
                    };
    				
    				onClickTriggers.Add(actionTrigger);
                    // The ExcludeInclude action uses this same key for its credit check.
                    this.GetServiceActionConfiguration(new string[] { "ServiceTests.ExcludeInclude" }, _btnExcludeInclude);
                }

            }
        }
        /// <summary>
        /// Builds IncludeExclude, second child of _fdsMergeViews. The reversed word order selects a
        /// different action, IncludeExclude rather than ExcludeInclude.
        /// </summary>
        public virtual void InitializeIncludeExcludeElement()
        {
            if (_btnIncludeExclude == null)
            {
                StringValueWrapper helpTextValue = new StringValueWrapper("IncludeExclude");
                StringValueWrapper textValue = new StringValueWrapper("IncludeExclude");
                
                _btnIncludeExclude = new MVCViewButton("AlraBex.Test.ServiceTests.btnIncludeExclude")
                {
                    Controller = this,
                    Id = "btnIncludeExclude",
                    ParentElement = _fdsMergeViews,
                    HelpText = helpTextValue,
                    Title = helpTextValue,
                    Text = textValue,
                };

                if ((_btnIncludeExclude.Text is StringFormatValueWrapper))
                {
                    List <Object> textSentenceValueList = new List<Object>();
                    StringFormatValueWrapper textFormattedValue = _btnIncludeExclude.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> sentenceValue in textFormattedValue.Values)
                    {
                        textSentenceValueList.Add(new
                        {
                            Scope = string.Empty,
                            Value = sentenceValue.HasValue ? sentenceValue.Value : string.Empty
                        });
                    }
                    // Written only for format-wrapper texts. A value without HasValue is stored as
                    // an empty string rather than left out, so the list length equals the number
                    // of entries in Values.
                    _btnIncludeExclude.Attributes["data-sentencevalues"] = global::Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(textSentenceValueList);
                }

                MVCViewElementTriggerCollection onClickTriggers = _btnIncludeExclude.OnClick;
                
                {
                    MVCViewElementCallActionTrigger actionTrigger = new MVCViewElementCallActionTrigger()
                    {
                       AreaName = AREA_NAME,
                       ControllerName = "ServiceTests",
                       ActionName = "IncludeExclude",
                       UseAjax = false,
                       BlockForm = true,
                       Method = HttpVerbs.Get,
                    };
    				
    				onClickTriggers.Add(actionTrigger);
                    this.GetServiceActionConfiguration(new string[] { "ServiceTests.IncludeExclude" }, _btnIncludeExclude);
                }

            }
        }
        /// <summary>
        /// Builds BlockInclude, third in the Merge Views set. Building the button checks no
        /// credits; that check happens when a click reaches the BlockInclude action.
        /// </summary>
        public virtual void InitializeBlockIncludeElement()
        {
            if (_btnBlockInclude == null)
            {
                StringValueWrapper helpTextValue = new StringValueWrapper("BlockInclude");
                StringValueWrapper textValue = new StringValueWrapper("BlockInclude");
                
                _btnBlockInclude = new MVCViewButton("AlraBex.Test.ServiceTests.btnBlockInclude")
                {
                    Controller = this,
                    Id = "btnBlockInclude",
                    ParentElement = _fdsMergeViews,
                    HelpText = helpTextValue,
                    Title = helpTextValue,
                    Text = textValue,
                };

                if ((_btnBlockInclude.Text is StringFormatValueWrapper))
                {
                    List <Object> textSentenceValueList = new List<Object>();
                    StringFormatValueWrapper textFormattedValue = _btnBlockInclude.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> sentenceValue in textFormattedValue.Values)
                    {
                        textSentenceValueList.Add(new
                        {
                            Scope = string.Empty,
                            Value = sentenceValue.HasValue ? sentenceValue.Value : string.Empty
                        });
                    }
                    _btnBlockInclude.Attributes["data-sentencevalues"] = global::Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(textSentenceValueList);
                }

                MVCViewElementTriggerCollection onClickTriggers = _btnBlockInclude.OnClick;
                
                {
                    // A full-page GET to BlockInclude. BlockForm is set true here, as in the other
                    // triggers.
                    MVCViewElementCallActionTrigger actionTrigger = new MVCViewElementCallActionTrigger()
                    {
                       AreaName = AREA_NAME,
                       ControllerName = "ServiceTests",
                       ActionName = "BlockInclude",
                       UseAjax = false,
                       BlockForm = true,
                       Method = HttpVerbs.Get,
                    };
    				
    				onClickTriggers.Add(actionTrigger);
                    this.GetServiceActionConfiguration(new string[] { "ServiceTests.BlockInclude" }, _btnBlockInclude);
                }

            }
        }
        /// <summary>
        /// Builds IncludeBlock, last in Merge Views. After it the set holds four children in the
        /// order ExcludeInclude, IncludeExclude, BlockInclude, IncludeBlock.
        /// </summary>
        public virtual void InitializeIncludeBlockElement()
        {
            if (_btnIncludeBlock == null)
            {
                StringValueWrapper helpTextValue = new StringValueWrapper("IncludeBlock");
                StringValueWrapper textValue = new StringValueWrapper("IncludeBlock");
                
                _btnIncludeBlock = new MVCViewButton("AlraBex.Test.ServiceTests.btnIncludeBlock")
                {
                    Controller = this,
                    Id = "btnIncludeBlock",
                    ParentElement = _fdsMergeViews,
                    HelpText = helpTextValue,
                    Title = helpTextValue,
                    Text = textValue,
                };

                if ((_btnIncludeBlock.Text is StringFormatValueWrapper))
                {
                    List <Object> textSentenceValueList = new List<Object>();
                    StringFormatValueWrapper textFormattedValue = _btnIncludeBlock.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> sentenceValue in textFormattedValue.Values)
                    {
                        textSentenceValueList.Add(new
                        {
                            Scope = string.Empty,
                            Value = sentenceValue.HasValue ? sentenceValue.Value : string.Empty
                        });
                    }
                    _btnIncludeBlock.Attributes["data-sentencevalues"] = global::Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(textSentenceValueList);
                }

                MVCViewElementTriggerCollection onClickTriggers = _btnIncludeBlock.OnClick;
                
                {
                    MVCViewElementCallActionTrigger actionTrigger = new MVCViewElementCallActionTrigger()
                    {
                       AreaName = AREA_NAME,
                       ControllerName = "ServiceTests",
                       ActionName = "IncludeBlock",
                       UseAjax = false,
                       BlockForm = true,
                       Method = HttpVerbs.Get,
                    };
    				
    				onClickTriggers.Add(actionTrigger);
                    // This key matches the IncludeBlock action's credit check.
                    this.GetServiceActionConfiguration(new string[] { "ServiceTests.IncludeBlock" }, _btnIncludeBlock);
                }

            }
        }
        /// <summary>
        /// Builds the third field set, with six buttons that pair Credit with Include, Block and
        /// Exclude in both orders. Its parent is _frmMainForm, and its legend, title and help text
        /// read Merge Credits.
        /// </summary>
        public virtual void InitializeMergeCreditsElement()
        {
            if (_fdsMergeCredits == null)
            {
                StringValueWrapper helpTextValue = new StringValueWrapper("Merge Credits");
                
                _fdsMergeCredits = new MVCViewFieldSet("AlraBex.Test.ServiceTests.fdsMergeCredits")
                {
                    Controller = this,
                    Id = "fdsMergeCredits",
                    ParentElement = _frmMainForm,
                    HelpText = helpTextValue,
                    Title = helpTextValue,
	                Legend = helpTextValue,
                    SentenceCode = "AlraBex.Test.ServiceTests.fdsMergeCredits.ScreenElementHelpText",
                };

                // Must exist before the six builder and Add pairs below, each of which relies on
                // _fdsMergeCredits already being assigned.
                _fdsMergeCredits.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                
                InitializeIncludeCreditElement();
                _fdsMergeCredits.ChildElements.Add(_btnIncludeCredit);
                InitializeCreditIncludeElement();
                _fdsMergeCredits.ChildElements.Add(_btnCreditInclude);
                InitializeBlockCreditElement();
                _fdsMergeCredits.ChildElements.Add(_btnBlockCredit);
                InitializeCreditBlockElement();
                _fdsMergeCredits.ChildElements.Add(_btnCreditBlock);
                InitializeExcludeCreditElement();
                _fdsMergeCredits.ChildElements.Add(_btnExcludeCredit);
                InitializeCreditExcludeElement();
                _fdsMergeCredits.ChildElements.Add(_btnCreditExclude);
            }
        }
        /// <summary>
        /// Builds IncludeCredit, first child of _fdsMergeCredits. The button's constructor key, its
        /// Id and its action all derive from the same word, written out as separate literals.
        /// </summary>
        public virtual void InitializeIncludeCreditElement()
        {
            if (_btnIncludeCredit == null)
            {
                StringValueWrapper helpTextValue = new StringValueWrapper("IncludeCredit");
                StringValueWrapper textValue = new StringValueWrapper("IncludeCredit");
                
                _btnIncludeCredit = new MVCViewButton("AlraBex.Test.ServiceTests.btnIncludeCredit")
                {
                    Controller = this,
                    Id = "btnIncludeCredit",
                    ParentElement = _fdsMergeCredits,
                    HelpText = helpTextValue,
                    Title = helpTextValue,
                    Text = textValue,
                };

                // The branch is decided by the runtime type of Text, which was set a few lines
                // above from textValue.
                if ((_btnIncludeCredit.Text is StringFormatValueWrapper))
                {
                    List <Object> textSentenceValueList = new List<Object>();
                    StringFormatValueWrapper textFormattedValue = _btnIncludeCredit.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> sentenceValue in textFormattedValue.Values)
                    {
                        textSentenceValueList.Add(new
                        {
                            Scope = string.Empty,
                            Value = sentenceValue.HasValue ? sentenceValue.Value : string.Empty
                        });
                    }
                    _btnIncludeCredit.Attributes["data-sentencevalues"] = global::Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(textSentenceValueList);
                }

                MVCViewElementTriggerCollection onClickTriggers = _btnIncludeCredit.OnClick;
                
                {
                    MVCViewElementCallActionTrigger actionTrigger = new MVCViewElementCallActionTrigger()
                    {
                       AreaName = AREA_NAME,
                       ControllerName = "ServiceTests",
                       ActionName = "IncludeCredit",
                       UseAjax = false,
                       BlockForm = true,
                       Method = HttpVerbs.Get,
                    };
    				
    				onClickTriggers.Add(actionTrigger);
                    // The IncludeCredit action checks credits against this key.
                    this.GetServiceActionConfiguration(new string[] { "ServiceTests.IncludeCredit" }, _btnIncludeCredit);
                }

            }
        }
        /// <summary>
        /// Builds CreditInclude, second in Merge Credits. The trigger sends a full-page GET to
        /// CreditInclude, which renders the shared view again.
        /// </summary>
        public virtual void InitializeCreditIncludeElement()
        {
            if (_btnCreditInclude == null)
            {
                StringValueWrapper helpTextValue = new StringValueWrapper("CreditInclude");
                StringValueWrapper textValue = new StringValueWrapper("CreditInclude");
                
                _btnCreditInclude = new MVCViewButton("AlraBex.Test.ServiceTests.btnCreditInclude")
                {
                    Controller = this,
                    Id = "btnCreditInclude",
                    ParentElement = _fdsMergeCredits,
                    HelpText = helpTextValue,
                    Title = helpTextValue,
                    Text = textValue,
                };

                if ((_btnCreditInclude.Text is StringFormatValueWrapper))
                {
                    List <Object> textSentenceValueList = new List<Object>();
                    StringFormatValueWrapper textFormattedValue = _btnCreditInclude.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> sentenceValue in textFormattedValue.Values)
                    {
                        textSentenceValueList.Add(new
                        {
                            Scope = string.Empty,
                            Value = sentenceValue.HasValue ? sentenceValue.Value : string.Empty
                        });
                    }
                    _btnCreditInclude.Attributes["data-sentencevalues"] = global::Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(textSentenceValueList);
                }

                MVCViewElementTriggerCollection onClickTriggers = _btnCreditInclude.OnClick;
                
                {
                    MVCViewElementCallActionTrigger actionTrigger = new MVCViewElementCallActionTrigger()
                    {
                       AreaName = AREA_NAME,
                       ControllerName = "ServiceTests",
                       ActionName = "CreditInclude",
                       UseAjax = false,
                       BlockForm = true,
                       Method = HttpVerbs.Get,
                    };
    				
    				// Appended after the Add, so the button ends up with this trigger in its
    				// OnClick collection.
    				onClickTriggers.Add(actionTrigger);
                    this.GetServiceActionConfiguration(new string[] { "ServiceTests.CreditInclude" }, _btnCreditInclude);
                }

            }
        }
        /// <summary>
        /// Builds BlockCredit, third in Merge Credits. Like its siblings it captures
        /// _fdsMergeCredits as its parent at construction, so it must run after that field set
        /// exists.
        /// </summary>
        public virtual void InitializeBlockCreditElement()
        {
            if (_btnBlockCredit == null)
            {
                StringValueWrapper helpTextValue = new StringValueWrapper("BlockCredit");
                StringValueWrapper textValue = new StringValueWrapper("BlockCredit");
                
                _btnBlockCredit = new MVCViewButton("AlraBex.Test.ServiceTests.btnBlockCredit")
                {
                    Controller = this,
                    Id = "btnBlockCredit",
                    ParentElement = _fdsMergeCredits,
                    HelpText = helpTextValue,
                    Title = helpTextValue,
                    Text = textValue,
                };

                if ((_btnBlockCredit.Text is StringFormatValueWrapper))
                {
                    List <Object> textSentenceValueList = new List<Object>();
                    StringFormatValueWrapper textFormattedValue = _btnBlockCredit.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> sentenceValue in textFormattedValue.Values)
                    {
                        textSentenceValueList.Add(new
                        {
                            Scope = string.Empty,
                            Value = sentenceValue.HasValue ? sentenceValue.Value : string.Empty
                        });
                    }
                    _btnBlockCredit.Attributes["data-sentencevalues"] = global::Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(textSentenceValueList);
                }

                MVCViewElementTriggerCollection onClickTriggers = _btnBlockCredit.OnClick;
                
                {
                    // GET with UseAjax false: a failed credit or before-action check for
                    // BlockCredit still re-renders the view for this click.
                    MVCViewElementCallActionTrigger actionTrigger = new MVCViewElementCallActionTrigger()
                    {
                       AreaName = AREA_NAME,
                       ControllerName = "ServiceTests",
                       ActionName = "BlockCredit",
                       UseAjax = false,
                       BlockForm = true,
                       Method = HttpVerbs.Get,
                    };
    				
    				onClickTriggers.Add(actionTrigger);
                    this.GetServiceActionConfiguration(new string[] { "ServiceTests.BlockCredit" }, _btnBlockCredit);
                }

            }
        }
        /// <summary>
        /// Builds CreditBlock, fourth in Merge Credits. Once built, the null check makes later
        /// calls leave it and its trigger unchanged until CleanElements.
        /// </summary>
        public virtual void InitializeCreditBlockElement()
        {
            if (_btnCreditBlock == null)
            {
                StringValueWrapper helpTextValue = new StringValueWrapper("CreditBlock");
                StringValueWrapper textValue = new StringValueWrapper("CreditBlock");
                
                _btnCreditBlock = new MVCViewButton("AlraBex.Test.ServiceTests.btnCreditBlock")
                {
                    Controller = this,
                    Id = "btnCreditBlock",
                    ParentElement = _fdsMergeCredits,
                    HelpText = helpTextValue,
                    Title = helpTextValue,
                    Text = textValue,
                };

                // A format text with an empty Values collection still produces the attribute,
                // holding an empty list.
                if ((_btnCreditBlock.Text is StringFormatValueWrapper))
                {
                    List <Object> textSentenceValueList = new List<Object>();
                    StringFormatValueWrapper textFormattedValue = _btnCreditBlock.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> sentenceValue in textFormattedValue.Values)
                    {
                        textSentenceValueList.Add(new
                        {
                            Scope = string.Empty,
                            Value = sentenceValue.HasValue ? sentenceValue.Value : string.Empty
                        });
                    }
                    _btnCreditBlock.Attributes["data-sentencevalues"] = global::Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(textSentenceValueList);
                }

                MVCViewElementTriggerCollection onClickTriggers = _btnCreditBlock.OnClick;
                
                {
                    MVCViewElementCallActionTrigger actionTrigger = new MVCViewElementCallActionTrigger()
                    {
                       AreaName = AREA_NAME,
                       ControllerName = "ServiceTests",
                       ActionName = "CreditBlock",
                       UseAjax = false,
                       BlockForm = true,
                       Method = HttpVerbs.Get,
                    };
    				
    				onClickTriggers.Add(actionTrigger);
                    this.GetServiceActionConfiguration(new string[] { "ServiceTests.CreditBlock" }, _btnCreditBlock);
                }

            }
        }
        /// <summary>
        /// Builds ExcludeCredit, fifth in Merge Credits. HelpText and Title reuse one wrapper, so
        /// changing one wrapper's text would change both.
        /// </summary>
        public virtual void InitializeExcludeCreditElement()
        {
            if (_btnExcludeCredit == null)
            {
                StringValueWrapper helpTextValue = new StringValueWrapper("ExcludeCredit");
                StringValueWrapper textValue = new StringValueWrapper("ExcludeCredit");
                
                _btnExcludeCredit = new MVCViewButton("AlraBex.Test.ServiceTests.btnExcludeCredit")
                {
                    Controller = this,
                    Id = "btnExcludeCredit",
                    ParentElement = _fdsMergeCredits,
                    HelpText = helpTextValue,
                    Title = helpTextValue,
                    Text = textValue,
                };

                if ((_btnExcludeCredit.Text is StringFormatValueWrapper))
                {
                    List <Object> textSentenceValueList = new List<Object>();
                    StringFormatValueWrapper textFormattedValue = _btnExcludeCredit.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> sentenceValue in textFormattedValue.Values)
                    {
                        textSentenceValueList.Add(new
                        {
                            Scope = string.Empty,
                            Value = sentenceValue.HasValue ? sentenceValue.Value : string.Empty
                        });
                    }
                    // Serialized through JsonHelper.SerializeToHtmlAttribute so the list can sit
                    // in an HTML attribute value.
                    _btnExcludeCredit.Attributes["data-sentencevalues"] = global::Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(textSentenceValueList);
                }

                MVCViewElementTriggerCollection onClickTriggers = _btnExcludeCredit.OnClick;
                
                {
                    MVCViewElementCallActionTrigger actionTrigger = new MVCViewElementCallActionTrigger()
                    {
                       AreaName = AREA_NAME,
                       ControllerName = "ServiceTests",
                       ActionName = "ExcludeCredit",
                       UseAjax = false,
                       BlockForm = true,
                       Method = HttpVerbs.Get,
                    };
    				
    				onClickTriggers.Add(actionTrigger);
                    this.GetServiceActionConfiguration(new string[] { "ServiceTests.ExcludeCredit" }, _btnExcludeCredit);
                }

            }
        }
        /// <summary>
        /// Builds CreditExclude, sixth and last in Merge Credits, completing the six-button set.
        /// </summary>
        public virtual void InitializeCreditExcludeElement()
        {
            if (_btnCreditExclude == null)
            {
                StringValueWrapper helpTextValue = new StringValueWrapper("CreditExclude");
                StringValueWrapper textValue = new StringValueWrapper("CreditExclude");
                
                _btnCreditExclude = new MVCViewButton("AlraBex.Test.ServiceTests.btnCreditExclude")
                {
                    Controller = this,
                    Id = "btnCreditExclude",
                    ParentElement = _fdsMergeCredits,
                    HelpText = helpTextValue,
                    Title = helpTextValue,
                    Text = textValue,
                };

                if ((_btnCreditExclude.Text is StringFormatValueWrapper))
                {
                    List <Object> textSentenceValueList = new List<Object>();
                    StringFormatValueWrapper textFormattedValue = _btnCreditExclude.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> sentenceValue in textFormattedValue.Values)
                    {
                        textSentenceValueList.Add(new
                        {
                            Scope = string.Empty,
                            Value = sentenceValue.HasValue ? sentenceValue.Value : string.Empty
                        });
                    }
                    _btnCreditExclude.Attributes["data-sentencevalues"] = global::Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(textSentenceValueList);
                }

                MVCViewElementTriggerCollection onClickTriggers = _btnCreditExclude.OnClick;
                
                {
                    MVCViewElementCallActionTrigger actionTrigger = new MVCViewElementCallActionTrigger()
                    {
                       AreaName = AREA_NAME,
                       ControllerName = "ServiceTests",
                       ActionName = "CreditExclude",
                       UseAjax = false,
                       BlockForm = true,
                       Method = HttpVerbs.Get,
                    };
    				
    				onClickTriggers.Add(actionTrigger);
                    // The CreditExclude action checks credits against this key.
                    this.GetServiceActionConfiguration(new string[] { "ServiceTests.CreditExclude" }, _btnCreditExclude);
                }

            }
        }
        /// <summary>
        /// Builds the fourth field set, with six buttons that pair Assembly with Include, Block and
        /// Exclude in both orders. Its parent is _frmMainForm, and it is the last field set the
        /// form adds.
        /// </summary>
        public virtual void InitializeMergeAssemblyElement()
        {
            if (_fdsMergeAssembly == null)
            {
                StringValueWrapper helpTextValue = new StringValueWrapper("Merge Assembly");
                
                _fdsMergeAssembly = new MVCViewFieldSet("AlraBex.Test.ServiceTests.fdsMergeAssembly")
                {
                    Controller = this,
                    Id = "fdsMergeAssembly",
                    ParentElement = _frmMainForm,
                    HelpText = helpTextValue,
                    Title = helpTextValue,
	                Legend = helpTextValue,
                    SentenceCode = "AlraBex.Test.ServiceTests.fdsMergeAssembly.ScreenElementHelpText",
                };

                // Created before the six builders, which read _fdsMergeAssembly as their parent.
                _fdsMergeAssembly.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                
                InitializeIncludeAssemblyElement();
                _fdsMergeAssembly.ChildElements.Add(_btnIncludeAssembly);
                InitializeAssemblyIncludeElement();
                _fdsMergeAssembly.ChildElements.Add(_btnAssemblyInclude);
                InitializeBlockAssemblyElement();
                _fdsMergeAssembly.ChildElements.Add(_btnBlockAssembly);
                InitializeAssemblyBlockElement();
                _fdsMergeAssembly.ChildElements.Add(_btnAssemblyBlock);
                InitializeExcludeAssemblyElement();
                _fdsMergeAssembly.ChildElements.Add(_btnExcludeAssembly);
                InitializeAssemblyExcludeElement();
                _fdsMergeAssembly.ChildElements.Add(_btnAssemblyExclude);
            }
        }
        /// <summary>
        /// Builds IncludeAssembly, first child of _fdsMergeAssembly. Its click trigger leads to
        /// IncludeAssembly, whose credit key matches the one configured below.
        /// </summary>
        public virtual void InitializeIncludeAssemblyElement()
        {
            if (_btnIncludeAssembly == null)
            {
                StringValueWrapper helpTextValue = new StringValueWrapper("IncludeAssembly");
                StringValueWrapper textValue = new StringValueWrapper("IncludeAssembly");
                
                _btnIncludeAssembly = new MVCViewButton("AlraBex.Test.ServiceTests.btnIncludeAssembly")
                {
                    Controller = this,
                    Id = "btnIncludeAssembly",
                    ParentElement = _fdsMergeAssembly,
                    HelpText = helpTextValue,
                    Title = helpTextValue,
                    Text = textValue,
                };

                if ((_btnIncludeAssembly.Text is StringFormatValueWrapper))
                {
                    List <Object> textSentenceValueList = new List<Object>();
                    StringFormatValueWrapper textFormattedValue = _btnIncludeAssembly.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> sentenceValue in textFormattedValue.Values)
                    {
                        textSentenceValueList.Add(new
                        {
                            Scope = string.Empty,
                            Value = sentenceValue.HasValue ? sentenceValue.Value : string.Empty
                        });
                    }
                    // The list keeps the order of Values, so the first entry of the format wrapper
                    // becomes the first object in data-sentencevalues.
                    _btnIncludeAssembly.Attributes["data-sentencevalues"] = global::Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(textSentenceValueList);
                }

                MVCViewElementTriggerCollection onClickTriggers = _btnIncludeAssembly.OnClick;
                
                {
                    MVCViewElementCallActionTrigger actionTrigger = new MVCViewElementCallActionTrigger()
                    {
                       AreaName = AREA_NAME,
                       ControllerName = "ServiceTests",
                       ActionName = "IncludeAssembly",
                       UseAjax = false,
                       BlockForm = true,
                       Method = HttpVerbs.Get,
                    };
    				
    				onClickTriggers.Add(actionTrigger);
                    this.GetServiceActionConfiguration(new string[] { "ServiceTests.IncludeAssembly" }, _btnIncludeAssembly);
                }

            }
        }
        /// <summary>
        /// Builds AssemblyInclude, second in Merge Assembly. Its parent is captured at
        /// construction, so it depends on _fdsMergeAssembly being assigned first.
        /// </summary>
        public virtual void InitializeAssemblyIncludeElement()
        {
            if (_btnAssemblyInclude == null)
            {
                StringValueWrapper helpTextValue = new StringValueWrapper("AssemblyInclude");
                StringValueWrapper textValue = new StringValueWrapper("AssemblyInclude");
                
                _btnAssemblyInclude = new MVCViewButton("AlraBex.Test.ServiceTests.btnAssemblyInclude")
                {
                    Controller = this,
                    Id = "btnAssemblyInclude",
                    ParentElement = _fdsMergeAssembly,
                    HelpText = helpTextValue,
                    Title = helpTextValue,
                    Text = textValue,
                };

                if ((_btnAssemblyInclude.Text is StringFormatValueWrapper))
                {
                    List <Object> textSentenceValueList = new List<Object>();
                    StringFormatValueWrapper textFormattedValue = _btnAssemblyInclude.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> sentenceValue in textFormattedValue.Values)
                    {
                        textSentenceValueList.Add(new
                        {
                            Scope = string.Empty,
                            Value = sentenceValue.HasValue ? sentenceValue.Value : string.Empty
                        });
                    }
                    _btnAssemblyInclude.Attributes["data-sentencevalues"] = global::Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(textSentenceValueList);
                }

                MVCViewElementTriggerCollection onClickTriggers = _btnAssemblyInclude.OnClick;
                
                {
                    // Same trigger settings as the other buttons, with ActionName AssemblyInclude.
                    MVCViewElementCallActionTrigger actionTrigger = new MVCViewElementCallActionTrigger()
                    {
                       AreaName = AREA_NAME,
                       ControllerName = "ServiceTests",
                       ActionName = "AssemblyInclude",
                       UseAjax = false,
                       BlockForm = true,
                       Method = HttpVerbs.Get,
                    };
    				
    				onClickTriggers.Add(actionTrigger);
                    this.GetServiceActionConfiguration(new string[] { "ServiceTests.AssemblyInclude" }, _btnAssemblyInclude);
                }

            }
        }
        /// <summary>
        /// Builds BlockAssembly, third in Merge Assembly. A repeated call is a no-op once
        /// _btnBlockAssembly is set.
        /// </summary>
        public virtual void InitializeBlockAssemblyElement()
        {
            if (_btnBlockAssembly == null)
            {
                StringValueWrapper helpTextValue = new StringValueWrapper("BlockAssembly");
                StringValueWrapper textValue = new StringValueWrapper("BlockAssembly");
                
                _btnBlockAssembly = new MVCViewButton("AlraBex.Test.ServiceTests.btnBlockAssembly")
                {
                    Controller = this,
                    Id = "btnBlockAssembly",
                    ParentElement = _fdsMergeAssembly,
                    HelpText = helpTextValue,
                    Title = helpTextValue,
                    Text = textValue,
                };

                if ((_btnBlockAssembly.Text is StringFormatValueWrapper))
                {
                    List <Object> textSentenceValueList = new List<Object>();
                    StringFormatValueWrapper textFormattedValue = _btnBlockAssembly.Text as StringFormatValueWrapper;
                    // Each entry is read through HasValue before Value, so an entry without a
                    // value becomes an empty string.
                    foreach (IValueWrapper<string> sentenceValue in textFormattedValue.Values)
                    {
                        textSentenceValueList.Add(new
                        {
                            Scope = string.Empty,
                            Value = sentenceValue.HasValue ? sentenceValue.Value : string.Empty
                        });
                    }
                    _btnBlockAssembly.Attributes["data-sentencevalues"] = global::Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(textSentenceValueList);
                }

                MVCViewElementTriggerCollection onClickTriggers = _btnBlockAssembly.OnClick;
                
                {
                    MVCViewElementCallActionTrigger actionTrigger = new MVCViewElementCallActionTrigger()
                    {
                       AreaName = AREA_NAME,
                       ControllerName = "ServiceTests",
                       ActionName = "BlockAssembly",
                       UseAjax = false,
                       BlockForm = true,
                       Method = HttpVerbs.Get,
                    };
    				
    				onClickTriggers.Add(actionTrigger);
                    this.GetServiceActionConfiguration(new string[] { "ServiceTests.BlockAssembly" }, _btnBlockAssembly);
                }

            }
        }
        /// <summary>
        /// Builds AssemblyBlock, fourth in Merge Assembly, with label, help text and title all set
        /// to that word.
        /// </summary>
        public virtual void InitializeAssemblyBlockElement()
        {
            if (_btnAssemblyBlock == null)
            {
                StringValueWrapper helpTextValue = new StringValueWrapper("AssemblyBlock");
                StringValueWrapper textValue = new StringValueWrapper("AssemblyBlock");
                
                _btnAssemblyBlock = new MVCViewButton("AlraBex.Test.ServiceTests.btnAssemblyBlock")
                {
                    Controller = this,
                    Id = "btnAssemblyBlock",
                    ParentElement = _fdsMergeAssembly,
                    HelpText = helpTextValue,
                    Title = helpTextValue,
                    Text = textValue,
                };

                if ((_btnAssemblyBlock.Text is StringFormatValueWrapper))
                {
                    List <Object> textSentenceValueList = new List<Object>();
                    StringFormatValueWrapper textFormattedValue = _btnAssemblyBlock.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> sentenceValue in textFormattedValue.Values)
                    {
                        textSentenceValueList.Add(new
                        {
                            Scope = string.Empty,
                            Value = sentenceValue.HasValue ? sentenceValue.Value : string.Empty
                        });
                    }
                    _btnAssemblyBlock.Attributes["data-sentencevalues"] = global::Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(textSentenceValueList);
                }

                // The trigger goes into the button's existing OnClick collection.
                MVCViewElementTriggerCollection onClickTriggers = _btnAssemblyBlock.OnClick;
                
                {
                    MVCViewElementCallActionTrigger actionTrigger = new MVCViewElementCallActionTrigger()
                    {
                       AreaName = AREA_NAME,
                       ControllerName = "ServiceTests",
                       ActionName = "AssemblyBlock",
                       UseAjax = false,
                       BlockForm = true,
                       Method = HttpVerbs.Get,
                    };
    				
    				onClickTriggers.Add(actionTrigger);
                    this.GetServiceActionConfiguration(new string[] { "ServiceTests.AssemblyBlock" }, _btnAssemblyBlock);
                }

            }
        }
        /// <summary>
        /// Builds ExcludeAssembly, fifth in Merge Assembly.
        /// </summary>
        public virtual void InitializeExcludeAssemblyElement()
        {
            if (_btnExcludeAssembly == null)
            {
                StringValueWrapper helpTextValue = new StringValueWrapper("ExcludeAssembly");
                StringValueWrapper textValue = new StringValueWrapper("ExcludeAssembly");
                
                _btnExcludeAssembly = new MVCViewButton("AlraBex.Test.ServiceTests.btnExcludeAssembly")
                {
                    Controller = this,
                    Id = "btnExcludeAssembly",
                    ParentElement = _fdsMergeAssembly,
                    HelpText = helpTextValue,
                    Title = helpTextValue,
                    Text = textValue,
                };

                if ((_btnExcludeAssembly.Text is StringFormatValueWrapper))
                {
                    List <Object> textSentenceValueList = new List<Object>();
                    StringFormatValueWrapper textFormattedValue = _btnExcludeAssembly.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> sentenceValue in textFormattedValue.Values)
                    {
                        textSentenceValueList.Add(new
                        {
                            Scope = string.Empty,
                            Value = sentenceValue.HasValue ? sentenceValue.Value : string.Empty
                        });
                    }
                    _btnExcludeAssembly.Attributes["data-sentencevalues"] = global::Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(textSentenceValueList);
                }

                MVCViewElementTriggerCollection onClickTriggers = _btnExcludeAssembly.OnClick;
                
                {
                    MVCViewElementCallActionTrigger actionTrigger = new MVCViewElementCallActionTrigger()
                    {
                       AreaName = AREA_NAME,
                       ControllerName = "ServiceTests",
                       ActionName = "ExcludeAssembly",
                       UseAjax = false,
                       BlockForm = true,
                       Method = HttpVerbs.Get,
                    };
    				
    				onClickTriggers.Add(actionTrigger);
                    // The ExcludeAssembly action checks credits against this same key.
                    this.GetServiceActionConfiguration(new string[] { "ServiceTests.ExcludeAssembly" }, _btnExcludeAssembly);
                }

            }
        }
        /// <summary>
        /// Builds AssemblyExclude, the last button of the last field set, so it ends the element
        /// tree.
        /// </summary>
        public virtual void InitializeAssemblyExcludeElement()
        {
            if (_btnAssemblyExclude == null)
            {
                StringValueWrapper helpTextValue = new StringValueWrapper("AssemblyExclude");
                StringValueWrapper textValue = new StringValueWrapper("AssemblyExclude");
                
                _btnAssemblyExclude = new MVCViewButton("AlraBex.Test.ServiceTests.btnAssemblyExclude")
                {
                    Controller = this,
                    Id = "btnAssemblyExclude",
                    ParentElement = _fdsMergeAssembly,
                    HelpText = helpTextValue,
                    Title = helpTextValue,
                    Text = textValue,
                };

                if ((_btnAssemblyExclude.Text is StringFormatValueWrapper))
                {
                    List <Object> textSentenceValueList = new List<Object>();
                    StringFormatValueWrapper textFormattedValue = _btnAssemblyExclude.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> sentenceValue in textFormattedValue.Values)
                    {
                        textSentenceValueList.Add(new
                        {
                            Scope = string.Empty,
                            Value = sentenceValue.HasValue ? sentenceValue.Value : string.Empty
                        });
                    }
                    _btnAssemblyExclude.Attributes["data-sentencevalues"] = global::Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(textSentenceValueList);
                }

                MVCViewElementTriggerCollection onClickTriggers = _btnAssemblyExclude.OnClick;
                
                {
                    MVCViewElementCallActionTrigger actionTrigger = new MVCViewElementCallActionTrigger()
                    {
                       AreaName = AREA_NAME,
                       ControllerName = "ServiceTests",
                       ActionName = "AssemblyExclude",
                       UseAjax = false,
                       BlockForm = true,
                       Method = HttpVerbs.Get,
                    };
    				
    				// Appends the click trigger that targets AssemblyExclude.
    				onClickTriggers.Add(actionTrigger);
                    this.GetServiceActionConfiguration(new string[] { "ServiceTests.AssemblyExclude" }, _btnAssemblyExclude);
                }

            }
        }
        /// <summary>
        /// Runs the base setup first, then the form tree, then OnAfterInitializeElements, so that
        /// hook sees the complete tree. Each element builder skips its work when its field is
        /// already set, so calling this twice leaves the tree as it was; a rebuild needs
        /// CleanElements first.
        /// </summary>
        public override void InitializeElements()
        {
            base.InitializeElements();
            
			this.InitializeMainFormElement();
			

            
            OnAfterInitializeElements();
        }


        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, MVCViewElement element)
        {
            IValueWrapper<string> valueWrapper = null;
            ServiceTestsPerspectiveEnum perspective = this.Model.CurrentPerspective;
            return valueWrapper;
        }
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key)
        {
            IValueWrapper<string> valueWrapper = null;
            ServiceTestsPerspectiveEnum perspective = this.Model.CurrentPerspective;
            return valueWrapper;
        }
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key)
        {
            IValueWrapper<string> valueWrapper = null;
            ServiceTestsPerspectiveEnum perspective = this.Model.CurrentPerspective;
            return valueWrapper;
        }
        #endregion

        #region Extensibility Configuration

        /// <summary>
        /// Drops all 26 element references so the next InitializeElements builds a new tree with
        /// new triggers. ViewData is not cleared and keeps pointing at the old form until
        /// InitializeMainFormElement runs again.
        /// </summary>
        protected virtual void CleanElements()
        {
            _frmMainForm = null;
            _fdsSingle = null;
            _btnInclude = null;
            _btnExclude = null;
            _btnBlock = null;
            _btnCredit = null;
            _btnAssembly = null;
            _fdsMergeViews = null;
            _btnExcludeInclude = null;
            _btnIncludeExclude = null;
            _btnBlockInclude = null;
            _btnIncludeBlock = null;
            _fdsMergeCredits = null;
            _btnIncludeCredit = null;
            _btnCreditInclude = null;
            _btnBlockCredit = null;
            _btnCreditBlock = null;
            _btnExcludeCredit = null;
            _btnCreditExclude = null;
            _fdsMergeAssembly = null;
            _btnIncludeAssembly = null;
            _btnAssemblyInclude = null;
            _btnBlockAssembly = null;
            _btnAssemblyBlock = null;
            _btnExcludeAssembly = null;
            _btnAssemblyExclude = null;
        }


        /// <summary>
        /// Index calls this after InitializeModelAttributes when model storage is enabled. No
        /// defaults are set here, so the model keeps what its constructor gave it unless a subclass
        /// overrides this.
        /// </summary>
        protected override void SetModelDefaultValues()
        {
        }

        /// <summary>
        /// Index calls this right after AfterModelInstanciation and before SetModelDefaultValues. A
        /// subclass override runs at that point in the sequence.
        /// </summary>
        protected override void InitializeModelAttributes()
        {
        }

        public virtual void FillModelWithMainFormFormData(FormCollection frmData)
        {
        }

        #region Extensible attribute of element 'MainForm' assignment methods

        private void MainFormUpdateReferenceDataVersionNorm()
        {
        }

        private void MainFormExtensibleAttributesUpdate()
        {
        }

        #endregion

		/// <summary>
		/// Creates a model in its Index init state with the nullable perspective as stored. Index
		/// builds its own model inline rather than calling this.
		/// </summary>
		protected override ServiceTestsModel CreateModel()
		{
			return new ServiceTestsModel(ServiceTestsInitActionEnum.Index, _currentPerspective);
		}
        /// <summary>
        /// Entry action. With model storage enabled, a fresh model is built before any credit
        /// check: a null perspective falls back to None, then the before-instantiation hook, the
        /// after-instantiation hook, InitializeModelAttributes and SetModelDefaultValues run in
        /// that order. The rest follows the pipeline shared by the actions, with the key
        /// ServiceTests.Index.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
		public ActionResult Index()
		{
			if (this.ModelStorageEnabled)
			{
				this.BeforeModelInstanciation();
				this.Model = new ServiceTestsModel(
                    ServiceTestsInitActionEnum.Index,
					_currentPerspective.HasValue ? _currentPerspective.Value : ServiceTestsPerspectiveEnum.None);
				this.AfterModelInstanciation();
				this.InitializeModelAttributes();
				this.SetModelDefaultValues();
			}

            // EmptyResult is the default. An AJAX request keeps it when the credit check or the
            // before-action step fails, because on those paths a rendered view is produced only
            // for non-AJAX requests.
            ActionResult result = new EmptyResult();
            // Credits are checked first. Without them neither meta action runs and IndexInternal
            // is skipped.
            if (this.HasCreditsToPerformAction("ServiceTests.Index"))
            {
                // A false result here also skips IndexInternal and the after-action step; only a
                // failure message is added.
                if (this.ExecuteBeforeActionMetaAction("Index"))
                {
                    result = IndexInternal();
                    // Runs after IndexInternal whether or not the action proves successful.
                    // IsActionSuccesful is consulted only after this step.
                    this.ExecuteAfterActionMetaAction("Index");
                    if (this.IsActionSuccesful())
                    {
                        // The recorded key is ScreenCode plus .ServiceTests.Index, longer than the
                        // ServiceTests.Index used for the credit check above.
                        global::Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".ServiceTests.Index", "ServiceTests", "AlraBex");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("Index");
                    if (!this.Request.IsAjaxRequest())
                    {
                        // Elements are built here because IndexInternal did not run, and the view
                        // needs the form in ViewData.
                        this.InitializeElements();
					    result = View(/*ViewName*/ this.ViewName, /*Model*/ this.Model);
                    }
                }
            }
            else
			{
                this.AddCreditsInsufficientMessage();
                if (!this.Request.IsAjaxRequest())
                {
                    this.InitializeElements();
				    result = View(/*ViewName*/ this.ViewName, /*Model*/ this.Model);
                }
           }
           return result;
		}

		/// <summary>
		/// Loads the model through InitModel, then returns an empty result if a redirect was set
		/// during that step, so neither elements nor view are produced. When
		/// AvoidInitializingElements is set, neither the elements nor the view actions are prepared
		/// here before the view is returned.
		/// </summary>
		protected virtual ActionResult IndexInternal()
		{
            this.InitModel();

            if (this.IsRequestBeingRedirected)
            {
                return new EmptyResult();
            }
            
            if (!this.AvoidInitializingElements)
            {
                this.InitializeElements();
                //Layer Developer could override this
                InitializeViewActions();
            }			
			return View(/*ViewName*/ this.ViewName, /*Model*/ this.Model);
		}

		/// <summary>
		/// Builds a relative link that carries the current perspective's enum name as a query
		/// value; for None the result is Test/ServiceTests/Index?Perspective=None. It reads Model
		/// directly, so Model must be set; GetHyperLink checks that before calling.
		/// </summary>
		protected virtual string GetIndexHyperLink()
		{
			StringBuilder url = new StringBuilder();
			url.Append("Test/ServiceTests/Index");
			url.AppendFormat("?{0}={1}", "Perspective", this.Model.CurrentPerspective);
			return url.ToString();
		}

		/// <summary>
		/// Returns a link only when a model exists and its InitAction is Index; otherwise it
		/// returns null.
		/// </summary>
		protected override string GetHyperLink()
		{
			string hyperLink = null;
            if (this.Model != null && (this.Model.InitAction == ServiceTestsInitActionEnum.Index))
			{
				hyperLink = this.GetIndexHyperLink();
			}
			return hyperLink;
		}

		/// <summary>
		/// Three cases. A model with perspective None gives the fixed page id literal. A model with
		/// any other perspective gives null. No model at all also gives the fixed literal.
		/// </summary>
		protected override string GetPageId()
		{
			string pageId = null;
			if (this.Model != null)
			{
				if (this.Model.CurrentPerspective == ServiceTestsPerspectiveEnum.None)
				{
					pageId = "20000497";
				}
			}
			else 
			{
				pageId = "20000497";
			}
			return pageId;
		}

		/// <summary>
		/// Unlike GetPageId, a missing model gives null here. Only a model in perspective None
		/// yields a package id, which is the same page id literal prefixed with "test.".
		/// </summary>
		protected override string GetPackageId()
		{
			string packageId = null;
			if (this.Model != null && (ServiceTestsPerspectiveEnum.None == this.Model.CurrentPerspective))
			{
				packageId = "test.20000497";
			}
			return packageId;
		}
        

        #endregion

        #region Actions

        /// <summary>
        /// GET handler for the Include button. The order is: credit check on ServiceTests.Include,
        /// before-action step, IncludeInternal, after-action step, then CreditViewAction if
        /// IsActionSuccesful holds. Unlike Index, it neither rebuilds nor reloads the model, so the
        /// view shows whatever Model already holds.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
		public ActionResult Include()
		{
			ActionResult result = new EmptyResult();
            if (this.HasCreditsToPerformAction("ServiceTests.Include"))
            {
                if (this.ExecuteBeforeActionMetaAction("Include"))
                {
                    // The Internal result is returned as the response even when the action later
                    // proves unsuccessful; success only decides whether the credit view action is
                    // recorded.
                    result = IncludeInternal();
                    this.ExecuteAfterActionMetaAction("Include");
                    if (this.IsActionSuccesful())
                    {
                        global::Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".ServiceTests.Include", "ServiceTests", "AlraBex");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("Include");
                    if (!this.Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
			    	    result = View(/*ViewName*/ this.ViewName, /*Model*/ this.Model);
                    }
                }
            }
            else
			{
                // On insufficient credits a message is queued. For a full-page request the
                // elements are built so the view can show that message; an AJAX request receives
                // the EmptyResult.
                this.AddCreditsInsufficientMessage();
                if (!this.Request.IsAjaxRequest())
                {
                    this.InitializeElements();
				    result = View(/*ViewName*/ this.ViewName, /*Model*/ this.Model);
                }
           }
           return result;
		}

		/// <summary>
		/// Builds elements without consulting AvoidInitializingElements, unlike IndexInternal, then
		/// lets InitializeViewActions adjust them before the shared view is returned.
		/// </summary>
		protected virtual ActionResult IncludeInternal()
		{
            this.InitializeElements();
            //Layer Developer could override this
            InitializeViewActions();
			return View(/*ViewName*/ this.ViewName, /*Model*/ this.Model);
		}

        /// <summary>
        /// Same pipeline as Include, under the key ServiceTests.Exclude. The recorded key becomes
        /// ScreenCode plus .ServiceTests.Exclude, and it is recorded only when IsActionSuccesful
        /// returns true after ExcludeInternal and the after-action step.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
		public ActionResult Exclude()
		{
			ActionResult result = new EmptyResult();
            if (this.HasCreditsToPerformAction("ServiceTests.Exclude"))
            {
                if (this.ExecuteBeforeActionMetaAction("Exclude"))
                {
                    result = ExcludeInternal();
                    this.ExecuteAfterActionMetaAction("Exclude");
                    if (this.IsActionSuccesful())
                    {
                        global::Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".ServiceTests.Exclude", "ServiceTests", "AlraBex");
                    }
                }
                else
                {
                    // On before-action failure the message names Exclude, and the view is
                    // re-rendered only for full-page requests.
                    this.AddExecuteBeforeActionFailedMessage("Exclude");
                    if (!this.Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
			    	    result = View(/*ViewName*/ this.ViewName, /*Model*/ this.Model);
                    }
                }
            }
            else
			{
                this.AddCreditsInsufficientMessage();
                if (!this.Request.IsAjaxRequest())
                {
                    this.InitializeElements();
				    result = View(/*ViewName*/ this.ViewName, /*Model*/ this.Model);
                }
           }
           return result;
		}

		/// <summary>
		/// Renders the shared ViewName with the current Model after building elements. The body
		/// changes no model data.
		/// </summary>
		protected virtual ActionResult ExcludeInternal()
		{
            this.InitializeElements();
            //Layer Developer could override this
            InitializeViewActions();
			return View(/*ViewName*/ this.ViewName, /*Model*/ this.Model);
		}

        /// <summary>
        /// GET handler for the Block button. The before and after meta actions receive the bare
        /// name Block, while the credit check and the recorded key use the longer forms
        /// ServiceTests.Block and ScreenCode plus .ServiceTests.Block.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
		public ActionResult Block()
		{
			ActionResult result = new EmptyResult();
            if (this.HasCreditsToPerformAction("ServiceTests.Block"))
            {
                // Reached only when HasCreditsToPerformAction returns true for ServiceTests.Block.
                if (this.ExecuteBeforeActionMetaAction("Block"))
                {
                    result = BlockInternal();
                    this.ExecuteAfterActionMetaAction("Block");
                    if (this.IsActionSuccesful())
                    {
                        // The controller and release literals are passed next to the key, the same
                        // as in each action of this class.
                        global::Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".ServiceTests.Block", "ServiceTests", "AlraBex");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("Block");
                    if (!this.Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
			    	    result = View(/*ViewName*/ this.ViewName, /*Model*/ this.Model);
                    }
                }
            }
            else
			{
                this.AddCreditsInsufficientMessage();
                if (!this.Request.IsAjaxRequest())
                {
                    this.InitializeElements();
				    result = View(/*ViewName*/ this.ViewName, /*Model*/ this.Model);
                }
           }
           return result;
		}

		/// <summary>
		/// Virtual, so an override can return a different result; Block still runs the after-action
		/// step and the success check around whatever the override returns.
		/// </summary>
		protected virtual ActionResult BlockInternal()
		{
            this.InitializeElements();
            //Layer Developer could override this
            InitializeViewActions();
			return View(/*ViewName*/ this.ViewName, /*Model*/ this.Model);
		}

        /// <summary>
        /// GET handler for the Credit button. AcceptVerbs(HttpVerbs.Get) keeps MVC from selecting
        /// this action for a POST, which matches the GET trigger on the button.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
		public ActionResult Credit()
		{
			ActionResult result = new EmptyResult();
            if (this.HasCreditsToPerformAction("ServiceTests.Credit"))
            {
                if (this.ExecuteBeforeActionMetaAction("Credit"))
                {
                    // CreditInternal builds the elements itself, so the success path needs no
                    // separate InitializeElements call here.
                    result = CreditInternal();
                    this.ExecuteAfterActionMetaAction("Credit");
                    if (this.IsActionSuccesful())
                    {
                        global::Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".ServiceTests.Credit", "ServiceTests", "AlraBex");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("Credit");
                    if (!this.Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
			    	    result = View(/*ViewName*/ this.ViewName, /*Model*/ this.Model);
                    }
                }
            }
            else
			{
                // With insufficient credits, an AJAX caller gets an empty response and no
                // message-bearing view.
                this.AddCreditsInsufficientMessage();
                if (!this.Request.IsAjaxRequest())
                {
                    this.InitializeElements();
				    result = View(/*ViewName*/ this.ViewName, /*Model*/ this.Model);
                }
           }
           return result;
		}

		/// <summary>
		/// The elements are built before InitializeViewActions, so that hook works on a complete
		/// tree.
		/// </summary>
		protected virtual ActionResult CreditInternal()
		{
            this.InitializeElements();
            //Layer Developer could override this
            InitializeViewActions();
			return View(/*ViewName*/ this.ViewName, /*Model*/ this.Model);
		}

        /// <summary>
        /// GET handler for the Assembly button, following the shared credit and meta-action
        /// pipeline with the key ServiceTests.Assembly.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
		public ActionResult Assembly()
		{
			ActionResult result = new EmptyResult();
            if (this.HasCreditsToPerformAction("ServiceTests.Assembly"))
            {
                if (this.ExecuteBeforeActionMetaAction("Assembly"))
                {
                    result = AssemblyInternal();
                    this.ExecuteAfterActionMetaAction("Assembly");
                    // The credit view action is recorded only when this check returns true, and
                    // only after the after-action step has run.
                    if (this.IsActionSuccesful())
                    {
                        global::Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".ServiceTests.Assembly", "ServiceTests", "AlraBex");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("Assembly");
                    // Only a non-AJAX request gets the view here; an AJAX request falls through
                    // and receives the EmptyResult set at the start.
                    if (!this.Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
			    	    result = View(/*ViewName*/ this.ViewName, /*Model*/ this.Model);
                    }
                }
            }
            else
			{
                this.AddCreditsInsufficientMessage();
                if (!this.Request.IsAjaxRequest())
                {
                    this.InitializeElements();
				    result = View(/*ViewName*/ this.ViewName, /*Model*/ this.Model);
                }
           }
           return result;
		}

		/// <summary>
		/// Returns the view named by ViewName, which for this screen is the same view Index
		/// renders.
		/// </summary>
		protected virtual ActionResult AssemblyInternal()
		{
            this.InitializeElements();
            //Layer Developer could override this
            InitializeViewActions();
			return View(/*ViewName*/ this.ViewName, /*Model*/ this.Model);
		}

        /// <summary>
        /// GET handler for ExcludeInclude. It follows the same steps as the single actions; the
        /// credit key ServiceTests.ExcludeInclude must match the one the button passes to
        /// GetServiceActionConfiguration.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
		public ActionResult ExcludeInclude()
		{
			ActionResult result = new EmptyResult();
            if (this.HasCreditsToPerformAction("ServiceTests.ExcludeInclude"))
            {
                if (this.ExecuteBeforeActionMetaAction("ExcludeInclude"))
                {
                    result = ExcludeIncludeInternal();
                    this.ExecuteAfterActionMetaAction("ExcludeInclude");
                    if (this.IsActionSuccesful())
                    {
                        // The recorded key for this action ends in .ServiceTests.ExcludeInclude
                        // after the ScreenCode prefix.
                        global::Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".ServiceTests.ExcludeInclude", "ServiceTests", "AlraBex");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("ExcludeInclude");
                    if (!this.Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
			    	    result = View(/*ViewName*/ this.ViewName, /*Model*/ this.Model);
                    }
                }
            }
            else
			{
                this.AddCreditsInsufficientMessage();
                if (!this.Request.IsAjaxRequest())
                {
                    this.InitializeElements();
				    result = View(/*ViewName*/ this.ViewName, /*Model*/ this.Model);
                }
           }
           return result;
		}

		/// <summary>
		/// Like the other Internal methods, it builds elements unconditionally, without the
		/// redirect or AvoidInitializingElements checks that IndexInternal makes.
		/// </summary>
		protected virtual ActionResult ExcludeIncludeInternal()
		{
            this.InitializeElements();
            //Layer Developer could override this
            InitializeViewActions();
			return View(/*ViewName*/ this.ViewName, /*Model*/ this.Model);
		}

        /// <summary>
        /// GET handler for IncludeExclude. A false result from ExecuteBeforeActionMetaAction skips
        /// IncludeExcludeInternal and the after-action step.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
		public ActionResult IncludeExclude()
		{
			ActionResult result = new EmptyResult();
            if (this.HasCreditsToPerformAction("ServiceTests.IncludeExclude"))
            {
                if (this.ExecuteBeforeActionMetaAction("IncludeExclude"))
                {
                    result = IncludeExcludeInternal();
                    this.ExecuteAfterActionMetaAction("IncludeExclude");
                    if (this.IsActionSuccesful())
                    {
                        global::Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".ServiceTests.IncludeExclude", "ServiceTests", "AlraBex");
                    }
                }
                else
                {
                    // The message is added before the view is built, so a re-rendered page can
                    // carry it.
                    this.AddExecuteBeforeActionFailedMessage("IncludeExclude");
                    if (!this.Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
			    	    result = View(/*ViewName*/ this.ViewName, /*Model*/ this.Model);
                    }
                }
            }
            else
			{
                this.AddCreditsInsufficientMessage();
                if (!this.Request.IsAjaxRequest())
                {
                    this.InitializeElements();
				    result = View(/*ViewName*/ this.ViewName, /*Model*/ this.Model);
                }
           }
           return result;
		}

		/// <summary>
		/// Builds elements, then runs InitializeViewActions, then renders the shared view; this
		/// order lets the hook see every button.
		/// </summary>
		protected virtual ActionResult IncludeExcludeInternal()
		{
            this.InitializeElements();
            //Layer Developer could override this
            InitializeViewActions();
			return View(/*ViewName*/ this.ViewName, /*Model*/ this.Model);
		}

        /// <summary>
        /// GET handler for BlockInclude. Model is not reloaded here, so the view uses the Model
        /// already held by this controller.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
		public ActionResult BlockInclude()
		{
			ActionResult result = new EmptyResult();
            if (this.HasCreditsToPerformAction("ServiceTests.BlockInclude"))
            {
                if (this.ExecuteBeforeActionMetaAction("BlockInclude"))
                {
                    result = BlockIncludeInternal();
                    this.ExecuteAfterActionMetaAction("BlockInclude");
                    if (this.IsActionSuccesful())
                    {
                        global::Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".ServiceTests.BlockInclude", "ServiceTests", "AlraBex");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("BlockInclude");
                    if (!this.Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
			    	    result = View(/*ViewName*/ this.ViewName, /*Model*/ this.Model);
                    }
                }
            }
            else
			{
                // Insufficient credits for ServiceTests.BlockInclude: the message is queued, and
                // the view is re-rendered for full-page requests only.
                this.AddCreditsInsufficientMessage();
                if (!this.Request.IsAjaxRequest())
                {
                    this.InitializeElements();
				    result = View(/*ViewName*/ this.ViewName, /*Model*/ this.Model);
                }
           }
           return result;
		}

		/// <summary>
		/// Shares its view with the other actions, so the response to a BlockInclude click is the
		/// same screen layout.
		/// </summary>
		protected virtual ActionResult BlockIncludeInternal()
		{
            this.InitializeElements();
            //Layer Developer could override this
            InitializeViewActions();
			return View(/*ViewName*/ this.ViewName, /*Model*/ this.Model);
		}

        /// <summary>
        /// GET handler for IncludeBlock, served by the trigger on the last button of the Merge
        /// Views set.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
		public ActionResult IncludeBlock()
		{
			ActionResult result = new EmptyResult();
            if (this.HasCreditsToPerformAction("ServiceTests.IncludeBlock"))
            {
                if (this.ExecuteBeforeActionMetaAction("IncludeBlock"))
                {
                    // Returns the view produced by IncludeBlockInternal, which has already built
                    // the elements.
                    result = IncludeBlockInternal();
                    this.ExecuteAfterActionMetaAction("IncludeBlock");
                    if (this.IsActionSuccesful())
                    {
                        global::Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".ServiceTests.IncludeBlock", "ServiceTests", "AlraBex");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("IncludeBlock");
                    if (!this.Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
			    	    result = View(/*ViewName*/ this.ViewName, /*Model*/ this.Model);
                    }
                }
            }
            else
			{
                this.AddCreditsInsufficientMessage();
                if (!this.Request.IsAjaxRequest())
                {
                    this.InitializeElements();
				    result = View(/*ViewName*/ this.ViewName, /*Model*/ this.Model);
                }
           }
           return result;
		}

		/// <summary>
		/// Overriding this changes what IncludeBlock returns without changing its credit and
		/// meta-action steps.
		/// </summary>
		protected virtual ActionResult IncludeBlockInternal()
		{
            this.InitializeElements();
            //Layer Developer could override this
            InitializeViewActions();
			return View(/*ViewName*/ this.ViewName, /*Model*/ this.Model);
		}

        /// <summary>
        /// GET handler for IncludeCredit, first of the Merge Credits actions. The credit key
        /// ServiceTests.IncludeCredit and the meta-action name IncludeCredit differ only by the
        /// controller prefix.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
		public ActionResult IncludeCredit()
		{
			ActionResult result = new EmptyResult();
            if (this.HasCreditsToPerformAction("ServiceTests.IncludeCredit"))
            {
                if (this.ExecuteBeforeActionMetaAction("IncludeCredit"))
                {
                    result = IncludeCreditInternal();
                    this.ExecuteAfterActionMetaAction("IncludeCredit");
                    if (this.IsActionSuccesful())
                    {
                        // Recorded with ScreenCode plus .ServiceTests.IncludeCredit, which repeats
                        // the controller segment already ending ScreenCode.
                        global::Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".ServiceTests.IncludeCredit", "ServiceTests", "AlraBex");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("IncludeCredit");
                    if (!this.Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
			    	    result = View(/*ViewName*/ this.ViewName, /*Model*/ this.Model);
                    }
                }
            }
            else
			{
                this.AddCreditsInsufficientMessage();
                if (!this.Request.IsAjaxRequest())
                {
                    this.InitializeElements();
				    result = View(/*ViewName*/ this.ViewName, /*Model*/ this.Model);
                }
           }
           return result;
		}

		/// <summary>
		/// Builds elements and runs the view-action hook before returning the shared view.
		/// </summary>
		protected virtual ActionResult IncludeCreditInternal()
		{
            this.InitializeElements();
            //Layer Developer could override this
            InitializeViewActions();
			return View(/*ViewName*/ this.ViewName, /*Model*/ this.Model);
		}

        /// <summary>
        /// GET handler for CreditInclude, reached from the second button of Merge Credits.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
		public ActionResult CreditInclude()
		{
			ActionResult result = new EmptyResult();
            if (this.HasCreditsToPerformAction("ServiceTests.CreditInclude"))
            {
                if (this.ExecuteBeforeActionMetaAction("CreditInclude"))
                {
                    result = CreditIncludeInternal();
                    this.ExecuteAfterActionMetaAction("CreditInclude");
                    if (this.IsActionSuccesful())
                    {
                        global::Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".ServiceTests.CreditInclude", "ServiceTests", "AlraBex");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("CreditInclude");
                    if (!this.Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
			    	    result = View(/*ViewName*/ this.ViewName, /*Model*/ this.Model);
                    }
                }
            }
            else
			{
                // Failing the credit check skips both meta actions for CreditInclude, not just the
                // Internal step.
                this.AddCreditsInsufficientMessage();
                if (!this.Request.IsAjaxRequest())
                {
                    this.InitializeElements();
				    result = View(/*ViewName*/ this.ViewName, /*Model*/ this.Model);
                }
           }
           return result;
		}

		/// <summary>
		/// The result becomes the response of CreditInclude when the credit and before-action
		/// checks pass.
		/// </summary>
		protected virtual ActionResult CreditIncludeInternal()
		{
            this.InitializeElements();
            //Layer Developer could override this
            InitializeViewActions();
			return View(/*ViewName*/ this.ViewName, /*Model*/ this.Model);
		}

        /// <summary>
        /// GET handler for BlockCredit. The after-action step runs before the success check, so it
        /// runs on both outcomes of IsActionSuccesful.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
		public ActionResult BlockCredit()
		{
			ActionResult result = new EmptyResult();
            if (this.HasCreditsToPerformAction("ServiceTests.BlockCredit"))
            {
                if (this.ExecuteBeforeActionMetaAction("BlockCredit"))
                {
                    result = BlockCreditInternal();
                    this.ExecuteAfterActionMetaAction("BlockCredit");
                    if (this.IsActionSuccesful())
                    {
                        // Reached only on success; an unsuccessful BlockCredit returns its view
                        // without recording a credit view action.
                        global::Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".ServiceTests.BlockCredit", "ServiceTests", "AlraBex");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("BlockCredit");
                    if (!this.Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
			    	    result = View(/*ViewName*/ this.ViewName, /*Model*/ this.Model);
                    }
                }
            }
            else
			{
                this.AddCreditsInsufficientMessage();
                if (!this.Request.IsAjaxRequest())
                {
                    this.InitializeElements();
				    result = View(/*ViewName*/ this.ViewName, /*Model*/ this.Model);
                }
           }
           return result;
		}

		/// <summary>
		/// Builds elements afresh only if they are not already built, since each builder skips work
		/// when its field is set.
		/// </summary>
		protected virtual ActionResult BlockCreditInternal()
		{
            this.InitializeElements();
            //Layer Developer could override this
            InitializeViewActions();
			return View(/*ViewName*/ this.ViewName, /*Model*/ this.Model);
		}

        /// <summary>
        /// GET handler for CreditBlock, the fourth button of Merge Credits.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
		public ActionResult CreditBlock()
		{
			ActionResult result = new EmptyResult();
            if (this.HasCreditsToPerformAction("ServiceTests.CreditBlock"))
            {
                if (this.ExecuteBeforeActionMetaAction("CreditBlock"))
                {
                    result = CreditBlockInternal();
                    this.ExecuteAfterActionMetaAction("CreditBlock");
                    if (this.IsActionSuccesful())
                    {
                        global::Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".ServiceTests.CreditBlock", "ServiceTests", "AlraBex");
                    }
                }
                else
                {
                    // The failure message is keyed by the bare action name CreditBlock.
                    this.AddExecuteBeforeActionFailedMessage("CreditBlock");
                    if (!this.Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
			    	    result = View(/*ViewName*/ this.ViewName, /*Model*/ this.Model);
                    }
                }
            }
            else
			{
                this.AddCreditsInsufficientMessage();
                if (!this.Request.IsAjaxRequest())
                {
                    this.InitializeElements();
				    result = View(/*ViewName*/ this.ViewName, /*Model*/ this.Model);
                }
           }
           return result;
		}

		/// <summary>
		/// Returns the shared view with Model as it stands; this body does not change the model.
		/// </summary>
		protected virtual ActionResult CreditBlockInternal()
		{
            this.InitializeElements();
            //Layer Developer could override this
            InitializeViewActions();
			return View(/*ViewName*/ this.ViewName, /*Model*/ this.Model);
		}

        /// <summary>
        /// GET handler for ExcludeCredit, following the same pipeline; its credit key is
        /// ServiceTests.ExcludeCredit.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
		public ActionResult ExcludeCredit()
		{
			ActionResult result = new EmptyResult();
            if (this.HasCreditsToPerformAction("ServiceTests.ExcludeCredit"))
            {
                if (this.ExecuteBeforeActionMetaAction("ExcludeCredit"))
                {
                    // ExcludeCreditInternal runs only after the credit and before-action checks
                    // have both passed.
                    result = ExcludeCreditInternal();
                    this.ExecuteAfterActionMetaAction("ExcludeCredit");
                    if (this.IsActionSuccesful())
                    {
                        global::Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".ServiceTests.ExcludeCredit", "ServiceTests", "AlraBex");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("ExcludeCredit");
                    if (!this.Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
			    	    result = View(/*ViewName*/ this.ViewName, /*Model*/ this.Model);
                    }
                }
            }
            else
			{
                this.AddCreditsInsufficientMessage();
                if (!this.Request.IsAjaxRequest())
                {
                    this.InitializeElements();
				    result = View(/*ViewName*/ this.ViewName, /*Model*/ this.Model);
                }
           }
           return result;
		}

		/// <summary>
		/// The elements must exist before the view renders, which is why this call comes before
		/// View.
		/// </summary>
		protected virtual ActionResult ExcludeCreditInternal()
		{
            this.InitializeElements();
            //Layer Developer could override this
            InitializeViewActions();
			return View(/*ViewName*/ this.ViewName, /*Model*/ this.Model);
		}

        /// <summary>
        /// GET handler for CreditExclude, the last of the Merge Credits actions.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
		public ActionResult CreditExclude()
		{
			ActionResult result = new EmptyResult();
            if (this.HasCreditsToPerformAction("ServiceTests.CreditExclude"))
            {
                if (this.ExecuteBeforeActionMetaAction("CreditExclude"))
                {
                    result = CreditExcludeInternal();
                    this.ExecuteAfterActionMetaAction("CreditExclude");
                    if (this.IsActionSuccesful())
                    {
                        // Records the credit view action under ScreenCode plus
                        // .ServiceTests.CreditExclude, with the controller and release literals.
                        global::Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".ServiceTests.CreditExclude", "ServiceTests", "AlraBex");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("CreditExclude");
                    if (!this.Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
			    	    result = View(/*ViewName*/ this.ViewName, /*Model*/ this.Model);
                    }
                }
            }
            else
			{
                this.AddCreditsInsufficientMessage();
                if (!this.Request.IsAjaxRequest())
                {
                    this.InitializeElements();
				    result = View(/*ViewName*/ this.ViewName, /*Model*/ this.Model);
                }
           }
           return result;
		}

		/// <summary>
		/// Virtual, so a subclass can change the CreditExclude response while keeping the checks in
		/// CreditExclude.
		/// </summary>
		protected virtual ActionResult CreditExcludeInternal()
		{
            this.InitializeElements();
            //Layer Developer could override this
            InitializeViewActions();
			return View(/*ViewName*/ this.ViewName, /*Model*/ this.Model);
		}

        /// <summary>
        /// GET handler for IncludeAssembly, first of the Merge Assembly actions, with credit key
        /// ServiceTests.IncludeAssembly.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
		public ActionResult IncludeAssembly()
		{
			ActionResult result = new EmptyResult();
            if (this.HasCreditsToPerformAction("ServiceTests.IncludeAssembly"))
            {
                if (this.ExecuteBeforeActionMetaAction("IncludeAssembly"))
                {
                    result = IncludeAssemblyInternal();
                    this.ExecuteAfterActionMetaAction("IncludeAssembly");
                    if (this.IsActionSuccesful())
                    {
                        global::Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".ServiceTests.IncludeAssembly", "ServiceTests", "AlraBex");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("IncludeAssembly");
                    if (!this.Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
			    	    result = View(/*ViewName*/ this.ViewName, /*Model*/ this.Model);
                    }
                }
            }
            else
			{
                // Without credits, an AJAX request receives the EmptyResult, and a full-page
                // request gets the view with the insufficient-credits message.
                this.AddCreditsInsufficientMessage();
                if (!this.Request.IsAjaxRequest())
                {
                    this.InitializeElements();
				    result = View(/*ViewName*/ this.ViewName, /*Model*/ this.Model);
                }
           }
           return result;
		}

		/// <summary>
		/// Builds elements and view actions, then returns the shared view.
		/// </summary>
		protected virtual ActionResult IncludeAssemblyInternal()
		{
            this.InitializeElements();
            //Layer Developer could override this
            InitializeViewActions();
			return View(/*ViewName*/ this.ViewName, /*Model*/ this.Model);
		}

        /// <summary>
        /// GET handler for AssemblyInclude, reached from the second button of Merge Assembly.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
		public ActionResult AssemblyInclude()
		{
			ActionResult result = new EmptyResult();
            if (this.HasCreditsToPerformAction("ServiceTests.AssemblyInclude"))
            {
                if (this.ExecuteBeforeActionMetaAction("AssemblyInclude"))
                {
                    // AssemblyIncludeInternal produces the result; the after-action step runs next
                    // whatever it returned.
                    result = AssemblyIncludeInternal();
                    this.ExecuteAfterActionMetaAction("AssemblyInclude");
                    if (this.IsActionSuccesful())
                    {
                        global::Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".ServiceTests.AssemblyInclude", "ServiceTests", "AlraBex");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("AssemblyInclude");
                    if (!this.Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
			    	    result = View(/*ViewName*/ this.ViewName, /*Model*/ this.Model);
                    }
                }
            }
            else
			{
                this.AddCreditsInsufficientMessage();
                if (!this.Request.IsAjaxRequest())
                {
                    this.InitializeElements();
				    result = View(/*ViewName*/ this.ViewName, /*Model*/ this.Model);
                }
           }
           return result;
		}

		/// <summary>
		/// Renders ViewName with the current Model.
		/// </summary>
		protected virtual ActionResult AssemblyIncludeInternal()
		{
            this.InitializeElements();
            //Layer Developer could override this
            InitializeViewActions();
			return View(/*ViewName*/ this.ViewName, /*Model*/ this.Model);
		}

        /// <summary>
        /// GET handler for BlockAssembly; the meta actions receive the bare name BlockAssembly.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
		public ActionResult BlockAssembly()
		{
			ActionResult result = new EmptyResult();
            if (this.HasCreditsToPerformAction("ServiceTests.BlockAssembly"))
            {
                if (this.ExecuteBeforeActionMetaAction("BlockAssembly"))
                {
                    result = BlockAssemblyInternal();
                    this.ExecuteAfterActionMetaAction("BlockAssembly");
                    if (this.IsActionSuccesful())
                    {
                        global::Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".ServiceTests.BlockAssembly", "ServiceTests", "AlraBex");
                    }
                }
                else
                {
                    // The message is added first, then for full-page requests the elements and
                    // view follow, so the rendered page reflects it.
                    this.AddExecuteBeforeActionFailedMessage("BlockAssembly");
                    if (!this.Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
			    	    result = View(/*ViewName*/ this.ViewName, /*Model*/ this.Model);
                    }
                }
            }
            else
			{
                this.AddCreditsInsufficientMessage();
                if (!this.Request.IsAjaxRequest())
                {
                    this.InitializeElements();
				    result = View(/*ViewName*/ this.ViewName, /*Model*/ this.Model);
                }
           }
           return result;
		}

		/// <summary>
		/// Same body as the other Internal methods; an override here changes only the BlockAssembly
		/// response.
		/// </summary>
		protected virtual ActionResult BlockAssemblyInternal()
		{
            this.InitializeElements();
            //Layer Developer could override this
            InitializeViewActions();
			return View(/*ViewName*/ this.ViewName, /*Model*/ this.Model);
		}

        /// <summary>
        /// GET handler for AssemblyBlock, following the shared pipeline with credit key
        /// ServiceTests.AssemblyBlock.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
		public ActionResult AssemblyBlock()
		{
			ActionResult result = new EmptyResult();
            if (this.HasCreditsToPerformAction("ServiceTests.AssemblyBlock"))
            {
                if (this.ExecuteBeforeActionMetaAction("AssemblyBlock"))
                {
                    result = AssemblyBlockInternal();
                    this.ExecuteAfterActionMetaAction("AssemblyBlock");
                    if (this.IsActionSuccesful())
                    {
                        global::Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".ServiceTests.AssemblyBlock", "ServiceTests", "AlraBex");
                    }
                }
                else
                {
                    // A before-action failure for AssemblyBlock adds the failure message and skips
                    // the after-action step.
                    this.AddExecuteBeforeActionFailedMessage("AssemblyBlock");
                    if (!this.Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
			    	    result = View(/*ViewName*/ this.ViewName, /*Model*/ this.Model);
                    }
                }
            }
            else
			{
                this.AddCreditsInsufficientMessage();
                if (!this.Request.IsAjaxRequest())
                {
                    this.InitializeElements();
				    result = View(/*ViewName*/ this.ViewName, /*Model*/ this.Model);
                }
           }
           return result;
		}

		/// <summary>
		/// InitializeViewActions runs after the tree is built, so it can adjust any button.
		/// </summary>
		protected virtual ActionResult AssemblyBlockInternal()
		{
            this.InitializeElements();
            //Layer Developer could override this
            InitializeViewActions();
			return View(/*ViewName*/ this.ViewName, /*Model*/ this.Model);
		}

        /// <summary>
        /// GET handler for ExcludeAssembly, the fifth Merge Assembly action.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
		public ActionResult ExcludeAssembly()
		{
			ActionResult result = new EmptyResult();
            if (this.HasCreditsToPerformAction("ServiceTests.ExcludeAssembly"))
            {
                if (this.ExecuteBeforeActionMetaAction("ExcludeAssembly"))
                {
                    // Runs only when both earlier checks pass; its return value becomes the
                    // response.
                    result = ExcludeAssemblyInternal();
                    this.ExecuteAfterActionMetaAction("ExcludeAssembly");
                    if (this.IsActionSuccesful())
                    {
                        global::Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".ServiceTests.ExcludeAssembly", "ServiceTests", "AlraBex");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("ExcludeAssembly");
                    if (!this.Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
			    	    result = View(/*ViewName*/ this.ViewName, /*Model*/ this.Model);
                    }
                }
            }
            else
			{
                this.AddCreditsInsufficientMessage();
                if (!this.Request.IsAjaxRequest())
                {
                    this.InitializeElements();
				    result = View(/*ViewName*/ this.ViewName, /*Model*/ this.Model);
                }
           }
           return result;
		}

		/// <summary>
		/// Builds elements and returns the shared view for ExcludeAssembly.
		/// </summary>
		protected virtual ActionResult ExcludeAssemblyInternal()
		{
            this.InitializeElements();
            //Layer Developer could override this
            InitializeViewActions();
			return View(/*ViewName*/ this.ViewName, /*Model*/ this.Model);
		}

        /// <summary>
        /// GET handler for AssemblyExclude, the last action in this controller, served by the last
        /// button of the element tree.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
		public ActionResult AssemblyExclude()
		{
			ActionResult result = new EmptyResult();
            if (this.HasCreditsToPerformAction("ServiceTests.AssemblyExclude"))
            {
                if (this.ExecuteBeforeActionMetaAction("AssemblyExclude"))
                {
                    result = AssemblyExcludeInternal();
                    this.ExecuteAfterActionMetaAction("AssemblyExclude");
                    if (this.IsActionSuccesful())
                    {
                        global::Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".ServiceTests.AssemblyExclude", "ServiceTests", "AlraBex");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("AssemblyExclude");
                    if (!this.Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
			    	    result = View(/*ViewName*/ this.ViewName, /*Model*/ this.Model);
                    }
                }
            }
            else
			{
                this.AddCreditsInsufficientMessage();
                if (!this.Request.IsAjaxRequest())
                {
                    this.InitializeElements();
				    result = View(/*ViewName*/ this.ViewName, /*Model*/ this.Model);
                }
           }
           // Holds the Internal view, the re-rendered view, or the EmptyResult for a failed AJAX
           // request.
           return result;
		}

		/// <summary>
		/// Overridable like its siblings; the body builds the elements, runs view actions and
		/// renders the shared view.
		/// </summary>
		protected virtual ActionResult AssemblyExcludeInternal()
		{
            this.InitializeElements();
            //Layer Developer could override this
            InitializeViewActions();
			return View(/*ViewName*/ this.ViewName, /*Model*/ this.Model);
		}

        #endregion

        /// <summary>
        /// Loads initial model data from the test service unless AvoidCallingInitTransaction is
        /// set. The request is built from CurrentUserContext and passed to
        /// FillInitModelRequestMessage for additions. It is sent inside a using block, so the
        /// client is disposed before the response is applied, and also when the call throws.
        /// </summary>
        protected override void InitModelInternal()
        {
            if (!this.AvoidCallingInitTransaction)
            {
				AlraBex.Services.Contracts.Test.InitServiceTestsModelResponseMessage resp = null;
				
                using(AlraBex.Services.Contracts.Test.TestServiceClient client = new AlraBex.Services.Contracts.Test.TestServiceClient())
                {
                    AlraBex.Services.Contracts.Test.InitServiceTestsModelRequestMessage req = new AlraBex.Services.Contracts.Test.InitServiceTestsModelRequestMessage(this.CurrentUserContext);
                    FillInitModelRequestMessage(req);
                    // The response is stored outside the using block so it stays usable after the
                    // client is disposed.
                    resp = client.InitServiceTestsModel(req);
                }

                // FillModel runs, and with it OnAfterFillModel, before CurrentPageName is assigned
                // below, so that hook does not see the new page name.
                FillModel(resp);
                // The label is looked up by ScreenCode and the controller name, then wrapped as
                // the model's page name.
                this.Model.CurrentPageName = new StringValueWrapper(this.GetScreenLabelSentenceValue(this.ScreenCode, "ServiceTests"));
            }
        }

        /// <summary>
        /// Copies Test into the model only when the response carries a value, and sets
        /// OriginalValue to the same value so the two start equal. A response without Test leaves
        /// the model's Test as it was. resp is read directly, so it must be non-null.
        /// </summary>
        protected virtual void FillModel(AlraBex.Services.Contracts.Test.InitServiceTestsModelResponseMessage resp)
        {
			if(resp.Test.HasValue)
			{
				this.Model.Test.Value = resp.Test;
				this.Model.Test.OriginalValue = this.Model.Test.Value;
			}
            
            
            // Runs after the copy, so the hook sees the filled Test value.
            this.OnAfterFillModel();
        }

		/// <summary>
		/// Hook called with the request before InitServiceTestsModel sends it. It adds nothing
		/// here; a subclass override can set request fields at this point.
		/// </summary>
		protected virtual void FillInitModelRequestMessage(AlraBex.Services.Contracts.Test.InitServiceTestsModelRequestMessage req)
        {
			
        }
    }
    
}
