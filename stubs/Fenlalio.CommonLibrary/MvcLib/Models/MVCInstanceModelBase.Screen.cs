// Stand-in for the framework's screen model (MVCInstanceModelBase), the part the controller layer uses: the
// key the model is stored under, the page name shown, and the id prefix of an included screen's elements.
using System;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace Fenlalio.CommonLibrary.MvcLib.Models
{
    public abstract partial class MVCInstanceModelBase
    {
        private StringValueNode _modelKey;
        private StringValueNode _viewElementsPrefix;

        public StringValueNode ModelKey
        {
            get { return _modelKey ?? (_modelKey = new StringValueNode()); }
        }

        public IValueWrapper<string> CurrentPageName { get; set; }

        public StringValueNode ViewElementsPrefix
        {
            get { return _viewElementsPrefix ?? (_viewElementsPrefix = new StringValueNode()); }
        }
    }
}
