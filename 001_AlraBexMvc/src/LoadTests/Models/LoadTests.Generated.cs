/*
 * Defines the LoadTests InitAction enum, whose only member Index is 0, and its Perspective enum.
 */
using System;
using System.Linq.Expressions;
using System.Security.Principal;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlraBex.Mvc.LoadTests.Models
{
    public enum LoadTestsInitActionEnum {
        Index,
    }
    /// <summary>
    /// LoadTests offers two perspectives, Default and None.
    /// </summary>
    public enum LoadTestsPerspectiveEnum {
        Default,
        /// <summary>
        /// None is 1, right after Default at 0.
        /// </summary>
        None,
    }
}
