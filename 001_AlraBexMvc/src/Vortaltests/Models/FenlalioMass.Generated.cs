using System;
using System.Linq.Expressions;
using System.Security.Principal;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlraBex.Mvc.Vortaltests.Models
{
    /// <summary>
    /// EmployeeCreate starts with View at 0 rather than Index, so
    /// default(EmployeeCreateInitActionEnum) is View.
    /// </summary>
    public enum EmployeeCreateInitActionEnum {
        View,
        Update,
    }
    /// <summary>
    /// The perspective order is Default, Create, Update, View, which differs from the action order, so the
    /// two enums cannot be mapped by numeric value.
    /// </summary>
    public enum EmployeeCreatePerspectiveEnum {
        Default,
        Create,
        Update,
        View,
    }
}
namespace AlraBex.Mvc.Vortaltests.Models
{
    
    /// <summary>
    /// EmployeeEdit has only the View action but four perspectives.
    /// </summary>
    public enum EmployeeEditInitActionEnum {
        View,
    }
    public enum EmployeeEditPerspectiveEnum {
        Default,
        Add,
        Update,
        View,
    }
}
namespace AlraBex.Mvc.Vortaltests.Models
{
    
    public enum EmployeeManagementInitActionEnum {
        Index,
    }
    public enum EmployeeManagementPerspectiveEnum {
        Default,
        LastModified,
    }
}
namespace AlraBex.Mvc.Vortaltests.Models
{
    
    /// <summary>
    /// Create is the only start action, so default(TicketEditInitActionEnum) is Create.
    /// </summary>
    public enum TicketEditInitActionEnum {
        Create,
    }
    /// <summary>
    /// The perspective member is spelled in upper case as CREATE, unlike the action Create;
    /// name-based matching must respect that case.
    /// </summary>
    public enum TicketEditPerspectiveEnum {
        Default,
        CREATE,
    }
}
