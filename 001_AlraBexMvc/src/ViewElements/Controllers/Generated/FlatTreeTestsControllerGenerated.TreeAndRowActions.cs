/*
 * Serves the flat tree test screen: three GET actions that open the tree in a chosen perspective,
 * and row-editing actions that expand rows or add and remove lines. It also tells the base
 * controller which hyperlink, page id and package id belong to the current model. Every public
 * action follows one sequence: bind inputs, or build a fresh model for the tree actions, when
 * model storage is enabled; check credits; run the before meta-action; call the matching Internal
 * method; run the after meta-action; and charge the view credit only if the action succeeded. When
 * the credit check or the before meta-action fails, a message is queued. A non-AJAX request then
 * gets the current model rendered again, while an AJAX request gets an empty result.
 */
#region ActionResults

namespace AlraBex.Mvc.ViewElements.Controllers.Generated
{
    using System.Web.Mvc;

    public abstract partial class FlatTreeTestsControllerGenerated : AlraBexControllerBase<AlraBex.Mvc.ViewElements.Models.FlatTreeTestsModel>
    {
        /// <summary>
        /// Builds the relative URL that reopens the clean tree. The current perspective goes into
        /// the query string, and AppendFormat writes the enum member's name. For example, a
        /// CleanTree perspective yields
        /// "ViewElements/FlatTreeTests/CleanTree?Perspective=CleanTree". The method reads
        /// this.Model without a null check, so it relies on GetHyperLink only calling it after
        /// confirming the model exists.
        /// </summary>
        protected virtual string GetCleanTreeHyperLink()
        {
            System.Text.StringBuilder hyperLink = new System.Text.StringBuilder();
            hyperLink.Append("ViewElements/FlatTreeTests/CleanTree");
            hyperLink.AppendFormat("?{0}={1}", "Perspective",
                this.Model.CurrentPerspective);
            return hyperLink.ToString();
        }

        /// <summary>
        /// GET entry point that opens the tree in its filtered form. When model storage is on, it
        /// replaces the model outright instead of updating the stored one, so earlier state held on
        /// the old model is not carried over.
        /// </summary>
        [System.Web.Mvc.AcceptVerbs(System.Web.Mvc.HttpVerbs.Get)]
        public System.Web.Mvc.ActionResult FilteredTree()
        {
            if (this.ModelStorageEnabled)
            {
                // The before hook runs while the previous model is still assigned. The after hook,
                // attribute initialisation and default values all run against the new instance, so
                // these four calls must stay in this order around the assignment.
                this.BeforeModelInstanciation();

                // The init action is fixed to FilteredTree, which later makes GetHyperLink pick
                // GetFilteredTreeHyperLink. The perspective comes from _currentPerspective when it
                // has a value and otherwise falls back to FilteredTree, so a request without a
                // perspective maps to page id "20000284" in GetPageId.
                this.Model = new AlraBex.Mvc.ViewElements.Models.FlatTreeTestsModel(AlraBex.Mvc.ViewElements.Models.FlatTreeTestsInitActionEnum.FilteredTree, (this._currentPerspective.HasValue ? this._currentPerspective.Value : AlraBex.Mvc.ViewElements.Models.FlatTreeTestsPerspectiveEnum.FilteredTree));

                this.AfterModelInstanciation();
                this.InitializeModelAttributes();
                this.SetModelDefaultValues();
            }

            // This empty result is what the caller receives on an AJAX request whose credit check
            // or before meta-action fails, because only the non-AJAX branches replace it with a
            // view.
            System.Web.Mvc.ActionResult result = new System.Web.Mvc.EmptyResult();
            // The credit check uses the bare "FlatTreeTests.FilteredTree" key, while the charge
            // below prefixes the key with ScreenCode. The two keys differ even for the same
            // action.
            if (HasCreditsToPerformAction("FlatTreeTests.FilteredTree"))
            {
                if (this.ExecuteBeforeActionMetaAction("FilteredTree"))
                {
                    // The after meta-action runs after the Internal method whatever that method
                    // returned, including the empty result produced when InitModel triggers a
                    // redirect.
                    result = this.FilteredTreeInternal();
                    this.ExecuteAfterActionMetaAction("FilteredTree");
                    if (IsActionSuccesful())
                    {
                        // The charge happens only when IsActionSuccesful reports success after
                        // both meta-actions have run. If ScreenCode is "S", the charged key is
                        // "S.FlatTreeTests.FilteredTree", and the last two arguments name the
                        // controller and module.
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".FlatTreeTests.FilteredTree", "FlatTreeTests", "AlraBex");
                    }
                }
                else
                {
                    // On a failed before meta-action, the message is queued first so that the
                    // re-rendered view can show it. InitializeViewActions is not called on this
                    // path, only InitializeElements.
                    this.AddExecuteBeforeActionFailedMessage("FilteredTree");
                    if (!this.Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        result = this.View(this.ViewName, this.Model);
                    }
                }
            }
            else
            {
                // The insufficient-credit path mirrors the failed-before path. It adds its own
                // message and re-renders the existing model only for full page requests, without
                // running the action or any meta-action.
                this.AddCreditsInsufficientMessage();

                if (!this.Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    result = this.View(this.ViewName, this.Model);
                }
            }
            return result;
        }

