// Stand-in for the framework's value-changed event (Fenlalio.CommonLibrary.MvcLib.Models): the node whose
// value changed, with the old and the new value.
using System;

namespace Fenlalio.CommonLibrary.MvcLib.Models
{
    public delegate void ValueNodeValueChangedEventHandler<TValue, TNode>(ValueNodeValueChangedEventArguments<TValue, TNode> args);

    [Serializable]
    public class ValueNodeValueChangedEventArguments<TValue, TNode> : EventArgs
    {
        public ValueNodeValueChangedEventArguments(TNode node, TValue oldValue, TValue newValue)
        {
            Node = node;
            OldValue = oldValue;
            NewValue = newValue;
        }

        public TNode Node { get; private set; }

        public TValue OldValue { get; private set; }

        public TValue NewValue { get; private set; }
    }
}
