/*
 * Merges a page of data contracts into a tree node of value nodes keyed by InternalUID. Unknown
 * items become new child nodes; known ones are handed to the single-item Transform overload with
 * their existing model. The node is created when none is passed.
 */
using System.Linq;
using Fenlalio.CommonLibrary.SOA;
using AlraBex.Services.Contracts.Test;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlraBex.Mvc.Test.Models
{
    public static partial class TestModelsAdapter
    {
        public static Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<PrimitiveAttributesEntityModelValueNode> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<PrimitiveAttributesEntityModelValueNode> list, CustomListDataContract<PrimitiveAttributesEntityDataContract> dcs)
        {
            // With a null or empty contract list, the given node comes back unchanged, possibly
            // null, and its HasMoreChildNodes flag is not touched.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<PrimitiveAttributesEntityModelValueNode>();
                }
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // ToDictionary throws if two existing child nodes share an InternalUID.
                var dict = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                PrimitiveAttributesEntityModel model;

                foreach (var dc in dcs.Items)
                {
                    if (!dict.ContainsKey(dc.InternalUID))
                    {
                        model = Transform((PrimitiveAttributesEntityModel)null, dc);
                        list.AddChildNode(new PrimitiveAttributesEntityModelValueNode(model));
                        // Registering the new model means a repeated InternalUID later in the same
                        // page updates this model rather than adding a second node.
                        dict.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        // The overload's return value is discarded, so the node keeps its current
                        // model object.
                        Transform(dict[dc.InternalUID], dc);
                    }
                }
            }

            return list;
        }
    }
}
