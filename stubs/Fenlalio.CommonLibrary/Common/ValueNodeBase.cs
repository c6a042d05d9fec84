// Stand-in for the framework's value node (Fenlalio.CommonLibrary.Common.ValueNodeBase<TValue, TNode>): a
// tree node holding a value and the value it was loaded with; it is dirty while the two differ, and it
// tells its listeners when its value changes. A node serves as a wrapper of its value too (the screens cast a
// node to IValueWrapper<T> to show it).
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace Fenlalio.CommonLibrary.Common
{
    [Serializable]
    public abstract class ValueNodeBase<TValue, TNode> : NodeBase<TNode>, Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<TValue> where TNode : INode
    {
        private TValue _value;

        protected ValueNodeBase()
        {
        }

        /// <summary>Starts with the value given (and no original value, so the node is dirty).</summary>
        protected ValueNodeBase(TValue value)
        {
            Value = value;
        }

        public event ValueNodeValueChangedEventHandler<TValue, INode> TypedValueChanged;

        public virtual TValue Value
        {
            get { return _value; }
            set
            {
                TValue oldValue = _value;
                if (EqualityComparer<TValue>.Default.Equals(oldValue, value))
                {
                    return;
                }
                _value = value;
                INode valueNode = value as INode;
                if (valueNode != null)
                {
                    valueNode.ParentNode = this;
                }
                OnValueChanged(oldValue, value);
            }
        }

        /// <summary>The value as loaded or last saved.</summary>
        public virtual TValue OriginalValue { get; set; }

        public virtual bool HasValue
        {
            get { return _value != null; }
        }

        /// <summary>True when the value is not the original one, or the node held as value is dirty.</summary>
        public override bool IsDirty
        {
            get
            {
                INode valueNode = _value as INode;
                return !EqualityComparer<TValue>.Default.Equals(_value, OriginalValue) || base.IsDirty || (valueNode != null && valueNode.IsDirty);
            }
        }

        /// <summary>Sets the value; asOriginalValue also takes it as the original one, and without notify no value-changed event is raised.</summary>
        public void SetAttributeValue(TValue value, bool asOriginalValue = false, bool notify = true)
        {
            if (notify)
            {
                Value = value;
            }
            else
            {
                _value = value;
            }
            if (asOriginalValue)
            {
                OriginalValue = value;
            }
        }

        /// <summary>Takes the value as the original one: the node is no longer dirty.</summary>
        public virtual void MarkAsSaved()
        {
            OriginalValue = _value;
        }

        public override bool Validate()
        {
            bool isValid = base.Validate();
            INode valueNode = _value as INode;
            if (valueNode != null)
            {
                if (!valueNode.Validate())
                {
                    isValid = false;
                }
                ValidationMessages.AddRange(valueNode.ValidationMessages);
            }
            return isValid;
        }

        protected override INode HeldNode
        {
            get { return _value as INode; }
        }

        protected virtual void OnValueChanged(TValue oldValue, TValue newValue)
        {
            if (TypedValueChanged != null)
            {
                TypedValueChanged(new ValueNodeValueChangedEventArguments<TValue, INode>(this, oldValue, newValue));
            }
        }

        public override string ToString()
        {
            return HasValue ? Convert.ToString(_value) : string.Empty;
        }
    }
}
