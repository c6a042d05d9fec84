/*
 * Holds three scalar attributes for a persistable attribute group and fills them from a data
 * reader row. A single static repository is built the first time Repository is read, and every
 * instance shares it. FillInternal runs the base fill first and then copies each non-null column
 * into its backing field. The concrete SimpleGen2EntityAttGrp1 subclass adds only the class name
 * it reports.
 */
using System;
using System.Data;
using System.Resources;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.EntityFramework;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Exceptions;

namespace AlraBex.Entities.ModelTests
{
   /// <summary>
   /// Prototype with Simple, SimpleOrList, NonPersistable, ComputedObject, Attribute and AttributeAssociation associations in all combinations of 1:0-1:N.
   /// </summary>
   public abstract class SimpleGen2EntityAttGrp1Generated : PersistableAttributeGroup
   {
      /// <summary>
      /// Shared by all instances; it stays null until Repository is first read or assigned.
      /// </summary>
      private static SimpleGen2EntityAttGrp1Repository repository;
      private string _DefaultLanguage;
      private int _IntegerAtt;
      private string _TextAtt;
      
      public static SimpleGen2EntityAttGrp1Repository Repository
      {
         get
         {
            // Double-checked creation: the outer test skips the lock once an instance exists, and
            // the inner test stops a thread that waited on the lock from building a second
            // repository.
            if (repository == null)
            {
               lock (typeof(SimpleGen2EntityAttGrp1))
               {
                  if (repository == null)
                  {
                     repository = new SimpleGen2EntityAttGrp1Repository();
                  }
               }
            }
            return repository;
         }
         set
         {
             // Assigning replaces the shared repository for every instance; assigning null makes
             // the next read build a new one.
             repository = value;
         }
      }

      #region Properties

      public virtual string DefaultLanguage
      {
         get
         {
            return _DefaultLanguage;
         }
         set {
            _DefaultLanguage = value;
         }
      }

      public virtual int IntegerAtt
      {
         get
         {
            return _IntegerAtt;
         }
         set {
            _IntegerAtt = value;
         }
      }

      public virtual string TextAtt
      {
         get
         {
            return _TextAtt;
         }
         set {
            _TextAtt = value;
         }
      }

      #endregion Properties

      #region Fill methods

      ///<summary>
      ///Internal item fill method.
      ///</summary>
      protected override void FillInternal(IDataReader dr)
      {
         // The base fields are read before this type's own columns.
         base.FillInternal(dr);
         // A DBNull column leaves the field as it was, so a fresh object keeps null or 0; a column
         // name the reader lacks makes GetOrdinal throw.
         if(!dr.IsDBNull(dr.GetOrdinal("DefaultLanguage")))
         {
            _DefaultLanguage = (string)GetString(dr, "DefaultLanguage");
         }
         if(!dr.IsDBNull(dr.GetOrdinal("IntegerAtt")))
         {
            _IntegerAtt = (int)GetInt32(dr, "IntegerAtt");
         }
         if(!dr.IsDBNull(dr.GetOrdinal("TextAtt")))
         {
            _TextAtt = (string)GetString(dr, "TextAtt");
         }
      }

      #endregion Fill methods

   }
}


namespace AlraBex.Entities.ModelTests
{
   /// <summary>
   /// Prototype with Simple, SimpleOrList, NonPersistable, ComputedObject, Attribute and AttributeAssociation associations in all combinations of 1:0-1:N.
   /// </summary>
	public class SimpleGen2EntityAttGrp1 : SimpleGen2EntityAttGrp1Generated
	{
	   #region Properties

	   public override string ClassName
	   {
	      // Reports SimpleGen2Entity as its class name rather than its own type name.
	      get { return "AlraBex.Entities.ModelTests.SimpleGen2Entity"; }
	   }

      #endregion Properties
   }
}
