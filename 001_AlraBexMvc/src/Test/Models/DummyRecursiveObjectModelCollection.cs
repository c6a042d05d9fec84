/*
 * Concrete collection node of DummyRecursiveObjectModel children, adding no members to the
 * generated base and exposing only a parameterless constructor.
 */
using System;

namespace AlraBex.Mvc.Test.Models
{
    /// <summary>
    /// DummyRecursiveObjectModelCollection MDA Class
    /// </summary>
    [Serializable]
    public class DummyRecursiveObjectModelCollection
        : AlraBex.Mvc.Test.Models.Generated.DummyRecursiveObjectModelCollectionGenerated
    {
        #region Construction

        public DummyRecursiveObjectModelCollection()
            : base()
        {
        }
        #endregion //Construction
    }
}
