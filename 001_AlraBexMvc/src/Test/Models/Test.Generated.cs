/*
 * Declares InitAction and Perspective enum pairs for many test pages, plus two entity model
 * interfaces extending IMVCEntityModel. Every InitAction enum here has the single member Index at
 * 0. Every Perspective enum starts with Default at 0 and has at most one more name. The two
 * interfaces each expose a pair of Clone overloads returning their own interface type, along with
 * get-only value-node properties.
 */
using System;
using System.Linq.Expressions;
using System.Security.Principal;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlraBex.Mvc.Test.Models
{
    /// <summary>
    /// Every page in this namespace declares an InitAction and a Perspective enum, each with its
    /// first member at value 0.
    /// </summary>
    public enum ActionsSampleInitActionEnum {
        Index,
    }
    public enum ActionsSamplePerspectiveEnum {
        Default,
    }
}
namespace AlraBex.Mvc.Test.Models
{
    
    public enum AutoRefreshSampleInitActionEnum {
        Index,
    }
    public enum AutoRefreshSamplePerspectiveEnum {
        Default,
    }
}
namespace AlraBex.Mvc.Test.Models
{
    
    public enum BlockUISampleInitActionEnum {
        Index,
    }
    public enum BlockUISamplePerspectiveEnum {
        Default,
    }
}
namespace AlraBex.Mvc.Test.Models
{
    
    public enum ElementsTriggersTestsInitActionEnum {
        Index,
    }
    public enum ElementsTriggersTestsPerspectiveEnum {
        Default,
    }
}
namespace AlraBex.Mvc.Test.Models
{
    
    /// <summary>
    /// An implementer must also be an IMVCEntityModel; this interface adds typed cloning plus the
    /// AggIds node.
    /// </summary>
    public interface ICloneEntityModel : Fenlalio.CommonLibrary.MvcLib.Models.IMVCEntityModel
    {
        AlraBex.Mvc.Test.Models.ICloneEntityModel Clone();
        /// <summary>
        /// This overload takes a markAsNew flag. Both overloads return ICloneEntityModel, so a
        /// caller keeps the interface type without a cast.
        /// </summary>
        AlraBex.Mvc.Test.Models.ICloneEntityModel Clone(Boolean markAsNew);
        /// <summary>
        /// Getter only, so the node itself cannot be replaced through this interface, only used as
        /// returned.
        /// </summary>
        Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.AggregationListValueNode AggIds { get; }
    }
    public enum IncludeInRepeaterTestInitActionEnum {
        Index,
    }
    public enum IncludeInRepeaterTestPerspectiveEnum {
        Default,
        IncludeInRepeaterConfigTestA,
    }
}
namespace AlraBex.Mvc.Test.Models
{
    
    public enum IncludedMvc1InitActionEnum {
        Index,
    }
    public enum IncludedMvc1PerspectiveEnum {
        Default,
        Include,
    }
}
namespace AlraBex.Mvc.Test.Models
{
    
    public enum IncludedMvc2InitActionEnum {
        Index,
    }
    public enum IncludedMvc2PerspectiveEnum {
        Default,
        /// <summary>
        /// NotSpecified is assigned Default, so both names hold 0 and compare equal. Enum.Parse of
        /// either name gives the same value, and ToString of 0 may print either name.
        /// </summary>
        NotSpecified = Default,
    }
}
namespace AlraBex.Mvc.Test.Models
{
    
    public enum RadioButtonGroupTestsInitActionEnum {
        Index,
    }
    public enum RadioButtonGroupTestsPerspectiveEnum {
        Default,
        radioButtonGroupTests,
    }
}
namespace AlraBex.Mvc.Test.Models
{
    
    public enum ScriptsAndCssSpecificationTestsInitActionEnum {
        Index,
    }
    public enum ScriptsAndCssSpecificationTestsPerspectiveEnum {
        Default,
        Normal,
    }
}
namespace AlraBex.Mvc.Test.Models
{
    
    public enum ServiceTestsInitActionEnum {
        Index,
    }
    public enum ServiceTestsPerspectiveEnum {
        Default,
        None,
    }
}
namespace AlraBex.Mvc.Test.Models
{
    
    public enum SingleIncludeNonPrimitiveValueBindTestInitActionEnum {
        Index,
    }
    public enum SingleIncludeNonPrimitiveValueBindTestPerspectiveEnum {
        Default,
    }
}
namespace AlraBex.Mvc.Test.Models
{
    
    public enum SingleIncludeTestInitActionEnum {
        Index,
    }
    public enum SingleIncludeTestPerspectiveEnum {
        Default,
        SingleIncludeTest,
    }
}
namespace AlraBex.Mvc.Test.Models
{
    
    public enum TextBoxInitActionEnum {
        Index,
    }
    public enum TextBoxPerspectiveEnum {
        Default,
        Read,
    }
}
namespace AlraBex.Mvc.Test.Models
{
    
    public enum ViewModelTestsInitActionEnum {
        Index,
    }
    public enum ViewModelTestsPerspectiveEnum {
        Default,
        Container,
    }
}
namespace AlraBex.Mvc.Test.Models
{
    
    /// <summary>
    /// Same shape as ICloneEntityModel: typed Clone overloads over IMVCEntityModel, here with an
    /// Int64 Id node and child entity nodes.
    /// </summary>
    public interface ITestEntityModel : Fenlalio.CommonLibrary.MvcLib.Models.IMVCEntityModel
    {
        AlraBex.Mvc.Test.Models.ITestEntityModel Clone();
        AlraBex.Mvc.Test.Models.ITestEntityModel Clone(Boolean markAsNew);
        Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode Id { get; }
        /// <summary>
        /// ChildEntity and ChildEntities are get-only, so callers work with children through the
        /// returned nodes rather than by reassigning the properties.
        /// </summary>
        AlraBex.Mvc.Test.Models.ITestEntityModelValueNode ChildEntity { get; }
        AlraBex.Mvc.Test.Models.ITestEntityModelValueNodeCollection ChildEntities { get; }
    }
}
