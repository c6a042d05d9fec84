/*
 * Defines the InitAction and Perspective enums for SimpleGen2EntityTests; Index and Default both
 * sit at 0.
 */
using System;
using System.Linq.Expressions;
using System.Security.Principal;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlraBex.Mvc.ModelTests.Models
{
    public enum SimpleGen2EntityTestsInitActionEnum {
        Index,
    }
    /// <summary>
    /// SimpleGen2EntityTests offers the Default and DefaultPerspective perspectives.
    /// </summary>
    public enum SimpleGen2EntityTestsPerspectiveEnum {
        Default,
        /// <summary>
        /// DefaultPerspective is 1, a separate value from Default.
        /// </summary>
        DefaultPerspective,
    }
}