        /// <summary>
        /// Does the tree-opening work itself. It initialises the model first, and if that
        /// initialisation set a redirect, it returns an empty result so nothing is rendered over
        /// the redirect response.
        /// </summary>
        protected virtual System.Web.Mvc.ActionResult FilteredTreeInternal()
        {
            this.InitModel();
            if (IsRequestBeingRedirected)
            {
                return new System.Web.Mvc.EmptyResult();
            }

            // Setting AvoidInitializingElements skips both element and view-action setup. The view
            // is still rendered with whatever elements the model already holds.
            if (!AvoidInitializingElements)
            {
                this.InitializeElements();
                this.InitializeViewActions();
            }

            System.Web.Mvc.ActionResult result = this.View(this.ViewName, this.Model);
            return result;
        }

        /// <summary>
        /// Same pattern as the clean-tree link but for the FilteredTree action path. The
        /// perspective in the query string is the model's current one, not necessarily
        /// FilteredTree.
        /// </summary>
        protected virtual string GetFilteredTreeHyperLink()
        {
            System.Text.StringBuilder hyperLink = new System.Text.StringBuilder();
            hyperLink.Append("ViewElements/FlatTreeTests/FilteredTree");
            hyperLink.AppendFormat("?{0}={1}", "Perspective",
                this.Model.CurrentPerspective);
            return hyperLink.ToString();
        }

