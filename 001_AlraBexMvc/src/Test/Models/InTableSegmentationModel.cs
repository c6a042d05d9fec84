/*
 * Concrete subclasses that close the generated abstract bases for the segmentation model and its
 * value node.
 */
namespace AlraBex.Mvc.Test.Models
{
    using System;
    using AlraBex.Mvc.Test.Models.Generated;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    /// <summary>
    /// Instantiated with new by the generated Clone(bool), so a parameterless constructor must stay
    /// available.
    /// </summary>
    [Serializable]
    public class InTableSegmentationModel : InTableSegmentationModelGenerated
    {
    }
    [Serializable]
    public class InTableSegmentationModelValueNode : InTableSegmentationModelValueNodeGenerated
    {
        public InTableSegmentationModelValueNode()
        {
        }
        public InTableSegmentationModelValueNode(InTableSegmentationModel value)
            : base(value)
        {
        }
    }
}
