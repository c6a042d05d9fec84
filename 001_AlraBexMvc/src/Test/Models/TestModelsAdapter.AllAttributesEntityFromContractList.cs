/*
 * Merges a batch of AllAttributesEntityDataContract items into a tree of
 * AllAttributesEntityModelValueNode children, matching them by InternalUID. A contract with an
 * unseen InternalUID becomes a new child node, while a known one updates the existing model in
 * place through the single-contract Transform overload.
 */
using AlraBex.Services.Contracts.Test;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;

namespace AlraBex.Mvc.Test.Models
{
    public static partial class TestModelsAdapter
    {
        public static NodeBase<AllAttributesEntityModelValueNode> Transform(NodeBase<AllAttributesEntityModelValueNode> list, CustomListDataContract<AllAttributesEntityDataContract> dcs)
        {
            // With null or empty contracts nothing happens: the list is returned as passed, even
            // when it is null.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<AllAttributesEntityModelValueNode>();
                }
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // The dictionary indexes the existing children and also gains each newly added
                // model, so a repeated InternalUID later in the same batch updates that model
                // instead of adding a second node.
                Dictionary<Guid, AllAttributesEntityModel> dict = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                foreach (var item in dcs.Items)
                {
                    if (!dict.ContainsKey(item.InternalUID))
                    {
                        AllAttributesEntityModel v = Transform(null, item);
                        list.AddChildNode(new AllAttributesEntityModelValueNode(v));
                        dict.Add(item.InternalUID, v);
                    }
                    else
                    {
                        Transform(dict[item.InternalUID], item);
                    }
                }
            }
            return list;
        }
    }
}
