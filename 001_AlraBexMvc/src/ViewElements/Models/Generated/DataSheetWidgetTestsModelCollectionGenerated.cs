using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlraBex.Mvc.ViewElements.Models.Generated
{
    // ---------------------------------------- //
    //    This code was auto generated.  v6.14  //
    // ---------------------------------------- //

    /// <summary>
    /// The base implementation for the <see cref="DataSheetWidgetTestsModelCollection" />.
    /// </summary>
    [Serializable]
    public abstract class DataSheetWidgetTestsModelCollectionGenerated : NodeBase<DataSheetWidgetTestsModel>
    {
    }
}
