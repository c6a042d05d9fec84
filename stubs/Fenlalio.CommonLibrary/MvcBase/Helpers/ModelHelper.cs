// Stand-in for the framework's model helper (Fenlalio.CommonLibrary.MvcBase.Helpers.ModelHelper): copies a
// model's audit data into the data contract made from it.
using System.Reflection;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace Fenlalio.CommonLibrary.MvcBase.Helpers
{
    public static class ModelHelper
    {
        private static readonly string[] AuditMembers = { "CreatedBy", "CreationDate", "UpdatedBy", "UpdateDate", "ModifiedBy", "ModificationDate" };

        public static void FillAuditData(object dataContract, object model)
        {
            CopyAuditData(model, dataContract);
        }

        /// <summary>Copies each audit member both sides have (a value node's value on the model side).</summary>
        internal static void CopyAuditData(object source, object target)
        {
            if (source == null || target == null)
            {
                return;
            }
            foreach (string name in AuditMembers)
            {
                PropertyInfo from = source.GetType().GetProperty(name);
                PropertyInfo to = target.GetType().GetProperty(name);
                if (from == null || to == null)
                {
                    continue;
                }
                object value = from.GetValue(source, null);
                object toValue = to.GetValue(target, null);
                if (value is INode)
                {
                    value = value.GetType().GetProperty("Value").GetValue(value, null);
                }
                if (toValue is INode)
                {
                    toValue.GetType().GetProperty("Value").SetValue(toValue, value, null);
                }
                else if (to.CanWrite)
                {
                    to.SetValue(target, value, null);
                }
            }
        }
    }
}
