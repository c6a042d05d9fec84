using System;
using Vortal.CommonLibrary.Collections;
using Vortal.CommonLibrary.Entities;
using System.Data.Common;
using Microsoft.SqlServer.Server;
using Vortal.CommonLibrary.Common;
using Vortal.CommonLibrary.Common.Instrumentation;
using Vortal.CommonLibrary.Common.WcfClientEntities;
using Vortal.CommonLibrary.Common.Utils;
using Vortal.CommonLibrary.EntitiesBase.DallavexBaseEntity;
using NextWay.ReferenceData.Entities.Client;

namespace AlraBex.Entities.ModelTests
{
    /// <summary>
    /// Adds no members of its own; all attributes and behaviour come from
    /// LargeSimpleEntityGenerated.
    /// </summary>
    [Serializable]
    public class LargeSimpleEntity : LargeSimpleEntityGenerated
    {      
        /// <summary>
        /// Parameterless constructor, so the serializer and repositories can create instances
        /// without arguments.
        /// </summary>
        public LargeSimpleEntity(): base()       
        {           
        }        
    }
}
