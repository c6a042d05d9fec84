/*
 * Loads MessageFromDBQueryResultSetDataContract results into models. The single form creates or
 * fills a model's InternalUID and Message. The list form merges a contract list into a node tree
 * by InternalUID, calling the single form for both new and existing items.
 */
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using System.Runtime.CompilerServices;
using AlraBex.Services.Contracts.Test;

namespace AlraBex.Mvc.Test.Models {
	public static partial class TestModelsAdapter {
		#region EntityDataContract to Model

		/// <summary>
		/// Leaves model as passed, possibly null, when dc is null. Message is copied even when it
		/// is null, and its OriginalValue is set to match.
		/// </summary>
		public static MessageFromDBQueryResultSetModel Transform(MessageFromDBQueryResultSetModel model, MessageFromDBQueryResultSetDataContract dc) {

			if (dc != null) {
				// create Model if it doesn't exist
				if (model == null) {
					model = new MessageFromDBQueryResultSetModel();
				}

				model.InternalUID = dc.InternalUID;
				model.Message.Value = dc.Message;
				/* [ModelPropertySetter] */
				model.Message.OriginalValue = model.Message.Value;
			}

			return model;
		}
		#endregion

		#region List<EntityDataContract> to ModelValueNode
		
		/// <summary>
		/// Works like the ChildEntityList list merge. Null or empty input returns list unchanged,
		/// and an unknown InternalUID gets a new appended node. A known InternalUID is updated in
		/// place, and nodes absent from dcs remain.
		/// </summary>
		public static NodeBase<MessageFromDBQueryResultSetModelValueNode> Transform(NodeBase<MessageFromDBQueryResultSetModelValueNode> list, CustomListDataContract<MessageFromDBQueryResultSetDataContract> dcs) {

			if (dcs != null && dcs.Count > 0) {
				// create Model Nodes if it doesn't exist
				if (list == null) {
					list = new NodeBase<MessageFromDBQueryResultSetModelValueNode>();
				}

				list.HasMoreChildNodes = dcs.HasMoreEntities;

				var indexed = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

				MessageFromDBQueryResultSetModel newModel;
				foreach (var dc in dcs.Items) {

					if (!indexed.ContainsKey(dc.InternalUID)) {
						// new item -> create it

						newModel = Transform(null, dc);
						list.AddChildNode(new MessageFromDBQueryResultSetModelValueNode(newModel));
						indexed.Add(dc.InternalUID, newModel);

					} else {
						// always transform; it may have changes
						Transform(indexed[dc.InternalUID], dc);
					}
				}
			}

			return list;
		}
		#endregion
	}
}
