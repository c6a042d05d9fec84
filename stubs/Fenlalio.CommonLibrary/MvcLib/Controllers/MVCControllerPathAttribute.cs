// Stand-in for the framework's MVCControllerPath attribute: names the release, area and controller a generated
// controller serves.
using System;

namespace Fenlalio.CommonLibrary.MvcLib.Controllers
{
    [AttributeUsage(AttributeTargets.Class, Inherited = true)]
    public sealed class MVCControllerPathAttribute : Attribute
    {
        public MVCControllerPathAttribute(string releaseName, string areaName, string controllerName)
        {
            ReleaseName = releaseName;
            AreaName = areaName;
            ControllerName = controllerName;
        }

        public string ReleaseName { get; private set; }
        public string AreaName { get; private set; }
        public string ControllerName { get; private set; }
    }
}
