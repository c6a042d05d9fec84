/*
 * Defines an attribute group that has no repository of its own. It combines three scalar
 * attributes with three associations that load lazily. The two lists come from the
 * NonPersistableGen2Entity and SimpleGen2Entity repositories, and the single
 * SimpleGen2EntityAttGrp1 also comes from the SimpleGen2Entity repository. Each query is keyed by
 * this group's Id and cached in its backing field after the first read. FillInternal fills only
 * the scalar columns, and the concrete subclass supplies the class name.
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
   public abstract class SimpleGen2EntityAttGrp4Generated : EntityAttributeGroupBase
   {
      private string _DefaultLanguage;
      private int _IntegerAtt;
      /// <summary>
      /// Null means not loaded yet; each association field is filled at most once by its getter
      /// unless it is reset to null.
      /// </summary>
      private CustomList<NonPersistableGen2EntityAttGrp1> _NonPersistableCompositionOne2Many;
      private CustomList<SimpleGen2EntityAttGrp3> _SimpleCompositionOne2Many;
      private SimpleGen2EntityAttGrp1 _SimpleCompositionZero2One;
      private string _TextAtt;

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

      public virtual CustomList<NonPersistableGen2EntityAttGrp1> NonPersistableCompositionOne2Many
      {
         get
         {
            // Check if need to load property
            if (_NonPersistableCompositionOne2Many == null)
            {
               // Id 0 or below means the group is not stored, so an empty list is cached and no
               // query runs, even if Id later becomes positive.
               if (this.Id <= 0)
               {
                  _NonPersistableCompositionOne2Many = new CustomList<NonPersistableGen2EntityAttGrp1>();
               }
               else if (this.Id > 0)
               {
                  // Passes this group's Id to the NonPersistableGen2Entity repository; for Id 7,
                  // the list returned for 7 becomes the cached value.
                  _NonPersistableCompositionOne2Many = NonPersistableGen2EntityGenerated.Repository.BySimpleGen2EntityAttGrp1NonPersistableCompositionOne2Many(this.Id);
               }
            }
            return _NonPersistableCompositionOne2Many;
         }
         set 
         {
            _NonPersistableCompositionOne2Many = value;
         }
      }

      /// <summary>
      /// Check if property would have loaded if referenced
      /// </summary>
      public virtual bool NonPersistableCompositionOne2ManyFilled
      {
         // Does not start a load; an empty loaded list also counts as not filled.
         get { return _NonPersistableCompositionOne2Many != null && _NonPersistableCompositionOne2Many.Count > 0; }
      }

      public virtual CustomList<SimpleGen2EntityAttGrp3> SimpleCompositionOne2Many
      {
         get
         {
            // Check if need to load property
            if (_SimpleCompositionOne2Many == null)
            {
               if (this.Id <= 0)
               {
                  _SimpleCompositionOne2Many = new CustomList<SimpleGen2EntityAttGrp3>();
               }
               else if (this.Id > 0)
               {
                  // Passes this group's Id to the SimpleGen2Entity repository query, and the
                  // resulting list is reused on later reads.
                  _SimpleCompositionOne2Many = SimpleGen2EntityGenerated.Repository.BySimpleGen2EntityAttGrp3SimpleCompositionOne2Many(this.Id);
               }
            }
            return _SimpleCompositionOne2Many;
         }
         set 
         {
            _SimpleCompositionOne2Many = value;
         }
      }

      /// <summary>
      /// Check if property would have loaded if referenced
      /// </summary>
      public virtual bool SimpleCompositionOne2ManyFilled
      {
         // Does not start a load; it is false both before loading and for an empty list.
         get { return _SimpleCompositionOne2Many != null && _SimpleCompositionOne2Many.Count > 0; }
      }

      public virtual SimpleGen2EntityAttGrp1 SimpleCompositionZero2One
      {
         get
         {
            // Check if need to load property
            if (_SimpleCompositionZero2One == null && this.Id > 0)
            {
               _SimpleCompositionZero2One = SimpleGen2EntityGenerated.Repository.BySimpleGen2EntityAttGrp1SimpleCompositionZero2One(this.Id);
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
         // True only when a value is already cached; reading this does not load it.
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
         // Base fields are read first; a DBNull column leaves its field at its previous value, and
         // the associations are not touched.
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
	public class SimpleGen2EntityAttGrp4 : SimpleGen2EntityAttGrp4Generated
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
