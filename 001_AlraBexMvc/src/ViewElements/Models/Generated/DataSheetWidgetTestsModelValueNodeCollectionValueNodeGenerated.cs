using System;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlraBex.Mvc.ViewElements.Models.Generated
{
    // ---------------------------------------- //
    //    This code was auto generated.  v6.14  //
    // ---------------------------------------- //

    /// <summary>
    /// The base implementation for the <see cref="DataSheetWidgetTestsModelValueNodeCollectionValueNode" />.
    /// </summary>
    [Serializable]
    public abstract class DataSheetWidgetTestsModelValueNodeCollectionValueNodeGenerated
        : MVCModelValueNodeCollectionBase<DataSheetWidgetTestsModelValueNode, DataSheetWidgetTestsModel>
    {
    }
}
