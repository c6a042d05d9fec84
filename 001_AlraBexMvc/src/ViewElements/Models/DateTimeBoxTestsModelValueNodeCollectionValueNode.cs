using System;
using AlraBex.Mvc.ViewElements.Models.Generated;

namespace AlraBex.Mvc.ViewElements.Models
{
    /// <summary>
    /// A Collection ValueNode that represents a <see cref="DateTimeBoxTestsModelValueNodeCollectionValueNode"/> and all of its properties.
    /// </summary>
    [Serializable]
    public class DateTimeBoxTestsModelValueNodeCollectionValueNode : DateTimeBoxTestsModelValueNodeCollectionValueNodeGenerated
    {
    }
}
