using System;
using Vortal.CommonLibrary.Common;
using Vortal.CommonLibrary.Collections;
using Vortal.CommonLibrary.Rules;
using Vortal.CommonLibrary.Entities;
using Vortal.CommonLibrary.DataAccess;
using Vortal.CommonLibrary.WCFBaseClasses;
using Vortal.CommonLibrary.ValidationRules;
using Vortal.CommonLibrary.Exceptions;
using System.Transactions;
using Vortal.CommonLibrary.BusinessRulesExceptions;

using AlraBex.Entities.AttributeRules;

namespace AlraBex.Entities.ModelTests
{
   /// <summary>
   /// Serializable lets instances be copied by value across remoting or session boundaries. All
   /// fields and loading behaviour come from SimpleGen2EntityGenerated.
   /// </summary>
   [Serializable]
   public class SimpleGen2Entity : SimpleGen2EntityGenerated
   {
      /// <summary>
      /// The empty constructor only chains to the base, so all defaults are set there.
      /// </summary>
      public SimpleGen2Entity()
         : base()
      { }

   }
}
