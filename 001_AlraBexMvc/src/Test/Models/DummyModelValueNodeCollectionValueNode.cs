using System;

namespace AlraBex.Mvc.Test.Models
{
    /// <summary>
    /// DummyModelValueNodeCollectionValueNode MDA Class
    /// </summary>
    [Serializable]
    public class DummyModelValueNodeCollectionValueNode
        : AlraBex.Mvc.Test.Models.Generated.DummyModelValueNodeCollectionValueNodeGenerated
    {
    }
}
