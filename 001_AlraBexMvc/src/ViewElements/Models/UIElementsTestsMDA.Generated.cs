/*
 * Declares InitAction and Perspective enum pairs for the view-element test pages. Most InitAction
 * enums hold only Index at 0; FlatTreeTests is the exception with four actions. Each Perspective
 * enum begins with Default at 0. ModalDialogBoxTests adds an alias rather than a new value.
 */
using System;
using System.Linq.Expressions;
using System.Security.Principal;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlraBex.Mvc.ViewElements.Models
{
    /// <summary>
    /// Each UI element test page has a matching pair of enums, InitAction and Perspective.
    /// </summary>
    public enum DataSheetWidgetTestsInitActionEnum {
        Index,
    }
    /// <summary>
    /// None is a real member at 1, distinct from Default at 0, so an unset value reads as Default
    /// rather than None.
    /// </summary>
    public enum DataSheetWidgetTestsPerspectiveEnum {
        Default,
        None,
    }
}
namespace AlraBex.Mvc.ViewElements.Models
{
    
    public enum DateTimeBoxTestsInitActionEnum {
        Index,
    }
    public enum DateTimeBoxTestsPerspectiveEnum {
        Default,
        Detail,
    }
}
namespace AlraBex.Mvc.ViewElements.Models
{
    
    public enum DecimalNumbersTestsInitActionEnum {
        Index,
    }
    public enum DecimalNumbersTestsPerspectiveEnum {
        Default,
        DecimalNumbersTests,
    }
}
namespace AlraBex.Mvc.ViewElements.Models
{
    
    public enum FlatTreeInfiniteScrollTestsInitActionEnum {
        Index,
    }
    public enum FlatTreeInfiniteScrollTestsPerspectiveEnum {
        Default,
    }
}
namespace AlraBex.Mvc.ViewElements.Models
{
    
    /// <summary>
    /// Members take 0 to 3 in order: Index, CleanTree, FilteredTree, AllwaysExpandedTree.
    /// </summary>
    public enum FlatTreeTestsInitActionEnum {
        Index,
        CleanTree,
        FilteredTree,
        AllwaysExpandedTree,
    }
    /// <summary>
    /// Same-named members differ in value: FilteredTree is 2 as an action but 3 as a perspective.
    /// Casting the action's number to this enum would therefore land on FilledTree.
    /// AllwaysExpandedTree has no perspective of its name.
    /// </summary>
    public enum FlatTreeTestsPerspectiveEnum {
        Default,
        CleanTree,
        FilledTree,
        FilteredTree,
    }
}
namespace AlraBex.Mvc.ViewElements.Models
{
    
    public enum HomePageInitActionEnum {
        Index,
    }
    public enum HomePagePerspectiveEnum {
        Default,
        None,
    }
}
namespace AlraBex.Mvc.ViewElements.Models
{
    
    public enum MVCViewSpanTestsInitActionEnum {
        Index,
    }
    public enum MVCViewSpanTestsPerspectiveEnum {
        Default,
        ToUseInViewSpan,
    }
}
namespace AlraBex.Mvc.ViewElements.Models
{
    
    public enum MVCViewWallTestsInitActionEnum {
        Index,
    }
    public enum MVCViewWallTestsPerspectiveEnum {
        Default,
    }
}
namespace AlraBex.Mvc.ViewElements.Models
{
    
    public enum ModalDialogBoxTestsInitActionEnum {
        Index,
    }
    public enum ModalDialogBoxTestsPerspectiveEnum {
        Default,
        /// <summary>
        /// Mva is assigned Default, so both names are 0 and any check for Default also matches Mva.
        /// </summary>
        Mva = Default,
    }
}
namespace AlraBex.Mvc.ViewElements.Models
{
    
    public enum MvcViewCurrencyBoxTestsInitActionEnum {
        Index,
    }
    public enum MvcViewCurrencyBoxTestsPerspectiveEnum {
        Default,
    }
}
namespace AlraBex.Mvc.ViewElements.Models
{
    
    public enum NumericBoxTestsInitActionEnum {
        Index,
    }
    public enum NumericBoxTestsPerspectiveEnum {
        Default,
    }
}
namespace AlraBex.Mvc.ViewElements.Models
{
    
    public enum TextAreaTestsInitActionEnum {
        Index,
    }
    public enum TextAreaTestsPerspectiveEnum {
        Default,
        Perspective,
    }
}
namespace AlraBex.Mvc.ViewElements.Models
{
    
    public enum TextBoxPlaceHolderTestsInitActionEnum {
        Index,
    }
    public enum TextBoxPlaceHolderTestsPerspectiveEnum {
        Default,
        DefaultPerspective,
    }
}
namespace AlraBex.Mvc.ViewElements.Models
{
    
    public enum ViewElementsPerformanceTestsInitActionEnum {
        Index,
    }
    /// <summary>
    /// Values run Default 0, PerspA 1, PerspB 2, PerspC 3.
    /// </summary>
    public enum ViewElementsPerformanceTestsPerspectiveEnum {
        Default,
        PerspA,
        PerspB,
        PerspC,
    }
}
