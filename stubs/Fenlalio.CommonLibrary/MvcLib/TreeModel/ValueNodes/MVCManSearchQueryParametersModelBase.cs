// Stand-in for the framework's search parameters model (Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes):
// the base of a management screen's search criteria, with the free text searched in all words.
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes
{
    [Serializable]
    public abstract class MVCManSearchQueryParametersModelBase : MVCModelBase
    {
        private StringValueNode _allWords2Search;

        protected MVCManSearchQueryParametersModelBase()
        {
            AllWords2Search = new StringValueNode();
        }

        public StringValueNode AllWords2Search
        {
            get { return _allWords2Search; }
            set
            {
                ReplaceChildNode(_allWords2Search, value);
                _allWords2Search = value;
            }
        }
    }
}
