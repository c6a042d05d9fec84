/*
 * Loads one attribute group of a service data contract into a LargeSimpleEntityModel, and merges a
 * list of such contracts into a tree node of value nodes. Each attribute gets the contract value
 * as both Value and OriginalValue, so a freshly loaded model has the two equal. The list overload
 * matches contracts to existing models by InternalUID and fills each through the single-model
 * overload.
 */
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;
using AlraBex.Services.Contracts.ModelTests;
using AlraBex.Services.Contracts.ModelTests.Generated;
using System.Linq;

namespace AlraBex.Mvc.ModelTests.Models
{
	public static partial class ModelTestsModelsAdapter
	{
		public static LargeSimpleEntityModel Transform(LargeSimpleEntityModel model, LargeSimpleEntityAttGrp1DataContract dc )
		{
			// With a null contract nothing is copied and the given model, possibly null, is
			// returned as is.
			if (dc != null)
			{
				if (model == null)
				{ model = new LargeSimpleEntityModel(); }
				model.InternalUID = dc.InternalUID;
			
				
				
				model.TextAtt.Value = dc.TextAtt;
				// OriginalValue is read back from Value after the assignment, so both hold the
				// loaded value; every attribute below repeats this pair.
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
				
				
				
				model.EnumAtt2.Value = dc.EnumAtt2;
				model.EnumAtt2.OriginalValue = model.EnumAtt2.Value;
				
				
				
				model.EnumAtt3.Value = dc.EnumAtt3;
				model.EnumAtt3.OriginalValue = model.EnumAtt3.Value;
				
				
				
				model.DateAtt.Value = dc.DateAtt;
				model.DateAtt.OriginalValue = model.DateAtt.Value;
				
				
				
				model.DateAtt2.Value = dc.DateAtt2;
				model.DateAtt2.OriginalValue = model.DateAtt2.Value;
				
				
				
				model.DateAtt3.Value = dc.DateAtt3;
				model.DateAtt3.OriginalValue = model.DateAtt3.Value;
				
				
			}

			return model;
		} 

		public static NodeBase<LargeSimpleEntityModelValueNode> Transform(NodeBase<LargeSimpleEntityModelValueNode> list, CustomListDataContract<LargeSimpleEntityAttGrp1DataContract> dcs)
		{
			// A null or empty contract list leaves the node untouched, including
			// HasMoreChildNodes, and returns it, possibly null.
			if(dcs?.Count > 0)
			{
				if(list == null)
				{ list = new NodeBase<LargeSimpleEntityModelValueNode>(); }

				list.HasMoreChildNodes = dcs.HasMoreEntities;

				// ToDictionary throws if the node already holds two children with the same
				// InternalUID.
				Dictionary<Guid, LargeSimpleEntityModel> existingModels = list.ToDictionary(o => o.Value.InternalUID, o=> o.Value);
				LargeSimpleEntityModel tempModel;
				foreach (var dc in dcs.Items)
				{
					if(!existingModels.ContainsKey(dc.InternalUID))
					{
						// The cast picks the single-model overload; passing null makes it create a
						// new model.
						tempModel = Transform((LargeSimpleEntityModel)null, dc);
						list.AddChildNode(new LargeSimpleEntityModelValueNode(tempModel));
						// Recording the new model means a UID repeated later in the same list
						// updates this model: items A, B, A give two nodes, with the second A's
						// values winning.
						existingModels.Add(dc.InternalUID, tempModel);
					}
					else
					{
						// Existing models are updated in place, so their nodes keep their position
						// and no node is added.
						Transform(existingModels[dc.InternalUID], dc);
					}
				}
			}

			return list;
		}
	}
}
