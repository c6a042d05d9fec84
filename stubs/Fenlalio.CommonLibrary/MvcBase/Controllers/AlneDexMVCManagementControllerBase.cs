// Stand-in for the framework's management screen base (AlneDexMVCManagementControllerBase<T>): a search screen
// over the screen lifecycle, with the sort order of its result list, the validation of its search
// parameters and the page ids of its elements.
using System;
using System.Reflection;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

namespace Fenlalio.CommonLibrary.MvcBase.Controllers
{
    public abstract class AlneDexMVCManagementControllerBase<T> : NextWayMVCControllerBase<T> where T : MVCInstanceModelBase, INode
    {
        private const string Ascending = "Asc";
        private const string Descending = "Desc";

        /// <summary>The screen's bread crumb (built by InitializeBreadCrumbElement).</summary>
        protected MVCViewBreadCrumb _breadcrumb;

        /// <summary>Builds the screen's elements, then its bread crumb.</summary>
        public override void InitializeElements()
        {
            base.InitializeElements();
            InitializeBreadCrumbElement();
        }

        /// <summary>Builds the screen's bread crumb (a screen that has one overrides this).</summary>
        public virtual void InitializeBreadCrumbElement()
        {
        }

        /// <summary>True once a search has run and its results are shown: the model's SearchExecuted.</summary>
        public bool SearchCompleted
        {
            get { return (Model?.GetType().GetProperty("SearchExecuted")?.GetValue(Model) as BooleanValueNode)?.Value == true; }
        }

        /// <summary>The direction opposite to that of the current order (an order named …Asc or …Desc).</summary>
        protected string SwapSortOrder<TOrder>(TOrder? currentOrder) where TOrder : struct
        {
            return currentOrder.HasValue && currentOrder.Value.ToString().EndsWith(Ascending, StringComparison.Ordinal) ? Descending : Ascending;
        }

        /// <summary>The order a sort argument names (e.g. "UserNameDesc").</summary>
        protected TOrder GetSortOrder<TOrder>(string sort) where TOrder : struct
        {
            return (TOrder)Enum.Parse(typeof(TOrder), sort, true);
        }

        /// <summary>
        /// False (with a message) when the words of a simple search (AllWords2Search) are fewer characters
        /// than CommonSettings.SimpleSearchMinCharacters.
        /// </summary>
        protected bool ValidateSearchParameters(object queryParameters)
        {
            PropertyInfo words = queryParameters == null ? null : queryParameters.GetType().GetProperty("AllWords2Search");
            string text = words == null ? null : words.GetValue(queryParameters) as string;
            if (!string.IsNullOrEmpty(text) && text.Trim().Length < CommonSettings.SimpleSearchMinCharacters)
            {
                AddMessageToPanel(MessageType.Warning, string.Format(GetGlobalSentenceValue("Global.Messages.SimpleSearchMinCharacters", "Type at least {0} characters to search."), CommonSettings.SimpleSearchMinCharacters));
                return false;
            }
            return true;
        }

        /// <summary>The page id of one of the screen's elements (prefixed when the screen is included).</summary>
        protected string GetId(string elementId)
        {
            string prefix = Model == null ? null : Model.ViewElementsPrefix.Value;
            return string.IsNullOrEmpty(prefix) ? elementId : prefix + "_" + elementId;
        }
    }
}
