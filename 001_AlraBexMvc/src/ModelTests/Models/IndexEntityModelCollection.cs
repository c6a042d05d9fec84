/*
 * Concrete collection type for entity models, with nothing added.
 */
using System;
using AlraBex.Mvc.ModelTests.Models.Generated;

namespace AlraBex.Mvc.ModelTests.Models
{
    [Serializable]
    public class IndexEntityModelCollection : IndexEntityModelCollectionGenerated
    {
    }
}
