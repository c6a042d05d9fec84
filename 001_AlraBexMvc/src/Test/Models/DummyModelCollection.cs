/*
 * Concrete collection node holding DummyModel children; it adds no members to its generated base
 * and exposes only a parameterless constructor.
 */
using System;

namespace AlraBex.Mvc.Test.Models
{
    /// <summary>
    /// DummyModelCollection MDA Class
    /// </summary>
    [Serializable]
    public class DummyModelCollection
        : AlraBex.Mvc.Test.Models.Generated.DummyModelCollectionGenerated
    {
        #region Construction

        public DummyModelCollection()
            : base()
        {
        }
        #endregion //Construction
    }
}
