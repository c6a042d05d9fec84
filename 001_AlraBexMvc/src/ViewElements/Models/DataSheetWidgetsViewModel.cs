using System;
using AlraBex.Mvc.ViewElements.Models.Generated;

namespace AlraBex.Mvc.ViewElements.Models
{
    /// <summary>
    /// Non-Generated Implementation for <see cref="DataSheetWidgetsViewModel" />
    /// </summary>
    [Serializable]
    public class DataSheetWidgetsViewModel : DataSheetWidgetsViewModelGenerated
    {
    }
}
