/*
 * Copies data contracts for three attribute groups into LargeSimpleEntityModel instances and
 * merges lists of them into a node tree keyed by InternalUID. For each group, a single-item
 * Transform fills one model, and a list Transform calls it for every incoming item. The list
 * overload indexes the existing child nodes by InternalUID, updates matches in place and appends
 * nodes for the rest, so a second call with another page merges instead of duplicating. The groups
 * differ only in which attributes they copy, and attributes a group lacks stay as they were on a
 * model passed in.
 */
using System;
using AlraBex.Services.Contracts.ModelTests;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;
using System.Collections.Generic;
using System.Linq;
//typedlistmodel imports



namespace AlraBex.Mvc.ModelTests.Models
{
   public static partial class ModelTestsModelsAdapter
   {
      #region LargeSimpleEntityAttGrp6 mappings


   public static LargeSimpleEntityModel Transform(LargeSimpleEntityModel model, LargeSimpleEntityAttGrp6DataContract dc)
      {
         // A null contract returns the model argument unchanged, which may itself be null.
         if(dc != null)
         {
            if(model == null)
            {
               // A model is created only when none is passed, so passing an existing model updates
               // that same object and returns it.
               model = new LargeSimpleEntityModel();
            }
            // InternalUID is overwritten even on a passed-in model; from the list overload it
            // already equals the dictionary key, so the key and the model stay consistent.
            model.InternalUID = dc.InternalUID;
            model.TextAtt.Value = dc.TextAtt;
            // Each attribute's OriginalValue is set to the value just loaded, so after every load
            // Value and OriginalValue start out equal, even when reloading onto a model whose
            // values had been edited.
            model.TextAtt.OriginalValue = model.TextAtt.Value;
            model.TextAtt2.Value = dc.TextAtt2;
            model.TextAtt2.OriginalValue = model.TextAtt2.Value;
            model.TextAtt3.Value = dc.TextAtt3;
            model.TextAtt3.OriginalValue = model.TextAtt3.Value;
            model.IntegerAtt.Value = dc.IntegerAtt;
            model.IntegerAtt.OriginalValue = model.IntegerAtt.Value;
            model.IntegerAtt2.Value = dc.IntegerAtt2;
            model.IntegerAtt2.OriginalValue = model.IntegerAtt2.Value;
            model.IntegerAtt3.Value = dc.IntegerAtt3;
            model.IntegerAtt3.OriginalValue = model.IntegerAtt3.Value;
            model.DecimalAtt.Value = dc.DecimalAtt;
            model.DecimalAtt.OriginalValue = model.DecimalAtt.Value;
            model.DecimalAtt2.Value = dc.DecimalAtt2;
            model.DecimalAtt2.OriginalValue = model.DecimalAtt2.Value;
            model.DecimalAtt3.Value = dc.DecimalAtt3;
            model.DecimalAtt3.OriginalValue = model.DecimalAtt3.Value;
            model.BooleanAtt.Value = dc.BooleanAtt;
            model.BooleanAtt.OriginalValue = model.BooleanAtt.Value;
            model.BooleanAtt2.Value = dc.BooleanAtt2;
            model.BooleanAtt2.OriginalValue = model.BooleanAtt2.Value;
            model.BooleanAtt3.Value = dc.BooleanAtt3;
            model.BooleanAtt3.OriginalValue = model.BooleanAtt3.Value;
            model.EnumAtt.Value = dc.EnumAtt;
            model.EnumAtt.OriginalValue = model.EnumAtt.Value;
         }

         return model;
      }

   public static NodeBase<LargeSimpleEntityModelValueNode> Transform(NodeBase<LargeSimpleEntityModelValueNode> list, CustomListDataContract<LargeSimpleEntityAttGrp6DataContract> dcs)
      {

         // A null or empty contract list returns the list argument as given, possibly null, and
         // leaves its HasMoreChildNodes flag untouched.
         if(dcs != null && dcs.Count > 0)
         {
            if(list == null)
            {
               list = new NodeBase<LargeSimpleEntityModelValueNode>();
            }
            // The flag is overwritten on every non-empty call, so it reflects the most recently
            // merged page only.
            list.HasMoreChildNodes = dcs.HasMoreEntities;

            // The dictionary is built from the current children, so incoming items already present
            // are updated rather than added; ToDictionary throws if two existing children share an
            // InternalUID.
            Dictionary<Guid, LargeSimpleEntityModel> map = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
            LargeSimpleEntityModel newModel;
            foreach(LargeSimpleEntityAttGrp6DataContract dc in dcs.Items)
            {
               if(!map.ContainsKey(dc.InternalUID))
               {
                  newModel = Transform(null, dc);
                  list.AddChildNode(new LargeSimpleEntityModelValueNode(newModel));
                  // Registering the new model here means a repeated InternalUID later in the same
                  // batch updates this node. For items A, B, A, the list gains two nodes, and A
                  // ends with the second A's values.
                  map.Add(dc.InternalUID, newModel);
               } else
               {
                  // The return value is not needed because the model is updated in place, and the
                  // node keeps referring to the same object.
                  Transform(map[dc.InternalUID], dc);
               }
            }
         }

         return list;
      }
      #endregion LargeSimpleEntityAttGrp6 mappings


      #region LargeSimpleEntityAttGrp18 mappings


