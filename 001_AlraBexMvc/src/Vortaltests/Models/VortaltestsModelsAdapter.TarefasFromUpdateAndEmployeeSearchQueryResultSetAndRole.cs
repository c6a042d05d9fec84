namespace AlraBex.Mvc.Vortaltests.Models
{
using System;
using System.Linq;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;

using AlraBex.Services.Contracts.Vortaltests;

using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Helpers;

    public static partial class VortaltestsModelsAdapter
    {
        
        
        /// <summary>
        /// Copies a task update record onto a screen model. A null model gets a new one, but a null
        /// dc returns the model unchanged, which may still be null. Every copied value is also set
        /// as the original value, so the model starts out unchanged.
        /// </summary>
        public static TarefasModel Transform(TarefasModel model, TarefasUpdateDataContract dc)
        {
            if (dc != null)
            {
                // se o modelo for null, cria uma instância partindo do princípio que a intenção é a criação de uma nova instância
                // por exemplo para editar registos em bulk editing ou para editar um registo pelo popup
                if (model == null)
                {
                    model = new TarefasModel();
                }
            
                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                				model.TaskName.Value = dc.TaskName;
				model.TaskName.OriginalValue = model.TaskName.Value;
								// The category is only copied when the record has one. If it is
								// null, the model keeps its current category value and original
								// value, so an existing selection is not cleared.
								if (dc.CategoryId.HasValue)
				{
					model.CategoryId.Value = dc.CategoryId;
					model.CategoryId.OriginalValue = model.CategoryId.Value;
				}
								if (dc.VirtualCategory != null)
				{
					// The nested category is transformed in place onto the model's current
					// category value, so that nested model is updated rather than replaced when
					// one is already there.
					model.VirtualCategory.Value = NextWay.CommonBusiness.Mvc.Categories.Models.CategoriesModelsAdapter.Transform(model.VirtualCategory.Value, dc.VirtualCategory);
					model.VirtualCategory.OriginalValue = model.VirtualCategory.Value;
				}
								model.VersionNumber.Value = dc.VersionNumber;
				model.VersionNumber.OriginalValue = model.VersionNumber.Value;
            }
            
            return model;
        }
        
        
        /// <param name="list">
        ///     If not null all the items already existing there GUID wise will be directly updated
        ///      and the ones that do not exist will be added.
        ///      If null the list will be created and a new NodeBase is returned.
        /// </param>
        public static NodeBase<TarefasModelValueNode> Transform(
            NodeBase<TarefasModelValueNode> list,
            CustomListDataContract<TarefasUpdateDataContract> dcs)
        {
            // A null or empty record list returns the list unchanged. That can be null, and
            // HasMoreChildNodes is not touched.
            if (dcs != null && dcs.Count > 0)
            {
                // cria uma lista para ser inicializada se não foi passada como parâmetro
                if (list == null)
                {
                    list = new NodeBase<TarefasModelValueNode>();
                }

                list.HasMoreChildNodes = dcs.HasMoreEntities;
                    
                // The lookup is keyed by InternalUID, so ToDictionary throws if the existing list
                // already holds two nodes with the same InternalUID.
                var models = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                    
                foreach (TarefasUpdateDataContract dc in dcs.Items)
                {
                    // A record whose InternalUID is not in the list is appended. It is also added
                    // to the lookup, so a later record with the same InternalUID in this batch
                    // updates that new entry instead of adding a second node.
                    if (!models.ContainsKey(dc.InternalUID))
                    {
                        // create and add new
                        TarefasModel entry = Transform((TarefasModel)null, dc);
                        list.AddChildNode(new TarefasModelValueNode(entry));
                        models.Add(dc.InternalUID, entry);
                    }
                    else
                    {
                        // update existing model
                        Transform(models[dc.InternalUID], dc);
                    }
                }
            }

            return list;
        }
        
        
        /// <summary>
        /// Builds a record from the search result model and returns null for a null model. A field
        /// that is null or has no value is left at the record's default, not cleared.
        /// </summary>
        public static EmployeeSearchQueryResultSetDataContract Transform(EmployeeSearchQueryResultSetModel model)
        {
            EmployeeSearchQueryResultSetDataContract dc = null;

            if (model != null)
            {
                dc = new EmployeeSearchQueryResultSetDataContract();
                
                // store internal id

								if (model != null)
				{
					dc.InternalUID = model.InternalUID;  
				}

				// ConditionFieldMapperProperty
				if (model.UserName != null && model.UserName.HasValue)
				{
					dc.UserName = model.UserName.Value;
				}
				// ConditionFieldMapperProperty
				if (model.Name != null && model.Name.HasValue)
				{
					dc.Name = model.Name.Value;
				}
				// ConditionFieldMapperProperty
				if (model.TaskName != null && model.TaskName.HasValue)
				{
					dc.TaskName = model.TaskName.Value;
				}
				// ConditionFieldMapperProperty
				if (model.Id != null && model.Id.HasValue)
				{
					// Id holds a nullable value, so the second .Value unwraps it. The HasValue
					// check above guards that unwrapping.
					dc.Id = model.Id.Value.Value;
				}
				            }

            return dc;
        }


        /// <summary>
        /// Convert model list to datacontract list
        /// </summary>
        public static CustomListDataContract<EmployeeSearchQueryResultSetDataContract> Transform(NodeBase<EmployeeSearchQueryResultSetModelValueNode> models)
        {
            CustomListDataContract<EmployeeSearchQueryResultSetDataContract> dcs = null;

            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<EmployeeSearchQueryResultSetDataContract>();
                dcs.Items = new CustomList<EmployeeSearchQueryResultSetDataContract>();

                foreach (EmployeeSearchQueryResultSetModelValueNode node in models.ChildNodes)
                {
                    dcs.Items.Add(Transform(node.Value));
                }
            }

            return dcs;
        }
        
        
        /// <param name="model">
        ///     If not null the model will be directly updated.
        ///     If null the model will be created and returned.
        /// </param>
        public static EmployeeSearchQueryResultSetModel Transform(EmployeeSearchQueryResultSetModel model, EmployeeSearchQueryResultSetDataContract dc)
        {
            if (dc != null)
            {
                // se o modelo for null, cria uma instância partindo do princípio que a intenção é a criação de uma nova instância
                // por exemplo para editar registos em bulk editing ou para editar um registo pelo popup
                if (model == null)
                {
                    model = new EmployeeSearchQueryResultSetModel();
                }
            
                model.InternalUID = dc.InternalUID;
                
				model.Id.Value = dc.Id;
				model.Id.OriginalValue = model.Id.Value;
										model.UserName.Value = dc.UserName;
				model.UserName.OriginalValue = model.UserName.Value;
								model.Name.Value = dc.Name;
				model.Name.OriginalValue = model.Name.Value;
								model.TaskName.Value = dc.TaskName;
				model.TaskName.OriginalValue = model.TaskName.Value;
				            }
            
            return model;
        }


        /// <param name="list">
        ///     If not null all the items already existing there GUID wise will be directly updated
        ///      and the ones that do not exist will be added.
        ///      If null the list will be created and a new NodeBase is returned.
        /// </param>
        public static NodeBase<EmployeeSearchQueryResultSetModelValueNode> Transform(
            NodeBase<EmployeeSearchQueryResultSetModelValueNode> list,
            CustomListDataContract<EmployeeSearchQueryResultSetDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                // cria uma lista para ser inicializada se não foi passada como parâmetro
                if (list == null)
                {
                    list = new NodeBase<EmployeeSearchQueryResultSetModelValueNode>();
                }

                list.HasMoreChildNodes = dcs.HasMoreEntities;
                    
                // Same merge as for tasks: InternalUID must be unique among the existing nodes,
                // and matching entries are updated in place.
                var models = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                    
                foreach (EmployeeSearchQueryResultSetDataContract dc in dcs.Items)
                {
                    if (!models.ContainsKey(dc.InternalUID))
                    {
                        // create and add new
                        EmployeeSearchQueryResultSetModel entry = Transform((EmployeeSearchQueryResultSetModel)null, dc);
                        list.AddChildNode(new EmployeeSearchQueryResultSetModelValueNode(entry));
                        models.Add(dc.InternalUID, entry);
                    }
                    else
                    {
                        // update existing model
                        Transform(models[dc.InternalUID], dc);
                    }
                }
            }

            return list;
        }

        /// <summary>
        /// Role record for general use. Unlike the create and update variants, this one also copies
        /// the audit details from the model through ModelHelper.FillAuditData.
        /// </summary>
        public static RoleDataContract Transform(RoleModel model)
        {
            RoleDataContract dc = null;

            if (model != null)
            {
                dc = new RoleDataContract();
                
                // store internal id

								if (model != null)
				{
					dc.InternalUID = model.InternalUID;  
				}

				// ConditionFieldMapperProperty
				if (model.RoleType != null && model.RoleType.HasValue)
				{
					// RoleType is a nullable value on the model. A missing value leaves the
					// record's default in place.
					dc.RoleType = model.RoleType.Value.Value;
				}
				// ConditionFieldMapperProperty
				if (model.Id != null && model.Id.HasValue)
				{
					dc.Id = model.Id.Value.Value;
				}
				
                ModelHelper.FillAuditData(dc, model);
            }

            return dc;
        }

        /// <summary>
        /// Convert model list to datacontract list
        /// </summary>
        public static CustomListDataContract<RoleDataContract> Transform(NodeBase<RoleModelValueNode> models)
        {
            CustomListDataContract<RoleDataContract> dcs = null;

            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<RoleDataContract>();
                dcs.Items = new CustomList<RoleDataContract>();

                foreach (RoleModelValueNode node in models.ChildNodes)
                {
                    dcs.Items.Add(Transform(node.Value));
                }
            }

            return dcs;
        }

        /// <summary>
        /// Create variant. It sends no VersionNumber and no audit details, only InternalUID,
        /// RoleType and Id.
        /// </summary>
        public static RoleCreateDataContract TransformToCreate(RoleModel model)
        {
            RoleCreateDataContract dc = null;

            if (model != null)
            {
                dc = new RoleCreateDataContract();
                
                // store internal id

								if (model != null)
				{
					dc.InternalUID = model.InternalUID;  
				}

				// ConditionFieldMapperProperty
				if (model.RoleType != null && model.RoleType.HasValue)
				{
					dc.RoleType = model.RoleType.Value.Value;
				}
				// ConditionFieldMapperProperty
				if (model.Id != null && model.Id.HasValue)
				{
					dc.Id = model.Id.Value.Value;
				}
				            }

            return dc;
        }

        /// <summary>
        /// Convert model list to datacontract list
        /// </summary>
        public static CustomListDataContract<RoleCreateDataContract> TransformToCreate(NodeBase<RoleModelValueNode> models)
        {
            CustomListDataContract<RoleCreateDataContract> dcs = null;

            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<RoleCreateDataContract>();
                dcs.Items = new CustomList<RoleCreateDataContract>();

                foreach (RoleModelValueNode node in models.ChildNodes)
                {
                    dcs.Items.Add(TransformToCreate(node.Value));
                }
            }

            return dcs;
        }

        /// <summary>
        /// Update variant. It adds VersionNumber, taken from the model, to the fields sent. If the
        /// model has no version value, the record keeps its default.
        /// </summary>
        public static RoleUpdateDataContract TransformToUpdate(RoleModel model)
        {
            RoleUpdateDataContract dc = null;

            if (model != null)
            {
                dc = new RoleUpdateDataContract();
                
                // store internal id

								if (model != null)
				{
					dc.InternalUID = model.InternalUID;  
				}

				// ConditionFieldMapperProperty
				if (model.RoleType != null && model.RoleType.HasValue)
				{
					dc.RoleType = model.RoleType.Value.Value;
				}
				// ConditionFieldMapperProperty
				if (model.Id != null && model.Id.HasValue)
				{
					dc.Id = model.Id.Value.Value;
				}
				// ConditionFieldMapperProperty
				if (model.VersionNumber != null && model.VersionNumber.HasValue)
				{
					dc.VersionNumber = model.VersionNumber.Value.Value;
				}
				            }

            return dc;
        }

        /// <summary>
        /// Convert model list to datacontract list
        /// </summary>
        public static CustomListDataContract<RoleUpdateDataContract> TransformToUpdate(NodeBase<RoleModelValueNode> models)
        {
            CustomListDataContract<RoleUpdateDataContract> dcs = null;

            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<RoleUpdateDataContract>();
                dcs.Items = new CustomList<RoleUpdateDataContract>();

                foreach (RoleModelValueNode node in models.ChildNodes)
                {
                    dcs.Items.Add(TransformToUpdate(node.Value));
                }
            }

            return dcs;
        }

        
        
        /// <summary>
        /// Copies a role record onto a model, creating one when model is null. Id and RoleType are
        /// copied as they are, even when null, and both become the original values. Audit details
        /// come across through ModelAdapterHelper.FillModelAudit.
        /// </summary>
        public static RoleModel Transform(RoleModel model, RoleDataContract dc)
        {
            if (dc != null)
            {
                // se o modelo for null, cria uma instância partindo do princípio que a intenção é a criação de uma nova instância
                // por exemplo para editar registos em bulk editing ou para editar um registo pelo popup
                if (model == null)
                {
                    model = new RoleModel();
                }
            
                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                model.RoleType.Value = dc.RoleType;
                model.RoleType.OriginalValue = model.RoleType.Value;
                
                ModelAdapterHelper.FillModelAudit(model, dc);
            }
            
            return model;
        }
    }
}
