/*
 * Merges a page of create data contracts into a node list by InternalUID: unknown items become new
 * child nodes, known ones are updated in place through the single-item Transform overload.
 */
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using System.Linq;
using Fenlalio.CommonLibrary.MvcLib.Models;
using AlraBex.Services.Contracts.Test;

namespace AlraBex.Mvc.Test.Models
{
    public static partial class TestModelsAdapter
    {
        public static NodeBase<AllAttributesEntityModelValueNode> Transform(NodeBase<AllAttributesEntityModelValueNode> list, CustomListDataContract<AllAttributesEntityCreateDataContract> dcs)
        {

            // With null or empty input the list is returned unchanged, even when it is null.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<AllAttributesEntityModelValueNode>();
                }

                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // ToDictionary throws if two existing children share an InternalUID.
                var dict = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                foreach (var dc in dcs.Items)
                {
                    if (!dict.ContainsKey(dc.InternalUID))
                    {
                        var model = Transform(null, dc);
                        list.AddChildNode(new AllAttributesEntityModelValueNode(model));
                        // Registering the new model makes a repeated InternalUID later in dcs
                        // update this node instead of adding another.
                        dict.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        Transform(dict[dc.InternalUID], dc);
                    }
                }
            }

            return list;
        }
    }
}
