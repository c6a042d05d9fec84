/*
 * Concrete serializable entity; all its behavior is inherited from the generated abstract base.
 */
using System;

namespace AlraBex.Entities.Test
{
    [Serializable()]
    public class CompositionAttributesEntity : CompositionAttributesEntityGenerated
    {
        #region Constructors

        /// <summary>
        /// The base class's Clone creates copies through this public parameterless constructor.
        /// </summary>
        public CompositionAttributesEntity()
        {
        }

        #endregion Constructors
    }
}
