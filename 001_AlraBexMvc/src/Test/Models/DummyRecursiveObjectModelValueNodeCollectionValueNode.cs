using System;

namespace AlraBex.Mvc.Test.Models
{
    /// <summary>
    /// DummyRecursiveObjectModelValueNodeCollectionValueNode MDA Class
    /// </summary>
    [Serializable]
    public class DummyRecursiveObjectModelValueNodeCollectionValueNode
        : AlraBex.Mvc.Test.Models.Generated.DummyRecursiveObjectModelValueNodeCollectionValueNodeGenerated
    {
    }
}
