using System;
using AlraBex.Mvc.ViewElements.Models.Generated;

namespace AlraBex.Mvc.ViewElements.Models
{
    /// <summary>
    /// A Collection that represents a <see cref="DateTimeBoxTestsModel" />.
    /// </summary>
    [Serializable]
    public class DateTimeBoxTestsModelCollection : DateTimeBoxTestsModelCollectionGenerated
    {
    }
}
