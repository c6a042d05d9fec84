/*
 * Concrete PrefixSegmentation entity with no members of its own; its properties, persistence and
 * serialization all come from PrefixSegmentationGenerated.
 */
using System;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Serialization;
using Fenlalio.CommonLibrary;
using AlraBex.Entities.Test;

namespace AlraBex.Entities.Test
{
    /// <summary>
    /// Object representation of PrefixSegmentation.
    /// </summary>
    [Serializable()]
    public class PrefixSegmentation : PrefixSegmentationGenerated
    {
        public PrefixSegmentation()
        {
        }
    }
}
