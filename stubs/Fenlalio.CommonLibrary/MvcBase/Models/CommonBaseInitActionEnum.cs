// Stand-in for the framework's common init actions (Fenlalio.CommonLibrary.MvcBase.Models.CommonBaseInitActionEnum):
// the init action every screen has.
namespace Fenlalio.CommonLibrary.MvcBase.Models
{
    public enum CommonBaseInitActionEnum
    {
        Index
    }
}
