/*
 * Declares, for ActionsTests and PostActionTests, an InitAction enum and a Perspective enum, each
 * holding a single member with value 0, so default(T) gives Index or Default.
 */
using System;
using System.Linq.Expressions;
using System.Security.Principal;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlraBex.Mvc.ActionsTests.Models
{
    public enum ActionsTestsInitActionEnum {
        Index,
    }
    public enum ActionsTestsPerspectiveEnum {
        Default,
    }
}
namespace AlraBex.Mvc.ActionsTests.Models
{
    
    public enum PostActionTestsInitActionEnum {
        Index,
    }
    public enum PostActionTestsPerspectiveEnum {
        Default,
    }
}
