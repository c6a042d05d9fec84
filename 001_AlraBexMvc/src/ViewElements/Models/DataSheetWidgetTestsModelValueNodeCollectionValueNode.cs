using System;
using AlraBex.Mvc.ViewElements.Models.Generated;

namespace AlraBex.Mvc.ViewElements.Models
{
    /// <summary>
    /// A Collection ValueNode that represents a <see cref="DataSheetWidgetTestsModelValueNodeCollectionValueNode"/> and all of its properties.
    /// </summary>
    [Serializable]
    public class DataSheetWidgetTestsModelValueNodeCollectionValueNode : DataSheetWidgetTestsModelValueNodeCollectionValueNodeGenerated
    {
    }
}
