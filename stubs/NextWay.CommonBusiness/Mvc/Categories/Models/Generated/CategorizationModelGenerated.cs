// Stand-in for the common business package's categorization model (NextWay.CommonBusiness.Mvc.Categories.Models):
// the model of a categorization an entity model holds, and the value node that holds it.
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace NextWay.CommonBusiness.Mvc.Categories.Models.Generated
{
    [Serializable]
    public abstract class CategorizationModelGenerated : MVCEntityModelBase
    {
        public override object Clone()
        {
            return Clone(false);
        }

        /// <summary>A copy with the same id; with markAsNew, flagged new with a random id.</summary>
        public virtual CategorizationModel Clone(bool markAsNew)
        {
            CategorizationModel target = new CategorizationModel();
            target.Id.Value = Id.Value;
            if (markAsNew)
            {
                target.MarkNew();
                target.Id = GenerateRandomId();
            }
            return target;
        }
    }

    [Serializable]
    public class CategorizationModelValueNode : MVCEntityModelValueNodeBase<CategorizationModel>
    {
        public CategorizationModelValueNode() { }

        public CategorizationModelValueNode(CategorizationModel value) : base(value) { }
    }
}

namespace NextWay.CommonBusiness.Mvc.Categories.Models
{
    [Serializable]
    public class CategorizationModel : Generated.CategorizationModelGenerated
    {
    }
}
