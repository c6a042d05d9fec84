/*
 * Declares a serializable entity class that adds nothing to its generated base class except a
 * public parameterless constructor.
 */
using System;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities;
using System.Data.Common;
using Microsoft.SqlServer.Server;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.ReferenceData.Entities.Client;

namespace AlraBex.Entities.ModelTests
{
    [Serializable]
    public class LargeSimpleEntity : LargeSimpleEntityGenerated
    {      
        /// <summary>
        /// Does no setup of its own; all initialization comes from the base constructor.
        /// </summary>
        public LargeSimpleEntity(): base()       
        {           
        }        
    }
}
