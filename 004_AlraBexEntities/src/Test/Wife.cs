using System;
using Fenlalio.CommonLibrary.Entities;
using System.Data.Common;

namespace AlraBex.Entities.Test
{
    /// <summary>
    /// Entity implementing Wife related behavior.
    /// </summary>
	[Serializable]
    public class Wife: WifeGenerated
	{
        /// <summary>
        /// The parameterless constructor lets the entity be created without arguments; all state
        /// and behavior come from WifeGenerated.
        /// </summary>
        public Wife(){ }
     }
}
