/*
 * Loads service data contracts for two attribute groups of the large simple entity into
 * LargeSimpleEntityModel objects and into node lists of those models. Each single-item Transform
 * copies the group's values onto a model, creating one if none is given, and sets every copied
 * attribute's OriginalValue to its new Value. Each list Transform matches incoming items to
 * existing nodes by InternalUID, updating matches in place through the single-item overload and
 * appending new nodes for the rest.
 */
namespace AlraBex.Mvc.ModelTests.Models
{
	#region Namespaces

using System;
using System.Collections.Generic;
using AlraBex.Services.Contracts.ModelTests;
using Fenlalio.CommonLibrary.SOA;
using System.Linq;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlraBex;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Web.Caching;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib;
using System.Web;
using AlraBex.Services.Contracts;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.Translator.Services.Contracts;
using AlraBex.Services.Contracts.ModelTests.Generated;
using Fenlalio.CommonLibrary.MvcLib.Models;

#endregion


    public static partial class ModelTestsModelsAdapter
    {
		/// <summary>
		/// Copies all fifteen text, integer, decimal, boolean and enum attributes from the group 4
		/// contract; a null dc returns the model unchanged, which is null if null was passed.
		/// </summary>
		public static LargeSimpleEntityModel Transform(LargeSimpleEntityModel model, LargeSimpleEntityAttGrp4DataContract dc)
		{
			if (dc != null)
			{
				if (model == null)
				{
					model = new LargeSimpleEntityModel();
				}
				model.InternalUID = dc.InternalUID;
				model.TextAtt.Value = dc.TextAtt;
				// OriginalValue is read back from Value after assignment, so each attribute ends
				// with Value and OriginalValue equal.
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
			}
			return model;
		}

		/// <summary>
		/// Merges a page of group 4 contracts into the node list; for example, existing nodes A and
		/// B plus items B and C leave B updated in place and C appended, three nodes in all.
		/// </summary>
		public static NodeBase<LargeSimpleEntityModelValueNode> Transform(NodeBase<LargeSimpleEntityModelValueNode> list, CustomListDataContract<LargeSimpleEntityAttGrp4DataContract> dcs) 
		{
			// A null or empty batch returns the list as given, possibly null, and leaves
			// HasMoreChildNodes unchanged.
			if (dcs != null && dcs.Count > 0)
			{
				if (list == null)
				{
					list = new NodeBase<LargeSimpleEntityModelValueNode>();
				}
				list.HasMoreChildNodes = dcs.HasMoreEntities;	
				// ToDictionary throws if two existing nodes share an InternalUID.
				Dictionary<Guid, LargeSimpleEntityModel> dict = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
        		foreach (LargeSimpleEntityAttGrp4DataContract dc in dcs.Items)
        		{ 
					if (!dict.ContainsKey(dc.InternalUID))
					{
						var tmpModel = Transform(null, dc);
						list.AddChildNode(new LargeSimpleEntityModelValueNode(tmpModel));
						// Registering the new model means a later item with the same InternalUID
						// in this batch updates this node instead of adding another.
						dict.Add(dc.InternalUID, tmpModel);
					}
					else
					{
						Transform(dict[dc.InternalUID], dc);
					}
				}
			}
			return list;
		}
		/// <summary>
		/// Copies only the three text attributes from the group 16 contract; the model's other
		/// attributes keep their current values.
		/// </summary>
		public static LargeSimpleEntityModel Transform(LargeSimpleEntityModel model, LargeSimpleEntityAttGrp16DataContract dc)
		{
			if (dc != null)
			{
				if (model == null)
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
			}
			return model;
		}

		/// <summary>
		/// Same merge as the group 4 list overload, but each item goes through the text-only group
		/// 16 copy.
		/// </summary>
		public static NodeBase<LargeSimpleEntityModelValueNode> Transform(NodeBase<LargeSimpleEntityModelValueNode> list, CustomListDataContract<LargeSimpleEntityAttGrp16DataContract> dcs) 
		{
			if (dcs != null && dcs.Count > 0)
			{
				if (list == null)
				{
					list = new NodeBase<LargeSimpleEntityModelValueNode>();
				}
				list.HasMoreChildNodes = dcs.HasMoreEntities;	
				// The lookup is built from the nodes already present before this batch is applied.
				Dictionary<Guid, LargeSimpleEntityModel> dict = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
        		foreach (LargeSimpleEntityAttGrp16DataContract dc in dcs.Items)
        		{ 
					if (!dict.ContainsKey(dc.InternalUID))
					{
						var tmpModel = Transform(null, dc);
						list.AddChildNode(new LargeSimpleEntityModelValueNode(tmpModel));
						dict.Add(dc.InternalUID, tmpModel);
					}
					else
					{
						Transform(dict[dc.InternalUID], dc);
					}
				}
			}
			return list;
		}
	}
}