        /// <summary>
        /// GET entry point for the always-expanded tree. It rebuilds the model the same way
        /// FilteredTree does, with its own init action and credit key.
        /// </summary>
        [System.Web.Mvc.AcceptVerbs(System.Web.Mvc.HttpVerbs.Get)]
        public System.Web.Mvc.ActionResult AllwaysExpandedTree()
        {
            if (this.ModelStorageEnabled)
            {
                this.BeforeModelInstanciation();

                // The perspective fallback here is FilledTree rather than a perspective named
                // after the action. With no perspective supplied, GetPageId and GetPackageId
                // therefore resolve to the FilledTree ids "20000275" and "view.elements.20000275".
                this.Model = new AlraBex.Mvc.ViewElements.Models.FlatTreeTestsModel(AlraBex.Mvc.ViewElements.Models.FlatTreeTestsInitActionEnum.AllwaysExpandedTree, (this._currentPerspective.HasValue ? this._currentPerspective.Value : AlraBex.Mvc.ViewElements.Models.FlatTreeTestsPerspectiveEnum.FilledTree));

                this.AfterModelInstanciation();
                this.InitializeModelAttributes();
                this.SetModelDefaultValues();
            }

            System.Web.Mvc.ActionResult result = new System.Web.Mvc.EmptyResult();
            // Credits are checked against "FlatTreeTests.AllwaysExpandedTree", so this action's
            // allowance is separate from the filtered tree's.
            if (HasCreditsToPerformAction("FlatTreeTests.AllwaysExpandedTree"))
            {
                if (this.ExecuteBeforeActionMetaAction("AllwaysExpandedTree"))
                {
                    result = this.AllwaysExpandedTreeInternal();
                    this.ExecuteAfterActionMetaAction("AllwaysExpandedTree");
                    if (IsActionSuccesful())
                    {
                        // Charged only after a successful run, with the ScreenCode-prefixed key
                        // for this action.
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".FlatTreeTests.AllwaysExpandedTree", "FlatTreeTests", "AlraBex");
                    }
                }
                else
                {
                    // Queues the failure message. The re-rendered view for non-AJAX requests uses
                    // the model that was just rebuilt above, when model storage is enabled.
                    this.AddExecuteBeforeActionFailedMessage("AllwaysExpandedTree");
                    if (!this.Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        result = this.View(this.ViewName, this.Model);
                    }
                }
            }
            else
            {
                this.AddCreditsInsufficientMessage();

                if (!this.Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    result = this.View(this.ViewName, this.Model);
                }
            }
            return result;
        }

        /// <summary>
        /// Identical in flow to FilteredTreeInternal: InitModel first, stop with an empty result on
        /// redirect, then optionally set up elements and view actions before rendering.
        /// </summary>
        protected virtual System.Web.Mvc.ActionResult AllwaysExpandedTreeInternal()
        {
            this.InitModel();
            if (IsRequestBeingRedirected)
            {
                return new System.Web.Mvc.EmptyResult();
            }

            if (!AvoidInitializingElements)
            {
                this.InitializeElements();
                this.InitializeViewActions();
            }

            System.Web.Mvc.ActionResult result = this.View(this.ViewName, this.Model);
            return result;
        }

        /// <summary>
        /// Builds "ViewElements/FlatTreeTests/AllwaysExpandedTree?Perspective=&lt;name&gt;". With
        /// the default perspective this would usually be "?Perspective=FilledTree".
        /// </summary>
        protected virtual string GetAllwaysExpandedTreeHyperLink()
        {
            System.Text.StringBuilder hyperLink = new System.Text.StringBuilder();
            hyperLink.Append("ViewElements/FlatTreeTests/AllwaysExpandedTree");
            hyperLink.AppendFormat("?{0}={1}", "Perspective",
                this.Model.CurrentPerspective);
            return hyperLink.ToString();
        }

        /// <summary>
        /// Picks the link builder by the model's init action, not by its perspective. A null model,
        /// or an init action not listed here, returns null. For example, a model created by
        /// FilteredTree has InitAction FilteredTree and gets the filtered-tree URL even if its
        /// perspective was changed later.
        /// </summary>
        protected override string GetHyperLink()
        {
            string forwardURL = null;
            if (this.Model != null)
            {
                if (this.Model.InitAction == AlraBex.Mvc.ViewElements.Models.FlatTreeTestsInitActionEnum.Index)
                {
                    // The Index init action has no action method in this part of the class, but it
                    // still maps to its own link builder here.
                    forwardURL = this.GetIndexHyperLink();
                }
                else if (this.Model.InitAction == AlraBex.Mvc.ViewElements.Models.FlatTreeTestsInitActionEnum.CleanTree)
                {
                    forwardURL = this.GetCleanTreeHyperLink();
                }
                else if (this.Model.InitAction == AlraBex.Mvc.ViewElements.Models.FlatTreeTestsInitActionEnum.FilteredTree)
                {
                    forwardURL = this.GetFilteredTreeHyperLink();
                }
                else if (this.Model.InitAction == AlraBex.Mvc.ViewElements.Models.FlatTreeTestsInitActionEnum.AllwaysExpandedTree)
                {
                    forwardURL = this.GetAllwaysExpandedTreeHyperLink();
                }
            }
            return forwardURL;
        }

        /// <summary>
        /// Maps the model's perspective to a page id string. A perspective outside the four listed
        /// leaves the result null, while a null model falls back to the same id as the Default
        /// perspective.
        /// </summary>
        protected override string GetPageId()
        {
            string pageId = null;
            if (this.Model != null)
            {
                if (this.Model.CurrentPerspective == AlraBex.Mvc.ViewElements.Models.FlatTreeTestsPerspectiveEnum.Default)
                {
                    pageId = "20000257";
                }
                else if (this.Model.CurrentPerspective == AlraBex.Mvc.ViewElements.Models.FlatTreeTestsPerspectiveEnum.CleanTree)
                {
                    pageId = "20000266";
                }
                else if (this.Model.CurrentPerspective == AlraBex.Mvc.ViewElements.Models.FlatTreeTestsPerspectiveEnum.FilledTree)
                {
                    pageId = "20000275";
                }
                else if (this.Model.CurrentPerspective == AlraBex.Mvc.ViewElements.Models.FlatTreeTestsPerspectiveEnum.FilteredTree)
                {
                    pageId = "20000284";
                }
            }
            else
            {
                // Only the page id has a fallback for a missing model. GetPackageId returns null
                // in the same situation.
                pageId = "20000257";
            }
            return pageId;
        }

        /// <summary>
        /// Maps the perspective to a package id formed as "view.elements." plus the same number
        /// GetPageId returns for that perspective. For example, CleanTree gives "20000266" and
        /// "view.elements.20000266". A change to one mapping needs the matching change in the
        /// other.
        /// </summary>
        protected override string GetPackageId()
        {
            string packageId = null;
            if (this.Model != null)
            {
                if (this.Model.CurrentPerspective == AlraBex.Mvc.ViewElements.Models.FlatTreeTestsPerspectiveEnum.Default)
                {
                    packageId = "view.elements.20000257";
                }
                else if (this.Model.CurrentPerspective == AlraBex.Mvc.ViewElements.Models.FlatTreeTestsPerspectiveEnum.CleanTree)
                {
                    packageId = "view.elements.20000266";
                }
                else if (this.Model.CurrentPerspective == AlraBex.Mvc.ViewElements.Models.FlatTreeTestsPerspectiveEnum.FilledTree)
                {
                    packageId = "view.elements.20000275";
                }
                else if (this.Model.CurrentPerspective == AlraBex.Mvc.ViewElements.Models.FlatTreeTestsPerspectiveEnum.FilteredTree)
                {
                    packageId = "view.elements.20000284";
                }
            }
            return packageId;
        }

        /// <summary>
        /// POST action that sets the add-row-and-expand flag. Unlike the tree actions, it keeps the
        /// existing model instead of building a new one, and the nullable parameter lets a missing
        /// form value arrive as null.
        /// </summary>
        [System.Web.Mvc.AcceptVerbs(System.Web.Mvc.HttpVerbs.Post)]
        public System.Web.Mvc.ActionResult UpdateAddRowAndExpand(System.Nullable<bool> addRowAndExpand)
        {
            // The argument is stored in a field before anything else, because
            // ProcessUpdateAddRowAndExpandBoundArguments reads the field, not the parameter.
            this._updateAddRowAndExpandAddRowAndExpand = addRowAndExpand;

            if (this.ModelStorageEnabled)
            {
                // Binding into the model happens only when model storage is enabled. Without it,
                // the value stays in the field and the model is left unchanged.
                this.ProcessUpdateAddRowAndExpandBoundArguments();
                // Called after binding, so it runs once the new flag is already on the model.
                this.UpdateCurrentContextUrl();
            }

            System.Web.Mvc.ActionResult result = new System.Web.Mvc.EmptyResult();
            // The credit check happens after the model has been updated. A request refused for
            // credits or by the before meta-action still leaves the new flag on the model.
            if (HasCreditsToPerformAction("FlatTreeTests.UpdateAddRowAndExpand"))
            {
                if (this.ExecuteBeforeActionMetaAction("UpdateAddRowAndExpand"))
                {
                    result = this.UpdateAddRowAndExpandInternal();
                    this.ExecuteAfterActionMetaAction("UpdateAddRowAndExpand");
                    if (IsActionSuccesful())
                    {
                        // Charged under the UpdateAddRowAndExpand key only when the action reports
                        // success.
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".FlatTreeTests.UpdateAddRowAndExpand", "FlatTreeTests", "AlraBex");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("UpdateAddRowAndExpand");
                    if (!this.Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        result = this.View(this.ViewName, this.Model);
                    }
                }
            }
            else
            {
                this.AddCreditsInsufficientMessage();

                if (!this.Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    result = this.View(this.ViewName, this.Model);
                }
            }
            return result;
        }

        /// <summary>
        /// Unlike the tree Internal methods, it does not call InitModel, does not check for a
        /// redirect and ignores AvoidInitializingElements. Elements and view actions are always
        /// rebuilt before rendering the current model.
        /// </summary>
        protected virtual System.Web.Mvc.ActionResult UpdateAddRowAndExpandInternal()
        {
            this.InitializeElements();
            this.InitializeViewActions();

            System.Web.Mvc.ActionResult result = this.View(this.ViewName, this.Model);
            return result;
        }

        /// <summary>
        /// Copies the stored flag into the model's AddRowAndExpand value. A null argument is
        /// written as null and replaces any earlier value.
        /// </summary>
        protected virtual void ProcessUpdateAddRowAndExpandBoundArguments()
        {
            this.Model.AddRowAndExpand.Value = this._updateAddRowAndExpandAddRowAndExpand;
        }

        /// <summary>
        /// GET action that sets whether all rows are expanded. The bound parameter is named
        /// allExpandedRow, but it lands on the model's AllExpandedChildsRow value.
        /// </summary>
        [System.Web.Mvc.AcceptVerbs(System.Web.Mvc.HttpVerbs.Get)]
        public System.Web.Mvc.ActionResult UpdateAllExpandedRows(System.Nullable<bool> allExpandedRow)
        {
            // Stored first for the same reason as in UpdateAddRowAndExpand: the Process method
            // reads from this field.
            this._updateAllExpandedRowsAllExpandedRow = allExpandedRow;

            if (this.ModelStorageEnabled)
            {
                this.ProcessUpdateAllExpandedRowsBoundArguments();
                this.UpdateCurrentContextUrl();
            }

            System.Web.Mvc.ActionResult result = new System.Web.Mvc.EmptyResult();
            // The check and the later charge use the UpdateAllExpandedRows action key.
            if (HasCreditsToPerformAction("FlatTreeTests.UpdateAllExpandedRows"))
            {
                if (this.ExecuteBeforeActionMetaAction("UpdateAllExpandedRows"))
                {
                    result = this.UpdateAllExpandedRowsInternal();
                    this.ExecuteAfterActionMetaAction("UpdateAllExpandedRows");
                    if (IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".FlatTreeTests.UpdateAllExpandedRows", "FlatTreeTests", "AlraBex");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("UpdateAllExpandedRows");
                    if (!this.Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        result = this.View(this.ViewName, this.Model);
                    }
                }
            }
            else
            {
                this.AddCreditsInsufficientMessage();

                if (!this.Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    result = this.View(this.ViewName, this.Model);
                }
            }
            return result;
        }

        /// <summary>
        /// Renders the current model after rebuilding elements and view actions, with no model
        /// initialisation and no redirect check.
        /// </summary>
        protected virtual System.Web.Mvc.ActionResult UpdateAllExpandedRowsInternal()
        {
            this.InitializeElements();
            this.InitializeViewActions();

            System.Web.Mvc.ActionResult result = this.View(this.ViewName, this.Model);
            return result;
        }

        /// <summary>
        /// Overwrites AllExpandedChildsRow with the request value, null included.
        /// </summary>
        protected virtual void ProcessUpdateAllExpandedRowsBoundArguments()
        {
            this.Model.AllExpandedChildsRow.Value = this._updateAllExpandedRowsAllExpandedRow;
        }

        /// <summary>
        /// GET action that adds a row above a reference line. All four request values are first
        /// kept in per-action fields so the Process method and the rest of the class can read them.
        /// </summary>
        [System.Web.Mvc.AcceptVerbs(System.Web.Mvc.HttpVerbs.Get)]
        public System.Web.Mvc.ActionResult AddAtAbove(string referenceLine, string referenceParentLine, System.Nullable<int> childRows, string newRowFilter)
        {
            this._addAtAboveReferenceLine = referenceLine;
            this._addAtAboveReferenceParentLine = referenceParentLine;
            this._addAtAboveChildRows = childRows;
            this._addAtAboveNewRowFilter = newRowFilter;

            if (this.ModelStorageEnabled)
            {
                // Binding, then the context URL update, run only with model storage enabled, and
                // both happen before credits are checked.
                this.ProcessAddAtAboveBoundArguments();
                this.UpdateCurrentContextUrl();
            }

            System.Web.Mvc.ActionResult result = new System.Web.Mvc.EmptyResult();
            // Refused requests still keep any ChildRows and NewRowFilter values already bound
            // above.
            if (HasCreditsToPerformAction("FlatTreeTests.AddAtAbove"))
            {
                if (this.ExecuteBeforeActionMetaAction("AddAtAbove"))
                {
                    result = this.AddAtAboveInternal();
                    this.ExecuteAfterActionMetaAction("AddAtAbove");
                    if (IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".FlatTreeTests.AddAtAbove", "FlatTreeTests", "AlraBex");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("AddAtAbove");
                    if (!this.Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        result = this.View(this.ViewName, this.Model);
                    }
                }
            }
            else
            {
                this.AddCreditsInsufficientMessage();

                if (!this.Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    result = this.View(this.ViewName, this.Model);
                }
            }
            return result;
        }

        /// <summary>
        /// Renders the model after element and view-action setup. The row insertion itself is not
        /// performed in this method.
        /// </summary>
        protected virtual System.Web.Mvc.ActionResult AddAtAboveInternal()
        {
            this.InitializeElements();
            this.InitializeViewActions();

            System.Web.Mvc.ActionResult result = this.View(this.ViewName, this.Model);
            return result;
        }

        protected virtual void ProcessAddAtAboveBoundArguments()
        {
            // ChildRows and NewRowFilter are the same model values written by AddAtBellow,
            // AddAtFirst and AddAtLast. Whichever add action ran last determines what the model
            // holds. A missing childRows argument is stored as null.
            this.Model.ChildRows.Value = this._addAtAboveChildRows;
            this.Model.NewRowFilter.Value = this._addAtAboveNewRowFilter;
        }

        /// <summary>
        /// Counterpart of AddAtAbove for inserting below a reference line. It takes the same four
        /// arguments and stores them in its own fields.
        /// </summary>
        [System.Web.Mvc.AcceptVerbs(System.Web.Mvc.HttpVerbs.Get)]
        public System.Web.Mvc.ActionResult AddAtBellow(string referenceLine, string referenceParentLine, System.Nullable<int> childRows, string newRowFilter)
        {
            this._addAtBellowReferenceLine = referenceLine;
            this._addAtBellowReferenceParentLine = referenceParentLine;
            this._addAtBellowChildRows = childRows;
            this._addAtBellowNewRowFilter = newRowFilter;

            if (this.ModelStorageEnabled)
            {
                // Writes the shared ChildRows and NewRowFilter model values before the credit and
                // meta-action checks.
                this.ProcessAddAtBellowBoundArguments();
                this.UpdateCurrentContextUrl();
            }

            System.Web.Mvc.ActionResult result = new System.Web.Mvc.EmptyResult();
            // Uses the AddAtBellow credit key, spelled as in the action name, for both the check
            // and the charge below.
            if (HasCreditsToPerformAction("FlatTreeTests.AddAtBellow"))
            {
                if (this.ExecuteBeforeActionMetaAction("AddAtBellow"))
                {
                    result = this.AddAtBellowInternal();
                    this.ExecuteAfterActionMetaAction("AddAtBellow");
                    if (IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".FlatTreeTests.AddAtBellow", "FlatTreeTests", "AlraBex");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("AddAtBellow");
                    if (!this.Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        result = this.View(this.ViewName, this.Model);
                    }
                }
            }
            else
            {
                this.AddCreditsInsufficientMessage();

                if (!this.Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    result = this.View(this.ViewName, this.Model);
                }
            }
            return result;
        }

        /// <summary>
        /// Same rendering path as the other row actions: elements and view actions first, then the
        /// view of the current model.
        /// </summary>
        protected virtual System.Web.Mvc.ActionResult AddAtBellowInternal()
        {
            this.InitializeElements();
            this.InitializeViewActions();

            System.Web.Mvc.ActionResult result = this.View(this.ViewName, this.Model);
            return result;
        }

        /// <summary>
        /// Copies this action's row count and filter into the shared model values, replacing what
        /// any earlier add action set.
        /// </summary>
        protected virtual void ProcessAddAtBellowBoundArguments()
        {
            this.Model.ChildRows.Value = this._addAtBellowChildRows;
            this.Model.NewRowFilter.Value = this._addAtBellowNewRowFilter;
        }

        /// <summary>
        /// GET action that adds a row at the first position. It takes no parent-line argument,
        /// unlike the above and below variants.
        /// </summary>
        [System.Web.Mvc.AcceptVerbs(System.Web.Mvc.HttpVerbs.Get)]
        public System.Web.Mvc.ActionResult AddAtFirst(string referenceLine, System.Nullable<int> childRows, string newRowFilter)
        {
            this._addAtFirstReferenceLine = referenceLine;
            this._addAtFirstChildRows = childRows;
            this._addAtFirstNewRowFilter = newRowFilter;

            if (this.ModelStorageEnabled)
            {
                // Binds only when model storage is enabled, then refreshes the context URL.
                this.ProcessAddAtFirstBoundArguments();
                this.UpdateCurrentContextUrl();
            }

            System.Web.Mvc.ActionResult result = new System.Web.Mvc.EmptyResult();
            // Checked and charged under the AddAtFirst key.
            if (HasCreditsToPerformAction("FlatTreeTests.AddAtFirst"))
            {
                if (this.ExecuteBeforeActionMetaAction("AddAtFirst"))
                {
                    result = this.AddAtFirstInternal();
                    this.ExecuteAfterActionMetaAction("AddAtFirst");
                    if (IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".FlatTreeTests.AddAtFirst", "FlatTreeTests", "AlraBex");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("AddAtFirst");
                    if (!this.Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        result = this.View(this.ViewName, this.Model);
                    }
                }
            }
            else
            {
                this.AddCreditsInsufficientMessage();

                if (!this.Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    result = this.View(this.ViewName, this.Model);
                }
            }
            return result;
        }

        /// <summary>
        /// Rebuilds elements and view actions and renders the current model.
        /// </summary>
        protected virtual System.Web.Mvc.ActionResult AddAtFirstInternal()
        {
            this.InitializeElements();
            this.InitializeViewActions();

            System.Web.Mvc.ActionResult result = this.View(this.ViewName, this.Model);
            return result;
        }

        /// <summary>
        /// Sets the shared ChildRows and NewRowFilter values from this request. A null row count or
        /// filter is passed through unchanged.
        /// </summary>
        protected virtual void ProcessAddAtFirstBoundArguments()
        {
            this.Model.ChildRows.Value = this._addAtFirstChildRows;
            this.Model.NewRowFilter.Value = this._addAtFirstNewRowFilter;
        }

        /// <summary>
        /// GET action that adds a row at the last position, with the same three arguments as
        /// AddAtFirst.
        /// </summary>
        [System.Web.Mvc.AcceptVerbs(System.Web.Mvc.HttpVerbs.Get)]
        public System.Web.Mvc.ActionResult AddAtLast(string referenceLine, System.Nullable<int> childRows, string newRowFilter)
        {
            this._addAtLastReferenceLine = referenceLine;
            this._addAtLastChildRows = childRows;
            this._addAtLastNewRowFilter = newRowFilter;

            if (this.ModelStorageEnabled)
            {
                // Model binding for this action runs before the context URL update and before any
                // credit or meta-action check.
                this.ProcessAddAtLastBoundArguments();
                this.UpdateCurrentContextUrl();
            }

            System.Web.Mvc.ActionResult result = new System.Web.Mvc.EmptyResult();
            // Checked and charged under the AddAtLast key.
            if (HasCreditsToPerformAction("FlatTreeTests.AddAtLast"))
            {
                if (this.ExecuteBeforeActionMetaAction("AddAtLast"))
                {
                    result = this.AddAtLastInternal();
                    this.ExecuteAfterActionMetaAction("AddAtLast");
                    if (IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".FlatTreeTests.AddAtLast", "FlatTreeTests", "AlraBex");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("AddAtLast");
                    if (!this.Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        result = this.View(this.ViewName, this.Model);
                    }
                }
            }
            else
            {
                this.AddCreditsInsufficientMessage();

                if (!this.Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    result = this.View(this.ViewName, this.Model);
                }
            }
            return result;
        }

        /// <summary>
        /// Renders the current model after element and view-action setup, like the other row
        /// actions.
        /// </summary>
        protected virtual System.Web.Mvc.ActionResult AddAtLastInternal()
        {
            this.InitializeElements();
            this.InitializeViewActions();

            System.Web.Mvc.ActionResult result = this.View(this.ViewName, this.Model);
            return result;
        }

        /// <summary>
        /// Writes this request's row count and filter into the shared model values used by all four
        /// add actions.
        /// </summary>
        protected virtual void ProcessAddAtLastBoundArguments()
        {
            this.Model.ChildRows.Value = this._addAtLastChildRows;
            this.Model.NewRowFilter.Value = this._addAtLastNewRowFilter;
        }

        /// <summary>
        /// GET action that removes the line named by lineIdentifier. It follows the same bind,
        /// credit, meta-action and charge sequence as the add actions.
        /// </summary>
        [System.Web.Mvc.AcceptVerbs(System.Web.Mvc.HttpVerbs.Get)]
        public System.Web.Mvc.ActionResult RemoveLine(string lineIdentifier)
        {
            // The identifier is kept in a field so that ProcessRemoveLineBoundArguments can read
            // it.
            this._removeLineLineIdentifier = lineIdentifier;

            if (this.ModelStorageEnabled)
            {
                this.ProcessRemoveLineBoundArguments();
                this.UpdateCurrentContextUrl();
            }

            System.Web.Mvc.ActionResult result = new System.Web.Mvc.EmptyResult();
            // The removal is attempted only if the RemoveLine credit check passes and the before
            // meta-action succeeds.
            if (HasCreditsToPerformAction("FlatTreeTests.RemoveLine"))
            {
                if (this.ExecuteBeforeActionMetaAction("RemoveLine"))
                {
                    result = this.RemoveLineInternal();
                    this.ExecuteAfterActionMetaAction("RemoveLine");
                    if (IsActionSuccesful())
                    {
                        // Charged under the ScreenCode-prefixed RemoveLine key after a successful
                        // run.
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".FlatTreeTests.RemoveLine", "FlatTreeTests", "AlraBex");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("RemoveLine");
                    if (!this.Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        result = this.View(this.ViewName, this.Model);
                    }
                }
            }
            else
            {
                // Without credits, the line is not removed. A non-AJAX request sees the unchanged
                // model with the insufficient-credit message.
                this.AddCreditsInsufficientMessage();

                if (!this.Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    result = this.View(this.ViewName, this.Model);
                }
            }
            return result;
        }
    }
}

#pragma warning restore 1591
#endregion
