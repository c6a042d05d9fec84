using System;
using AlraBex.Mvc.ViewElements.Models.Generated;

namespace AlraBex.Mvc.ViewElements.Models
{
    /// <summary>
    /// A Collection that represents a <see cref="DataSheetWidgetTestsModel" />.
    /// </summary>
    [Serializable]
    public class DataSheetWidgetTestsModelCollection : DataSheetWidgetTestsModelCollectionGenerated
    {
    }
}
