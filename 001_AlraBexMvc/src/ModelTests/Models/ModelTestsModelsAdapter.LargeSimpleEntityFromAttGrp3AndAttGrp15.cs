/*
 * Copies data contracts for two attribute groups of a large simple entity into MVC models, and
 * merges lists of them into a tree node keyed by InternalUID. Each single-contract Transform
 * creates a model when none is passed, copies every field into both Value and OriginalValue, and
 * returns the model. Each list Transform looks up the existing children by InternalUID, adds a
 * node for each unseen ID and refreshes models already present through the matching
 * single-contract overload.
 */
using System.Linq;
using AlraBex.Services.Contracts.ModelTests;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlraBex.Mvc.ModelTests.Models;
using AlraBex.Services.Contracts.ModelTests.Generated;
using Fenlalio.CommonLibrary.SOA;


namespace AlraBex.Mvc.ModelTests.Models
{
  public static partial class ModelTestsModelsAdapter
  {

      /// <summary>
      /// With a null dc the model is returned exactly as passed, even if it is null. Otherwise a
      /// new model is created when needed and all group-3 fields are overwritten.
      /// </summary>
      public static LargeSimpleEntityModel Transform(LargeSimpleEntityModel model, AlraBex.Services.Contracts.ModelTests.LargeSimpleEntityAttGrp3DataContract dc)
      {
          if (dc != null)
          {
              if (model == null)
              {
                  model = new AlraBex.Mvc.ModelTests.Models.LargeSimpleEntityModel();
              }
              model.InternalUID = dc.InternalUID;
              // Fields are read through LargeSimpleEntityAttGrp3DataContractGenerated, so a dc
              // whose runtime type is not that class makes this cast throw InvalidCastException.
              model.TextAtt.Value = ((LargeSimpleEntityAttGrp3DataContractGenerated)dc).TextAtt;
              // Each OriginalValue is set to the Value just copied, so after this call both hold
              // the contract's value and any earlier pair is replaced.
              model.TextAtt.OriginalValue = model.TextAtt.Value;
              model.TextAtt2.Value = ((LargeSimpleEntityAttGrp3DataContractGenerated)dc).TextAtt2;
              model.TextAtt2.OriginalValue = model.TextAtt2.Value;
              model.TextAtt3.Value = ((LargeSimpleEntityAttGrp3DataContractGenerated)dc).TextAtt3;
              model.TextAtt3.OriginalValue = model.TextAtt3.Value;
              model.IntegerAtt.Value = ((LargeSimpleEntityAttGrp3DataContractGenerated)dc).IntegerAtt;
              model.IntegerAtt.OriginalValue = model.IntegerAtt.Value;
              model.IntegerAtt2.Value = ((LargeSimpleEntityAttGrp3DataContractGenerated)dc).IntegerAtt2;
              model.IntegerAtt2.OriginalValue = model.IntegerAtt2.Value;
              model.IntegerAtt3.Value = ((LargeSimpleEntityAttGrp3DataContractGenerated)dc).IntegerAtt3;
              model.IntegerAtt3.OriginalValue = model.IntegerAtt3.Value;
              model.DecimalAtt.Value = ((LargeSimpleEntityAttGrp3DataContractGenerated)dc).DecimalAtt;
              model.DecimalAtt.OriginalValue = model.DecimalAtt.Value;
              model.DecimalAtt2.Value = ((LargeSimpleEntityAttGrp3DataContractGenerated)dc).DecimalAtt2;
              model.DecimalAtt2.OriginalValue = model.DecimalAtt2.Value;
              model.DecimalAtt3.Value = ((LargeSimpleEntityAttGrp3DataContractGenerated)dc).DecimalAtt3;
              model.DecimalAtt3.OriginalValue = model.DecimalAtt3.Value;
              model.BooleanAtt.Value = ((LargeSimpleEntityAttGrp3DataContractGenerated)dc).BooleanAtt;
              model.BooleanAtt.OriginalValue = model.BooleanAtt.Value;
              model.BooleanAtt2.Value = ((LargeSimpleEntityAttGrp3DataContractGenerated)dc).BooleanAtt2;
              model.BooleanAtt2.OriginalValue = model.BooleanAtt2.Value;
              model.BooleanAtt3.Value = ((LargeSimpleEntityAttGrp3DataContractGenerated)dc).BooleanAtt3;
              model.BooleanAtt3.OriginalValue = model.BooleanAtt3.Value;
              model.EnumAtt.Value = ((LargeSimpleEntityAttGrp3DataContractGenerated)dc).EnumAtt;
              model.EnumAtt.OriginalValue = model.EnumAtt.Value;
              model.EnumAtt2.Value = ((LargeSimpleEntityAttGrp3DataContractGenerated)dc).EnumAtt2;
              model.EnumAtt2.OriginalValue = model.EnumAtt2.Value;
              model.EnumAtt3.Value = ((LargeSimpleEntityAttGrp3DataContractGenerated)dc).EnumAtt3;
              model.EnumAtt3.OriginalValue = model.EnumAtt3.Value;
              model.DateAtt.Value = ((LargeSimpleEntityAttGrp3DataContractGenerated)dc).DateAtt;
              model.DateAtt.OriginalValue = model.DateAtt.Value;
          }
          return model;
      }

