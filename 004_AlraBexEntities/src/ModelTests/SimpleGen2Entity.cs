/*
 * A concrete serializable entity that adds only a public parameterless constructor, which calls
 * the base constructor.
 */
using System;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Exceptions;
using System.Transactions;


namespace AlraBex.Entities.ModelTests
{
   [Serializable]
   public class SimpleGen2Entity : SimpleGen2EntityGenerated
   {
      public SimpleGen2Entity()
         : base()
      { }

   }
}
