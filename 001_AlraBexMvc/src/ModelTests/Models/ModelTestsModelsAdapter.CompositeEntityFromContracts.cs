/*
 * Copies service data contracts for CompositeEntity into MVC view models: one overload each for
 * the read, create and update contracts, plus list overloads for read and create contracts that
 * merge items into a tree node collection. Each single-entity overload fills an existing model or
 * a new one, and after setting each field's Value it copies that value into OriginalValue, so a
 * freshly loaded model starts with no difference between the two. Nested compositions are filled
 * by calling further Transform overloads on the model's current values. The list overloads call
 * the single-entity overloads for each item and match items to existing nodes by InternalUID.
 */
using System.Linq;
using System.Linq.Expressions;
using System.Web.Mvc;
using System.Xml.Serialization;

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;
using AlraBex.Services.Contracts.ModelTests;
using AlraBex.Services.Contracts.ModelTests.Generated;

namespace AlraBex.Mvc.ModelTests.Models {
	public static partial class ModelTestsModelsAdapter {
		/// <summary>
		/// Fills the model from a read contract. A null dc returns the passed model unchanged, even
		/// if it is null; a null model with a non-null dc gets a new instance.
		/// </summary>
		public static CompositeEntityModel Transform(CompositeEntityModel model, CompositeEntityDataContract dc) {
			if (dc != null) {
				if (model == null) {
					model = new CompositeEntityModel();
				}
				model.InternalUID = dc.InternalUID;
				model.Id.Value = dc.Id;
				model.Id.OriginalValue = model.Id.Value;
				// A null nested contract leaves the model's current composition value and
				// OriginalValue untouched rather than clearing them; the same holds for each block
				// below.
				if (dc.CompositionZero2One != null) {
					model.CompositionZero2One.Value = Transform(model.CompositionZero2One.Value, dc.CompositionZero2One);
					model.CompositionZero2One.OriginalValue = model.CompositionZero2One.Value;
				}
				if (dc.CompositionZero2Many != null) {
					model.CompositionZero2Many.Value = Transform(model.CompositionZero2Many.Value, dc.CompositionZero2Many);
					model.CompositionZero2Many.OriginalValue = model.CompositionZero2Many.Value;
				}
				if (dc.CompositionOne2One != null) {
					model.CompositionOne2One.Value = Transform(model.CompositionOne2One.Value, dc.CompositionOne2One);
					model.CompositionOne2One.OriginalValue = model.CompositionOne2One.Value;
				}
				if (dc.CompositionOne2Many != null) {
					model.CompositionOne2Many.Value = Transform(model.CompositionOne2Many.Value, dc.CompositionOne2Many);
					model.CompositionOne2Many.OriginalValue = model.CompositionOne2Many.Value;
				}
				// Only a present id is copied, so a null id in the contract keeps whatever id the
				// model already holds.
				if (dc.ComplexEntityCompositionsId.HasValue) {
					model.ComplexEntityCompositionsId.Value = dc.ComplexEntityCompositionsId;
					model.ComplexEntityCompositionsId.OriginalValue = model.ComplexEntityCompositionsId.Value;
				}
				// Audit fields are copied only from the read contract; the create and update
				// overloads do not set them.
				model.FillModelAudit(dc);
			}
			return model;
		}
		
