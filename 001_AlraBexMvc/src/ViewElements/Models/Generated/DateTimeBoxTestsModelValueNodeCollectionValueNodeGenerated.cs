using System;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlraBex.Mvc.ViewElements.Models.Generated
{
    // ---------------------------------------- //
    //    This code was auto generated.  v6.14  //
    // ---------------------------------------- //

    /// <summary>
    /// The base implementation for the <see cref="DateTimeBoxTestsModelValueNodeCollectionValueNode" />.
    /// </summary>
    [Serializable]
    public abstract class DateTimeBoxTestsModelValueNodeCollectionValueNodeGenerated
        : MVCModelValueNodeCollectionBase<DateTimeBoxTestsModelValueNode, DateTimeBoxTestsModel>
    {
    }
}
