// Stand-in for the framework's list adapter helper (Fenlalio.CommonLibrary.MvcLib.Helpers.ModelsAdapterHelper):
// merges a service's answer to a create/update/delete list request back into the list of models sent.
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.MvcLib.Helpers
{
    public static class ModelsAdapterHelper
    {
        /// <summary>
        /// Fills result with the models of list, in order: a model the answer created (NewEntities) or updated
        /// (ExistingEntities), matched by InternalUID, takes the answer's values; the others stay as they are. The
        /// answer's models that list doesn't hold (e.g. those a service loaded) follow, created ones first.
        /// </summary>
        public static NodeBase<TNode> TransformLists<TCUDList, TCreate, TUpdate, TNode, TModel>(TCUDList dc, NodeBase<TNode> list, NodeBase<TNode> result,
            Func<TModel, TCreate, TModel> transformCreated, Func<TModel, TUpdate, TModel> transformUpdated)
            where TNode : ValueNodeBase<TModel, INode>, new()
            where TModel : MVCModelBase
        {
            Dictionary<Guid, TCreate> created = ByInternalUID<TCreate>(dc, "NewEntities");
            Dictionary<Guid, TUpdate> updated = ByInternalUID<TUpdate>(dc, "ExistingEntities");
            foreach (TNode node in list ?? new NodeBase<TNode>())
            {
                TModel model = node == null ? null : node.Value;
                if (model != null && created.ContainsKey(model.InternalUID))
                {
                    model = transformCreated(model, created[model.InternalUID]);
                    created.Remove(model.InternalUID);
                }
                else if (model != null && updated.ContainsKey(model.InternalUID))
                {
                    model = transformUpdated(model, updated[model.InternalUID]);
                    updated.Remove(model.InternalUID);
                }
                Add(result, model);
            }
            foreach (TCreate item in created.Values)
            {
                Add(result, transformCreated(null, item));
            }
            foreach (TUpdate item in updated.Values)
            {
                Add(result, transformUpdated(null, item));
            }
            result.HasMoreChildNodes = list != null && list.HasMoreChildNodes;
            return result;
        }

        private static void Add<TNode, TModel>(NodeBase<TNode> result, TModel model)
            where TNode : ValueNodeBase<TModel, INode>, new()
        {
            TNode newNode = new TNode();
            newNode.Value = model;
            newNode.OriginalValue = model;
            result.AddChildNode(newNode);
        }

        private static Dictionary<Guid, T> ByInternalUID<T>(object dc, string listName)
        {
            Dictionary<Guid, T> items = new Dictionary<Guid, T>();
            CustomListDataContract<T> list = dc == null ? null : dc.GetType().GetProperty(listName).GetValue(dc, null) as CustomListDataContract<T>;
            if (list != null && list.Items != null)
            {
                foreach (T item in list.Items)
                {
                    items[(Guid)item.GetType().GetProperty("InternalUID").GetValue(item, null)] = item;
                }
            }
            return items;
        }
    }
}
