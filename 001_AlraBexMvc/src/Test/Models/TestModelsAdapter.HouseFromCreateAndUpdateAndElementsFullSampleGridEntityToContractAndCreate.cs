/*
 * Converts between house and grid-entity data contracts and their view models. The two list
 * Transform methods merge a page of house contracts into a tree node keyed by InternalUID. A UID
 * not yet in the tree gets a new model appended as a child node, and a known UID has its existing
 * model updated in place through a single-model Transform. The grid-entity methods go the other
 * way, building full or create contracts from models, and their list forms map each child node in
 * order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using AlraBex.Services.Contracts.Test;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcBase.Helpers; 
using Fenlalio.CommonLibrary.Collections; 

namespace AlraBex.Mvc.Test.Models
{

	public static partial class TestModelsAdapter
	{
		#region Methods for specified domain

        public static NodeBase<HouseModelValueNode> Transform (NodeBase<HouseModelValueNode> list, CustomListDataContract<HouseCreateDataContract> dcs)
        {
            // A null or empty contract list returns the node untouched, which may still be null; a
            // node is only created when at least one contract is present.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                    list = new NodeBase<HouseModelValueNode>();

                // The paging flag from the contract list is copied onto the node, so the tree
                // knows whether more entities can be fetched.
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // The index holds the models already in the tree, so incoming contracts update
                // them instead of adding duplicates. ToDictionary throws if two existing children
                // share an InternalUID.
                Dictionary<Guid, HouseModel> dict = list.ToDictionary (o => o.Value.InternalUID, o => o.Value);

                foreach (HouseCreateDataContract dc in dcs.Items)
                {
                    if (!dict.ContainsKey (dc.InternalUID))
                    {
                        // The lookup map is extended after each insert, so a second contract with
                        // the same UID in this batch updates the model just created. For example,
                        // UIDs A, B, A give two child nodes, and the second A overwrites the
                        // first.
                        HouseModel model= Transform ((HouseModel)null, dc);
                        list.AddChildNode (new HouseModelValueNode (model));
                        dict.Add (dc.InternalUID, model);
                    }
                    else 
                        Transform (dict [dc.InternalUID], dc);
                }
            }

            return list;
        }

        public static HouseModel Transform(HouseModel model, HouseUpdateDataContract dc)
        {
            // A null contract returns the given model unchanged, and that model may itself be
            // null.
            if (dc != null)
            {
                if (model == null)
                    model = new HouseModel();
                model.InternalUID = dc.InternalUID;
    
				    // Id is always copied, and Value and OriginalValue are set to the same thing
				    // so the model starts with no pending change.
				    model.Id.Value = dc.Id;
					model.Id.OriginalValue = model.Id.Value;

                // The optional fields are copied only when the contract carries them. A null field
                // in the contract leaves the model's earlier value, and its original value, as
                // they were.
                if (dc.IsForSale != null)
                {
				    model.IsForSale.Value = dc.IsForSale;
					model.IsForSale.OriginalValue = model.IsForSale.Value;
                }
                

                if (dc.ViewDescription != null)
                {
				    model.ViewDescription.Value = dc.ViewDescription;
					model.ViewDescription.OriginalValue = model.ViewDescription.Value;
                }
                

                if (dc.NumberOfRooms != null)
                {
				    model.NumberOfRooms.Value = dc.NumberOfRooms;
					model.NumberOfRooms.OriginalValue = model.NumberOfRooms.Value;
                }
                

                if (dc.BuildDate != null)
                {
				    model.BuildDate.Value = dc.BuildDate;
					model.BuildDate.OriginalValue = model.BuildDate.Value;
                }
                

                if (dc.Name != null)
                {
				    model.Name.Value = dc.Name;
					model.Name.OriginalValue = model.Name.Value;
                }
                

				if (dc.HusbandHousesId != null)
				{
				    model.HusbandHousesId.Value = dc.HusbandHousesId;
					model.HusbandHousesId.OriginalValue = model.HusbandHousesId.Value;
                }
                

				if (dc.WifeHousesId != null)
				{
				    model.WifeHousesId.Value = dc.WifeHousesId;
					model.WifeHousesId.OriginalValue = model.WifeHousesId.Value;
                }
                
                // VersionNumber is always overwritten, so the model tracks the version of the
                // contract it was last merged from.
                model.VersionNumber.Value = dc.VersionNumber;
                model.VersionNumber.OriginalValue = model.VersionNumber.Value;
            }            
            return model;
        }

        public static NodeBase<HouseModelValueNode> Transform (NodeBase<HouseModelValueNode> list, CustomListDataContract<HouseUpdateDataContract> dcs)
        {
            // Same merge as the create-contract overload, using the update-contract Transform for
            // both new and existing models.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                    list = new NodeBase<HouseModelValueNode>();

                list.HasMoreChildNodes = dcs.HasMoreEntities;
                Dictionary<Guid, HouseModel> dict = list.ToDictionary (o => o.Value.InternalUID, o => o.Value);

                foreach (HouseUpdateDataContract dc in dcs.Items)
                {
                    if (!dict.ContainsKey (dc.InternalUID))
                    {
                        HouseModel model= Transform ((HouseModel)null, dc);
                        list.AddChildNode (new HouseModelValueNode (model));
                        dict.Add (dc.InternalUID, model);
                    }
                    else 
                        Transform (dict [dc.InternalUID], dc);
                }
            }

            return list;
        }
		
		#endregion Methods for specified domain		
		

		#region Methods for specified domain

		/// <summary>
		/// A null model gives a null contract. Each field is copied only when the model holds a
		/// value, so unset fields keep the contract's defaults.
		/// </summary>
		public static ElementsFullSampleGridEntityDataContract Transform(ElementsFullSampleGridEntityModel model) 
        {
                ElementsFullSampleGridEntityDataContract dc = null;
                if (model != null)
                {
                    dc = new ElementsFullSampleGridEntityDataContract ();

							if (model != null) dc.InternalUID = model.InternalUID;
                    
    					if (model.TextBox != null && model.TextBox.HasValue) dc.TextBox = model.TextBox.Value;
					
    					// For single-value inputs, the double Value unwraps the node's nullable
    					// value into the contract's plain field, which is safe only because
    					// HasValue was checked first.
    					if (model.CheckBox != null && model.CheckBox.HasValue) dc.CheckBox = model.CheckBox.Value.Value;
					
    					if (model.Select != null && model.Select.HasValue) dc.Select = model.Select.Value.Value;
					
    					if (model.SelectMultiple != null && model.SelectMultiple.HasValue)
    					{
    						// The multi-select list is wrapped in a new contract list whose items
    						// are the model's values with nulls removed.
    						dc.SelectMultiple = new CustomListDataContract<long> ();
    						dc.SelectMultiple.Items = model.SelectMultiple.ToNonNullableValueList();
    					}
					
    					if (model.RadioButton != null && model.RadioButton.HasValue) dc.RadioButton = model.RadioButton.Value.Value;
					
    					if (model.Rdbg != null && model.Rdbg.HasValue) dc.Rdbg = model.Rdbg.Value.Value;
					
					// The matrix is converted whenever the property exists, with no HasValue
					// check, so an empty matrix still yields a contract list.
					if (model.RadioButtonMatrix != null) dc.RadioButtonMatrix = TransformToCUDList(model.RadioButtonMatrix);
					
					if (model.CheckBoxMatrix != null) dc.CheckBoxMatrix = TransformToCUDList(model.CheckBoxMatrix);
					
    					if (model.Id != null && model.Id.HasValue) dc.Id = model.Id.Value.Value;
					
                    // Audit data is filled only on this full contract; the create variant below
                    // skips it.
                    ModelHelper.FillAuditData (dc, model);
                }
                return dc;
        }
        
        public static CustomListDataContract<ElementsFullSampleGridEntityDataContract> Transform(NodeBase<ElementsFullSampleGridEntityModelValueNode> models)
        {
            CustomListDataContract<ElementsFullSampleGridEntityDataContract> dcs = null;
            // With no input node or no child nodes, the result is null, not an empty list.
            // Otherwise items follow child node order one to one.
            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<ElementsFullSampleGridEntityDataContract> ();
                dcs.Items = new CustomList<ElementsFullSampleGridEntityDataContract> ();
                foreach (var model in models.ChildNodes)
                {
                    dcs.Items.Add (Transform (model.Value));
                }
            }
            return dcs;
        }

		#endregion Methods for specified domain		

        #region Methods for specified domain

        /// <summary>
        /// Mirrors the full-contract Transform field for field but builds a create contract. It
        /// does not fill audit data.
        /// </summary>
        public static ElementsFullSampleGridEntityCreateDataContract TransformToCreate(ElementsFullSampleGridEntityModel model) 
        {
                ElementsFullSampleGridEntityCreateDataContract dc = null;
                if (model != null)
                {
                    dc = new ElementsFullSampleGridEntityCreateDataContract ();

							if (model != null) dc.InternalUID = model.InternalUID;
                    
    					if (model.TextBox != null && model.TextBox.HasValue) dc.TextBox = model.TextBox.Value;
					
    					if (model.CheckBox != null && model.CheckBox.HasValue) dc.CheckBox = model.CheckBox.Value.Value;
					
    					if (model.Select != null && model.Select.HasValue) dc.Select = model.Select.Value.Value;
					
    					if (model.SelectMultiple != null && model.SelectMultiple.HasValue)
    					{
    						dc.SelectMultiple = new CustomListDataContract<long> ();
    						dc.SelectMultiple.Items = model.SelectMultiple.ToNonNullableValueList();
    					}
					
    					if (model.RadioButton != null && model.RadioButton.HasValue) dc.RadioButton = model.RadioButton.Value.Value;
					
    					if (model.Rdbg != null && model.Rdbg.HasValue) dc.Rdbg = model.Rdbg.Value.Value;
					
					if (model.RadioButtonMatrix != null) dc.RadioButtonMatrix = TransformToCUDList(model.RadioButtonMatrix);
					
					if (model.CheckBoxMatrix != null) dc.CheckBoxMatrix = TransformToCUDList(model.CheckBoxMatrix);
					
    					if (model.Id != null && model.Id.HasValue) dc.Id = model.Id.Value.Value;
					
                }
                return dc;
        }
        
        public static CustomListDataContract<ElementsFullSampleGridEntityCreateDataContract> TransformToCreate(NodeBase<ElementsFullSampleGridEntityModelValueNode> models)
        {
            CustomListDataContract<ElementsFullSampleGridEntityCreateDataContract> dcs = null;
            // As with the full-contract list, a null or childless node yields null. Each child's
            // model is mapped through TransformToCreate in order.
            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<ElementsFullSampleGridEntityCreateDataContract> ();
                dcs.Items = new CustomList<ElementsFullSampleGridEntityCreateDataContract> ();
                foreach (var model in models.ChildNodes)
                {
                    dcs.Items.Add (TransformToCreate (model.Value));
                }
            }
            return dcs;
        }

        #endregion Methods for specified domain		        
    }

}
