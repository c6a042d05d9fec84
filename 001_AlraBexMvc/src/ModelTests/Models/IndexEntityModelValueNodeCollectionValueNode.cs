/*
 * Concrete collection value node of entity model wrappers, with nothing added.
 */
using System;
using AlraBex.Mvc.ModelTests.Models.Generated;

namespace AlraBex.Mvc.ModelTests.Models
{
    [Serializable]
    public class IndexEntityModelValueNodeCollectionValueNode : IndexEntityModelValueNodeCollectionValueNodeGenerated
    {

    }
}
