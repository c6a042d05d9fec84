// Stand-in for the framework's computed value node (Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DelegateValueNode<T>):
// a node whose value is what its delegate gives when read.
using System;
using Fenlalio.CommonLibrary.Common;

namespace Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes
{
    [Serializable]
    public class DelegateValueNode<T> : ValueNodeBase<T, INode>
    {
        private readonly Func<T> _getValue;

        public DelegateValueNode(Func<T> getValue)
        {
            _getValue = getValue;
        }

        public override T Value
        {
            get { return _getValue(); }
            set { throw new NotSupportedException("A delegate value node takes its value from its delegate."); }
        }

        public override bool HasValue
        {
            get { return Value != null; }
        }

        public override bool IsDirty
        {
            get { return false; }
        }
    }
}
