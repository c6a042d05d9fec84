/*
 * Concrete, serializable Task entity; its behaviour all comes from TaskGenerated.
 */
using System;
using Fenlalio.CommonLibrary.Entities;

namespace AlraBex.Entities.Sybetec
{
    [Serializable()]
    public class Task : TaskGenerated
    {
        /// <summary>
        /// TaskGenerated.Clone creates copies through this parameterless constructor.
        /// </summary>
        public Task()
            : base()
        {
        }		
    }

}
