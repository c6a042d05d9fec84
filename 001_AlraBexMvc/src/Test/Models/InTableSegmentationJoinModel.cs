/*
 * Concrete, otherwise empty subclasses that close the generated abstract bases for the join model,
 * its value node, collection and validator.
 */
namespace AlraBex.Mvc.Test.Models
{
    using System;
    using AlraBex.Mvc.Test.Models.Generated;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    /// <summary>
    /// Clone(bool) in the generated base creates this type with new, so it needs an accessible
    /// parameterless constructor.
    /// </summary>
    [Serializable]
    public class InTableSegmentationJoinModel : InTableSegmentationJoinModelGenerated
    {
    }
    [Serializable]
    public class InTableSegmentationJoinModelValueNode : InTableSegmentationJoinModelValueNodeGenerated
    {
        public InTableSegmentationJoinModelValueNode()
        {
        }
        public InTableSegmentationJoinModelValueNode(InTableSegmentationJoinModel value)
            : base(value)
        {
        }
    }
    [Serializable]
    public class InTableSegmentationJoinModelCollection : InTableSegmentationJoinModelCollectionGenerated
    {
    }
    [Serializable]
    public class InTableSegmentationJoinModelValueNodeCollectionValueNode : InTableSegmentationJoinModelValueNodeCollectionValueNodeGenerated
    {
    }
    /// <summary>
    /// The generated constructor assigns a new instance of this class as the model's Validator.
    /// </summary>
    [Serializable]
    public class InTableSegmentationJoinModelValidator : InTableSegmentationJoinModelValidatorGenerated
    {
    }
}
