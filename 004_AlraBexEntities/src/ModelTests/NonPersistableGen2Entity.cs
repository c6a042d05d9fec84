/*
 * Declares the entity with no members beyond those of its generated base class.
 */
using System;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Common;

namespace AlraBex.Entities.ModelTests
{
    /// <summary>
    /// All its state and behaviour are inherited.
    /// </summary>
    [Serializable]
    public class NonPersistableGen2Entity : NonPersistableGen2EntityGenerated
    {
    }
}