		/// <summary>
		/// Merges a contract list into a node list. A null or empty dcs returns list unchanged,
		/// possibly null, without touching HasMoreChildNodes.
		/// </summary>
		public static NodeBase<CompositeEntityModelValueNode> Transform(NodeBase<CompositeEntityModelValueNode> list, CustomListDataContract<CompositeEntityDataContract> dcs) {
			if (dcs != null && dcs.Count > 0) {
				if (list == null) {
					list = new NodeBase<CompositeEntityModelValueNode>();
				}
				list.HasMoreChildNodes = dcs.HasMoreEntities;
				// ToDictionary throws if two existing nodes share an InternalUID. Nodes whose UID
				// is absent from dcs are kept, not removed: with existing A,B and incoming B,C, B
				// is updated in place, C is appended, and the result is A,B,C.
				var existingModels = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
				CompositeEntityModel model;
				foreach (var dc in dcs.Items) {
					if (!existingModels.ContainsKey(dc.InternalUID)) {
						model = Transform(null, dc);
						list.AddChildNode(new CompositeEntityModelValueNode(model));
						// Registering the new model makes a repeated InternalUID later in dcs
						// update this node instead of adding a second one.
						existingModels.Add(dc.InternalUID, model);
					} else {
						Transform(existingModels[dc.InternalUID], dc);
					}
				}
			}
			return list;
		}
		/// <summary>
		/// Same field mapping as the read overload, built from a create contract, with no audit
		/// step.
		/// </summary>
		public static CompositeEntityModel Transform(CompositeEntityModel model, CompositeEntityCreateDataContract dc) {
			if (dc != null) {
				if (model == null) {
					model = new CompositeEntityModel();
				}
				model.InternalUID = dc.InternalUID;
				model.Id.Value = dc.Id;
				model.Id.OriginalValue = model.Id.Value;
				if (dc.CompositionZero2One != null) {
					model.CompositionZero2One.Value = Transform(model.CompositionZero2One.Value, dc.CompositionZero2One);
					model.CompositionZero2One.OriginalValue = model.CompositionZero2One.Value;
				}
				if (dc.CompositionZero2Many != null) {
					model.CompositionZero2Many.Value = Transform(model.CompositionZero2Many.Value, dc.CompositionZero2Many);
					model.CompositionZero2Many.OriginalValue = model.CompositionZero2Many.Value;
				}
				if (dc.CompositionOne2One != null) {
					model.CompositionOne2One.Value = Transform(model.CompositionOne2One.Value, dc.CompositionOne2One);
					model.CompositionOne2One.OriginalValue = model.CompositionOne2One.Value;
				}
				if (dc.CompositionOne2Many != null) {
					model.CompositionOne2Many.Value = Transform(model.CompositionOne2Many.Value, dc.CompositionOne2Many);
					model.CompositionOne2Many.OriginalValue = model.CompositionOne2Many.Value;
				}
				if (dc.ComplexEntityCompositionsId.HasValue) {
					model.ComplexEntityCompositionsId.Value = dc.ComplexEntityCompositionsId;
					model.ComplexEntityCompositionsId.OriginalValue = model.ComplexEntityCompositionsId.Value;
				}
			}
			return model;
		}
		
		/// <summary>
		/// Same merge rules as the read list overload, using the create-contract Transform for each
		/// item.
		/// </summary>
		public static NodeBase<CompositeEntityModelValueNode> Transform(NodeBase<CompositeEntityModelValueNode> list, CustomListDataContract<CompositeEntityCreateDataContract> dcs) {
			if (dcs != null && dcs.Count > 0) {
				if (list == null) {
					list = new NodeBase<CompositeEntityModelValueNode>();
				}
				list.HasMoreChildNodes = dcs.HasMoreEntities;
				var existingModels = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
				CompositeEntityModel model;
				foreach (var dc in dcs.Items) {
					if (!existingModels.ContainsKey(dc.InternalUID)) {
						model = Transform(null, dc);
						list.AddChildNode(new CompositeEntityModelValueNode(model));
						existingModels.Add(dc.InternalUID, model);
					} else {
						Transform(existingModels[dc.InternalUID], dc);
					}
				}
			}
			return list;
		}
		/// <summary>
		/// Same field mapping as the create overload, built from an update contract, with
		/// VersionNumber also copied.
		/// </summary>
		public static CompositeEntityModel Transform(CompositeEntityModel model, CompositeEntityUpdateDataContract dc) {
			if (dc != null) {
				if (model == null) {
					model = new CompositeEntityModel();
				}
				model.InternalUID = dc.InternalUID;
				model.Id.Value = dc.Id;
				model.Id.OriginalValue = model.Id.Value;
				if (dc.CompositionZero2One != null) {
					model.CompositionZero2One.Value = Transform(model.CompositionZero2One.Value, dc.CompositionZero2One);
					model.CompositionZero2One.OriginalValue = model.CompositionZero2One.Value;
				}
				if (dc.CompositionZero2Many != null) {
					model.CompositionZero2Many.Value = Transform(model.CompositionZero2Many.Value, dc.CompositionZero2Many);
					model.CompositionZero2Many.OriginalValue = model.CompositionZero2Many.Value;
				}
				if (dc.CompositionOne2One != null) {
					model.CompositionOne2One.Value = Transform(model.CompositionOne2One.Value, dc.CompositionOne2One);
					model.CompositionOne2One.OriginalValue = model.CompositionOne2One.Value;
				}
				if (dc.CompositionOne2Many != null) {
					model.CompositionOne2Many.Value = Transform(model.CompositionOne2Many.Value, dc.CompositionOne2Many);
					model.CompositionOne2Many.OriginalValue = model.CompositionOne2Many.Value;
				}
				if (dc.ComplexEntityCompositionsId.HasValue) {
					model.ComplexEntityCompositionsId.Value = dc.ComplexEntityCompositionsId;
					model.ComplexEntityCompositionsId.OriginalValue = model.ComplexEntityCompositionsId.Value;
				}
				// VersionNumber is always copied, unlike the guarded nested and id fields above.
				model.VersionNumber.Value = dc.VersionNumber;
				model.VersionNumber.OriginalValue = model.VersionNumber.Value;
			}
			return model;
		}
	}
}
