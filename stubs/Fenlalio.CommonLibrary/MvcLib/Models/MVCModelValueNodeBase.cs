// Stand-in for the framework's model value nodes (Fenlalio.CommonLibrary.MvcLib.Models): a node holding a
// model, and a node holding a list of such nodes that tells when an item is added or removed (an entity
// list also keeps the ids of the saved entities removed).
using System;
using System.Linq;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace Fenlalio.CommonLibrary.MvcLib.Models
{
    [Serializable]
    public abstract class MVCModelValueNodeBase<TModel> : ValueNodeBase<TModel, INode> where TModel : class, INode
    {
        protected MVCModelValueNodeBase() { }

        protected MVCModelValueNodeBase(TModel value) : base(value) { }
    }

    [Serializable]
    public abstract class MVCEntityModelValueNodeBase<TModel> : MVCModelValueNodeBase<TModel> where TModel : class, IMVCEntityModel
    {
        protected MVCEntityModelValueNodeBase() { }

        protected MVCEntityModelValueNodeBase(TModel value) : base(value) { }
    }

    [Serializable]
    public abstract class MVCModelValueNodeCollectionBase<TNode, TModel> : ValueNodeBase<NodeBase<TNode>, NodeBase<TNode>>
        where TNode : MVCModelValueNodeBase<TModel> where TModel : class, INode
    {
        /// <summary>Raised when an item node is added to the list held as value.</summary>
        public event ChildNodeEventHandler<TNode> AddedValueItem;

        /// <summary>Raised when an item node is removed from the list held as value.</summary>
        public event ChildNodeEventHandler<TNode> RemovedValueItem;

        /// <summary>Removes the item node that holds the model from the list held as value.</summary>
        public bool Remove(TModel model)
        {
            TNode node = HasValue ? Value.FirstOrDefault(item => item != null && ReferenceEquals(item.Value, model)) : null;
            return node != null && Value.RemoveChildNode(node);
        }

        protected override void OnValueChanged(NodeBase<TNode> oldValue, NodeBase<TNode> newValue)
        {
            if (oldValue != null)
            {
                oldValue.ChildNodeAdded -= OnChildNodeAdded;
                oldValue.ChildNodeRemoved -= OnChildNodeRemoved;
            }
            if (newValue != null)
            {
                newValue.ChildNodeAdded += OnChildNodeAdded;
                newValue.ChildNodeRemoved += OnChildNodeRemoved;
            }
            base.OnValueChanged(oldValue, newValue);
        }

        protected virtual void OnChildNodeAdded(TNode node)
        {
            if (AddedValueItem != null)
            {
                AddedValueItem(node);
            }
        }

        protected virtual void OnChildNodeRemoved(TNode node)
        {
            if (RemovedValueItem != null)
            {
                RemovedValueItem(node);
            }
        }
    }

    [Serializable]
    public abstract class MVCEntityModelValueNodeCollectionBase<TNode, TModel> : MVCModelValueNodeCollectionBase<TNode, TModel>
        where TNode : MVCEntityModelValueNodeBase<TModel> where TModel : class, IMVCEntityModel
    {
        private readonly CustomList<long> _removedIds = new CustomList<long>();

        /// <summary>The ids of the saved entities removed from the list.</summary>
        public CustomList<long> RemovedIds
        {
            get { return _removedIds; }
        }

        public override bool IsDirty
        {
            get { return base.IsDirty || _removedIds.Count > 0; }
        }

        public override void MarkAsSaved()
        {
            base.MarkAsSaved();
            _removedIds.Clear();
        }

        protected override void OnChildNodeRemoved(TNode node)
        {
            if (node != null && node.Value != null && !node.Value.IsNew && node.Value.Id.HasValue && node.Value.Id.Value.Value > 0)
            {
                _removedIds.Add(node.Value.Id.Value.Value);
            }
            base.OnChildNodeRemoved(node);
        }
    }
}