   public static LargeSimpleEntityModel Transform(LargeSimpleEntityModel model, LargeSimpleEntityAttGrp18DataContract dc)
      {
         if(dc != null)
         {
            if(model == null)
            {
               model = new LargeSimpleEntityModel();
            }
            model.InternalUID = dc.InternalUID;
            model.TextAtt.Value = dc.TextAtt;
            // Only InternalUID and TextAtt are copied, so a new model keeps its defaults for every
            // other attribute and an existing one keeps its current values.
            model.TextAtt.OriginalValue = model.TextAtt.Value;
         }

         return model;
      }

   /// <summary>
   /// This is the same merge as the group 6 list overload. Merging group 18 items onto nodes loaded
   /// from group 6 refreshes only TextAtt on the matching models.
   /// </summary>
   public static NodeBase<LargeSimpleEntityModelValueNode> Transform(NodeBase<LargeSimpleEntityModelValueNode> list, CustomListDataContract<LargeSimpleEntityAttGrp18DataContract> dcs)
      {

         if(dcs != null && dcs.Count > 0)
         {
            if(list == null)
            {
               list = new NodeBase<LargeSimpleEntityModelValueNode>();
            }
            list.HasMoreChildNodes = dcs.HasMoreEntities;

            Dictionary<Guid, LargeSimpleEntityModel> map = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
            LargeSimpleEntityModel newModel;
            foreach(LargeSimpleEntityAttGrp18DataContract dc in dcs.Items)
            {
               if(!map.ContainsKey(dc.InternalUID))
               {
                  newModel = Transform(null, dc);
                  list.AddChildNode(new LargeSimpleEntityModelValueNode(newModel));
                  map.Add(dc.InternalUID, newModel);
               } else
               {
                  Transform(map[dc.InternalUID], dc);
               }
            }
         }

         // The list is returned even when nothing was merged; callers must handle a null result
         // when they passed null and the contracts were empty.
         return list;
      }
      #endregion LargeSimpleEntityAttGrp18 mappings


      #region LargeSimpleEntityAttGrp9 mappings


   /// <summary>
   /// Group 9 carries the fields of group 6 except EnumAtt, BooleanAtt2 and BooleanAtt3 (its data
   /// contract has no such members), so on an existing model those are left as they are.
   /// </summary>
   public static LargeSimpleEntityModel Transform(LargeSimpleEntityModel model, LargeSimpleEntityAttGrp9DataContract dc)
      {
         if(dc != null)
         {
            if(model == null)
            {
               model = new LargeSimpleEntityModel();
            }
            model.InternalUID = dc.InternalUID;
            model.TextAtt.Value = dc.TextAtt;
            model.TextAtt.OriginalValue = model.TextAtt.Value;
            model.TextAtt2.Value = dc.TextAtt2;
            model.TextAtt2.OriginalValue = model.TextAtt2.Value;
            model.TextAtt3.Value = dc.TextAtt3;
            model.TextAtt3.OriginalValue = model.TextAtt3.Value;
            model.IntegerAtt.Value = dc.IntegerAtt;
            model.IntegerAtt.OriginalValue = model.IntegerAtt.Value;
            model.IntegerAtt2.Value = dc.IntegerAtt2;
            model.IntegerAtt2.OriginalValue = model.IntegerAtt2.Value;
            model.IntegerAtt3.Value = dc.IntegerAtt3;
            model.IntegerAtt3.OriginalValue = model.IntegerAtt3.Value;
            model.DecimalAtt.Value = dc.DecimalAtt;
            model.DecimalAtt.OriginalValue = model.DecimalAtt.Value;
            model.DecimalAtt2.Value = dc.DecimalAtt2;
            model.DecimalAtt2.OriginalValue = model.DecimalAtt2.Value;
            model.DecimalAtt3.Value = dc.DecimalAtt3;
            model.DecimalAtt3.OriginalValue = model.DecimalAtt3.Value;
            model.BooleanAtt.Value = dc.BooleanAtt;
            model.BooleanAtt.OriginalValue = model.BooleanAtt.Value;
         }

         return model;
      }

   /// <summary>
   /// New models created here get default EnumAtt, BooleanAtt2 and BooleanAtt3 values, since the
   /// group 9 Transform never sets them.
   /// </summary>
   public static NodeBase<LargeSimpleEntityModelValueNode> Transform(NodeBase<LargeSimpleEntityModelValueNode> list, CustomListDataContract<LargeSimpleEntityAttGrp9DataContract> dcs)
      {

         if(dcs != null && dcs.Count > 0)
         {
            if(list == null)
            {
               list = new NodeBase<LargeSimpleEntityModelValueNode>();
            }
            list.HasMoreChildNodes = dcs.HasMoreEntities;

            Dictionary<Guid, LargeSimpleEntityModel> map = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
            LargeSimpleEntityModel newModel;
            foreach(LargeSimpleEntityAttGrp9DataContract dc in dcs.Items)
            {
               if(!map.ContainsKey(dc.InternalUID))
               {
                  newModel = Transform(null, dc);
                  list.AddChildNode(new LargeSimpleEntityModelValueNode(newModel));
                  map.Add(dc.InternalUID, newModel);
               } else
               {
                  // Existing models keep whatever EnumAtt and the two later boolean attributes
                  // held before, for example values from an earlier group 6 load.
                  Transform(map[dc.InternalUID], dc);
               }
            }
         }

         return list;
      }
      #endregion LargeSimpleEntityAttGrp9 mappings


   }

}
