using Fenlalio.CommonLibrary.Entities;

namespace AlraBex.Entities.ModelTests
{
    /// <summary>
    /// Class containing the attributes for the group NonPersistableGen2EntityAttGrp1
    /// </summary>
    public class NonPersistableGen2EntityAttGrp1 : NonPersistableGen2EntityAttGrp1Generated
    {
        /// <summary>
        /// ClassName reports the owning entity's full type name, not this group's own name.
        /// </summary>
        public override string ClassName
        {
            get { return "AlraBex.Entities.ModelTests.NonPersistableGen2Entity"; }
        }
    }
}
