/*
 * Combines three scalar attributes, filled from a data reader, with two associations that load
 * lazily: a list of SimpleGen2EntityAttGrp3 and a single SimpleGen2Entity. Both associations are
 * queried through SimpleGen2EntityGenerated.Repository, keyed by this group's Id, and the result
 * is cached in the backing field. The Filled flags read only those fields, so callers can test for
 * loaded data without starting a query. A static repository for this type is created on first
 * access and shared by all instances.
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
   public abstract class SimpleGen2EntityAttGrp3Generated : PersistableAttributeGroup
   {
      /// <summary>
      /// Shared by all instances; it stays null until Repository is first read or assigned.
      /// </summary>
      private static SimpleGen2EntityAttGrp3Repository repository;
      private string _DefaultLanguage;
      private int _IntegerAtt;
      /// <summary>
      /// Null means not loaded yet; the getter fills it once, and later reads return the cached
      /// list.
      /// </summary>
      private CustomList<SimpleGen2EntityAttGrp3> _SimpleCompositionOne2Many;
      private SimpleGen2Entity _SimpleCompositionZero2One;
      private string _TextAtt;
      
      public static SimpleGen2EntityAttGrp3Repository Repository
      {
         get
         {
            // Double-checked creation: the lock is taken only while no repository exists, and the
            // inner test stops a second thread from creating another one.
            if (repository == null)
            {
               lock (typeof(SimpleGen2EntityAttGrp3))
               {
                  if (repository == null)
                  {
                     repository = new SimpleGen2EntityAttGrp3Repository();
                  }
               }
            }
            return repository;
         }
         set
         {
             // Assigning replaces the repository for every instance.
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

      public virtual CustomList<SimpleGen2EntityAttGrp3> SimpleCompositionOne2Many
      {
         get
         {
            // Check if need to load property
            if (_SimpleCompositionOne2Many == null)
            {
               // An unsaved group (Id 0 or below) gets an empty list instead of a query. That list
               // is cached, so a later positive Id does not load anything unless the field is
               // first set back to null.
               if (this.Id <= 0)
               {
                  _SimpleCompositionOne2Many = new CustomList<SimpleGen2EntityAttGrp3>();
               }
               else if (this.Id > 0)
               {
                  // For Id 42, the children come from the repository query keyed on 42, and the
                  // returned list is kept for later reads.
                  _SimpleCompositionOne2Many = SimpleGen2EntityGenerated.Repository.BySimpleGen2EntityAttGrp3SimpleCompositionOne2Many(this.Id);
               }
            }
            return _SimpleCompositionOne2Many;
         }
         set 
         {
            // Assigning null makes the next read load again.
            _SimpleCompositionOne2Many = value;
         }
      }

      /// <summary>
      /// Check if property would have loaded if referenced
      /// </summary>
      public virtual bool SimpleCompositionOne2ManyFilled
      {
         // Does not trigger a load; an empty loaded list also reports false.
         get { return _SimpleCompositionOne2Many != null && _SimpleCompositionOne2Many.Count > 0; }
      }

      public virtual SimpleGen2Entity SimpleCompositionZero2One
      {
         get
         {
            // Check if need to load property
            if (_SimpleCompositionZero2One == null && this.Id > 0)
            {
               _SimpleCompositionZero2One = SimpleGen2EntityGenerated.Repository.BySimpleGen2EntitySimpleCompositionZero2One(this.Id);
            }

            return _SimpleCompositionZero2One;
         }
         set
         {
            _SimpleCompositionZero2One = value;
         }
      }

      /// <summary>
      /// Check if property would have loaded if referenced
      /// </summary>
      public virtual bool SimpleCompositionZero2OneFilled
      {
         // True only when a value is cached; reading this does not load it.
         get { return _SimpleCompositionZero2One != null; }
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
         // Only the scalar columns are read here; both associations stay null until first
         // accessed.
         base.FillInternal(dr);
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
	public class SimpleGen2EntityAttGrp3 : SimpleGen2EntityAttGrp3Generated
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