      /// <summary>
      /// With a null or empty dcs, nothing changes: a null list comes back null and
      /// HasMoreChildNodes keeps its old value.
      /// </summary>
      public static NodeBase<LargeSimpleEntityModelValueNode> Transform(NodeBase<LargeSimpleEntityModelValueNode> list, CustomListDataContract<AlraBex.Services.Contracts.ModelTests.LargeSimpleEntityAttGrp3DataContract> dcs)
      {
          if (dcs != null && dcs.Count > 0)
          {
              if (list == null)
              {
                  list = new NodeBase<LargeSimpleEntityModelValueNode>();
              }
              // Taken from the latest batch only, so each call replaces the flag left by the
              // previous one.
              list.HasMoreChildNodes = dcs.HasMoreEntities;

              // ToDictionary throws ArgumentException if two existing children share an
              // InternalUID, so the node's children must have distinct IDs before this call.
              var dictionary = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
              LargeSimpleEntityModel model;
              foreach (var dc in dcs.Items)
              {
                  if (!dictionary.ContainsKey(dc.InternalUID))
                  {
                      // The null is cast so the call binds to the single-contract group-3
                      // overload, which then builds a fresh model.
                      model = ModelTestsModelsAdapter.Transform((LargeSimpleEntityModel)null, dc);
                      list.AddChildNode(new LargeSimpleEntityModelValueNode(model));
                      // Recording the new model makes a repeated ID later in the same batch update
                      // this model instead of adding a second node. For example, UIDs A, B, A
                      // yield two nodes, and A ends with the values of the third item.
                      dictionary.Add(dc.InternalUID, model);
                  }
                  else
                  {
                      // The existing model is changed in place, so the returned reference is not
                      // needed and the node keeps its position.
                      ModelTestsModelsAdapter.Transform(dictionary[dc.InternalUID], dc);
                  }
              }
          }
          return list;
      }


      /// <summary>
      /// Only the first four fields are copied, so an existing model's other attributes keep
      /// whatever values they already had.
      /// </summary>
      public static LargeSimpleEntityModel Transform(LargeSimpleEntityModel model, AlraBex.Services.Contracts.ModelTests.LargeSimpleEntityAttGrp15DataContract dc)
      {
          if (dc != null)
          {
              if (model == null)
              {
                  model = new AlraBex.Mvc.ModelTests.Models.LargeSimpleEntityModel();
              }
              model.InternalUID = dc.InternalUID;
              // As with group 3, this cast throws if dc is not a
              // LargeSimpleEntityAttGrp15DataContractGenerated at runtime.
              model.TextAtt.Value = ((LargeSimpleEntityAttGrp15DataContractGenerated)dc).TextAtt;
              model.TextAtt.OriginalValue = model.TextAtt.Value;
              model.TextAtt2.Value = ((LargeSimpleEntityAttGrp15DataContractGenerated)dc).TextAtt2;
              model.TextAtt2.OriginalValue = model.TextAtt2.Value;
              model.TextAtt3.Value = ((LargeSimpleEntityAttGrp15DataContractGenerated)dc).TextAtt3;
              model.TextAtt3.OriginalValue = model.TextAtt3.Value;
              model.IntegerAtt.Value = ((LargeSimpleEntityAttGrp15DataContractGenerated)dc).IntegerAtt;
              model.IntegerAtt.OriginalValue = model.IntegerAtt.Value;
          }
          return model;
      }

      /// <summary>
      /// Same merge as the group-3 list overload, but each item goes through the group-15
      /// Transform. Models it adds therefore get only those four fields set from the contract.
      /// </summary>
      public static NodeBase<LargeSimpleEntityModelValueNode> Transform(NodeBase<LargeSimpleEntityModelValueNode> list, CustomListDataContract<AlraBex.Services.Contracts.ModelTests.LargeSimpleEntityAttGrp15DataContract> dcs)
      {
          if (dcs != null && dcs.Count > 0)
          {
              if (list == null)
              {
                  list = new NodeBase<LargeSimpleEntityModelValueNode>();
              }
              list.HasMoreChildNodes = dcs.HasMoreEntities;

              var dictionary = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
              LargeSimpleEntityModel model;
              foreach (var dc in dcs.Items)
              {
                  if (!dictionary.ContainsKey(dc.InternalUID))
                  {
                      // The cast selects the group-15 single-contract overload, which creates the
                      // model because none is passed.
                      model = ModelTestsModelsAdapter.Transform((LargeSimpleEntityModel)null, dc);
                      list.AddChildNode(new LargeSimpleEntityModelValueNode(model));
                      dictionary.Add(dc.InternalUID, model);
                  }
                  else
                  {
                      // An existing model keeps the fields outside group 15, which lets it hold
                      // values loaded earlier by the group-3 overloads.
                      ModelTestsModelsAdapter.Transform(dictionary[dc.InternalUID], dc);
                  }
              }
          }
          return list;
      }
  }
}
