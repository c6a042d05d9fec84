/*
 * Merges a page of created-entity data contracts into a tree of value nodes keyed by InternalUID,
 * creating the root on demand. Unseen UIDs become new child nodes; known UIDs are handed with
 * their existing model to the single-item Transform overload.
 */
using System.Linq;

using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;

using Er=AlraBex.Services.Contracts.Test;

namespace AlraBex.Mvc.Test.Models
{
    /// <summary>
    /// Tools for a simpler transformation of data contracts into models.
    /// </summary>
    public static partial class TestModelsAdapter
    {
        /// <summary>
        /// Transforming the root node
        /// </summary>
        public static NodeBase<PrimitiveAttributesEntityModelValueNode> Transform(NodeBase<PrimitiveAttributesEntityModelValueNode> list, CustomListDataContract<Er.PrimitiveAttributesEntityCreateDataContract> dcs)
        {
            // A null or empty page returns the incoming list unchanged, which may be null.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<PrimitiveAttributesEntityModelValueNode>();
                }

                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // ToDictionary throws if existing children already share an InternalUID.
                var checkedNodes = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                foreach (var dc in dcs.Items)
                {
                    if (!checkedNodes.ContainsKey(dc.InternalUID))
                    {
                        var model = Transform((PrimitiveAttributesEntityModel)null, dc);
                        list.AddChildNode(new PrimitiveAttributesEntityModelValueNode(model));
                        // Registering the new model means a UID repeated later in the same page
                        // goes to the existing model instead of adding a second child.
                        checkedNodes.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        // The returned value is discarded and no node is added.
                        Transform(checkedNodes[dc.InternalUID], dc);
                    }
                }
            }

            return list;
        }
    }
}
