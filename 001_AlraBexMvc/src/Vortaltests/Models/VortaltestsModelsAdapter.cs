using System;
using System.Linq;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using AlraBex.Mvc;
namespace AlraBex.Mvc.Vortaltests.Models
{
using AlraBex.Services.Contracts.Vortaltests;

//
///<summary> Model Adapter: VortaltestsModelsAdapter  
/// Performs two way adaption between Model Model and its associated 
/// Data Contracts. 
/// </summary>
public static partial class VortaltestsModelsAdapter 
{
	//
	/// Model EmpUpdateDataContract: 
	///<param name="model"> The model of type EmpModel  </param> 
	///<param name="dc"> The model of type EmpUpdateDataContract</param> 
	///<returns>The source EmpModel, Dependent Tables also apply.</returns>
	public static EmpModel Transform(EmpModel model, EmpUpdateDataContract dc)
	{
		
			// A null contract returns the model unchanged, which can be null.
			if (dc != null)
			{ 
			    // A model passed in is overwritten field by field. Only fields absent from the
			    // contract survive.
			    if (model == null) // Remember the model can be pre hydrated.
			        model = new EmpModel();  


			       // Mapping for Model: Emp
			       model.InternalUID = dc.InternalUID;
			       model.Id.Value = dc.Id;		// mapped to Emp.Id
			       // OriginalValue is set equal to Value after every assignment, so a freshly
			       // loaded model reports no pending changes. Without this step every field would
			       // look edited.
			       model.Id.OriginalValue = model.Id.Value;
			       model.Name.Value = dc.Name;		// mapped to Emp.Name
			       model.Name.OriginalValue = model.Name.Value;
			       model.UserName.Value = dc.UserName;		// mapped to Emp.UserName
			       model.UserName.OriginalValue = model.UserName.Value;
			       model.Password.Value = dc.Password;		// mapped to Emp.Password
			       model.Password.OriginalValue = model.Password.Value;
			       model.CurrentRoleId.Value = dc.CurrentRoleId;		// mapped to Emp.CurrentRoleId
			       model.CurrentRoleId.OriginalValue = model.CurrentRoleId.Value;
			       // Tasks are merged into the list the model already holds, not replaced, so
			       // tasks that are absent from the contract stay on the model.
			       model.Tasks.Value = Transform(model.Tasks.Value,dc.Tasks); 
			       model.Tasks.OriginalValue = model.Tasks.Value;
			       model.VersionNumber.Value = dc.VersionNumber;		// mapped to Emp.VersionNumber
			       model.VersionNumber.OriginalValue = model.VersionNumber.Value;
 
			}


		return model;
	}
	//
	/// Model EmpUpdateDataContract: 
	///<param name="list"> Collection is of Type NodeBase<EmpModelValueNode> </param> 
	///<param name="dcs"> Collection is of Type CustomListDataContract<EmpUpdateDataContract> </param> 
	///<returns>CollectionType is NodeBase<EmpModelValueNode>, with data transformed from the CustomListDataContract of Type CustomListDataContract<EmpUpdateDataContract> Dependent Tables also apply.</returns>
	public static NodeBase<EmpModelValueNode> Transform(NodeBase<EmpModelValueNode> list, CustomListDataContract<EmpUpdateDataContract> dcs)
	{
		
	// A null or empty contract list leaves the list untouched. A null list then comes back as
	// null, not as an empty list.
	if (dcs != null && dcs.Count > 0)
		{
				if (list == null) // Remember the list can be pre hydrated
				list = new NodeBase<EmpModelValueNode>();  
			
				// The paging flag is copied from the latest batch, so it reflects the last call
				// only.
				list.HasMoreChildNodes = dcs.HasMoreEntities;
				// Existing entries are indexed by InternalUID so incoming contracts update them in
				// place instead of adding duplicates. ToDictionary throws if the list already
				// holds two nodes with the same InternalUID.
				var dict = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
				foreach (EmpUpdateDataContract dc in dcs.Items)
				{
					if(!dict.ContainsKey(dc.InternalUID))
					{
		               var item = Transform((EmpModel)null, dc);
		               list.AddChildNode(new EmpModelValueNode(item));	
		               // The new item is registered right away, so a later contract in the same
		               // batch with the same InternalUID updates this item rather than adding a
		               // second node.
		               dict.Add(dc.InternalUID, item);  
			
					}
					else
					{ 
	                  // The existing model is changed in place, so the return value is not needed.
	                  // The node already in the list sees the new values.
	                  Transform(dict[dc.InternalUID], dc);  
					}
				}
				
		}
		return list;
	}
 
	//
	/// Model EmpCreateDataContract: 
	///<param name="model"> The model of type EmpModel  </param> 
	///<param name="dc"> The model of type EmpCreateDataContract</param> 
	///<returns>The source EmpModel, Dependent Tables also apply.</returns>
	public static EmpModel Transform(EmpModel model, EmpCreateDataContract dc)
	{
		
			// A null contract returns the model unchanged, which can be null.
			if (dc != null)
			{ 
			    // A model passed in is overwritten field by field. Only fields absent from the
			    // contract survive.
			    if (model == null) // Remember the model can be pre hydrated.
			        model = new EmpModel();  


			       // Mapping for Model: Emp
			       model.InternalUID = dc.InternalUID;
			       model.Id.Value = dc.Id;		// mapped to Emp.Id
			       model.Id.OriginalValue = model.Id.Value;
			       model.Name.Value = dc.Name;		// mapped to Emp.Name
			       model.Name.OriginalValue = model.Name.Value;
			       model.UserName.Value = dc.UserName;		// mapped to Emp.UserName
			       model.UserName.OriginalValue = model.UserName.Value;
			       model.Password.Value = dc.Password;		// mapped to Emp.Password
			       model.Password.OriginalValue = model.Password.Value;
			       model.CurrentRoleId.Value = dc.CurrentRoleId;		// mapped to Emp.CurrentRoleId
			       model.CurrentRoleId.OriginalValue = model.CurrentRoleId.Value;
			       // Create contracts carry no VersionNumber, so a reused model keeps the version
			       // it already had.
			       model.Tasks.Value = Transform(model.Tasks.Value,dc.Tasks); 
			       model.Tasks.OriginalValue = model.Tasks.Value;
 
			}


		return model;
	}
	//
	/// Model EmpCreateDataContract: 
	///<param name="list"> Collection is of Type NodeBase<EmpModelValueNode> </param> 
	///<param name="dcs"> Collection is of Type CustomListDataContract<EmpCreateDataContract> </param> 
	///<returns>CollectionType is NodeBase<EmpModelValueNode>, with data transformed from the CustomListDataContract of Type CustomListDataContract<EmpCreateDataContract> Dependent Tables also apply.</returns>
	public static NodeBase<EmpModelValueNode> Transform(NodeBase<EmpModelValueNode> list, CustomListDataContract<EmpCreateDataContract> dcs)
	{
		
	// A null or empty contract list leaves the list untouched. A null list then comes back as
	// null.
	if (dcs != null && dcs.Count > 0)
		{
				if (list == null) // Remember the list can be pre hydrated
				list = new NodeBase<EmpModelValueNode>();  
			
				list.HasMoreChildNodes = dcs.HasMoreEntities;
				// Same merge rule as for update contracts. Matching InternalUIDs update in place,
				// and new ones are appended and registered.
				var dict = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
				foreach (EmpCreateDataContract dc in dcs.Items)
				{
					if(!dict.ContainsKey(dc.InternalUID))
					{
		               var item = Transform((EmpModel)null, dc);
		               list.AddChildNode(new EmpModelValueNode(item));	
		               dict.Add(dc.InternalUID, item);  
			
					}
					else
					{ 
	                  Transform(dict[dc.InternalUID], dc);  
					}
				}
				
		}
		return list;
	}
 
	//
	/// Model AccessDataContract: 
	///<param name="model"> The model of type AccessModel  </param> 
	///<returns>AccessDataContract, the adaption of the source AccessModel, Dependent Tables also apply.</returns>
	public static AccessDataContract Transform(AccessModel model)
	{
		AccessDataContract dc = null;

        if (model != null)
        {
           dc = new AccessDataContract();
           if (model != null)
                dc.InternalUID = model.InternalUID;
           // Each field is copied only when the model holds a value, so unset fields keep the
           // contract's defaults rather than being cleared.
           if (model.UserName != null && model.UserName.HasValue)
                dc.UserName = model.UserName.Value;        
           if (model.Password != null && model.Password.HasValue)
                dc.Password = model.Password.Value;        
           if (model.AccessState != null && model.AccessState.HasValue)
                dc.AccessState = model.AccessState.Value.Value;        
           if (model.Id != null && model.Id.HasValue)
                dc.Id = model.Id.Value.Value;        
           // Audit data is filled only for plain contracts. The update and create forms do not
           // receive it.
           ModelHelper.FillAuditData(dc, model);
			
		}
        return dc;
	}
	//
	/// Model AccessDataContract: 
	///<param name="models"> Collection is of Type NodeBase<AccessModelValueNode> </param> 
	///<returns>Collection is of Type CustomListDataContract<AccessDataContract> the adaption of the source NodeBase<AccessModelValueNode>, Dependent Tables also apply.</returns>
	public static CustomListDataContract<AccessDataContract> Transform(NodeBase<AccessModelValueNode> models)
	{
		    CustomListDataContract<AccessDataContract> dcs = null;
            // A null model collection, or one without child nodes, yields null, not an empty
            // contract list.
            if (models != null && models.HasChildNodes)
            { 
                dcs = new CustomListDataContract<AccessDataContract>();
			    dcs.Items = new CustomList<AccessDataContract>();
                foreach(AccessModelValueNode model in models.ChildNodes)
					{
						// Order follows the child nodes. A node whose Value is null adds a null
						// entry.
						dcs.Items.Add(Transform(model.Value));
					}
            
		    }
         return dcs;       
		
		
		
	}
	//
	/// Model AccessUpdateDataContract: 
	///<param name="model"> The model of type AccessModel  </param> 
	///<returns>AccessUpdateDataContract, the adaption of the source AccessModel, Dependent Tables also apply.</returns>
	public static AccessUpdateDataContract TransformToUpdate(this AccessModel model)
	{
		AccessUpdateDataContract dc = null;

        if (model != null)
        {
           dc = new AccessUpdateDataContract();
           if (model != null)
                dc.InternalUID = model.InternalUID;
           if (model.UserName != null && model.UserName.HasValue)
                dc.UserName = model.UserName.Value;        
           if (model.Password != null && model.Password.HasValue)
                dc.Password = model.Password.Value;        
           if (model.AccessState != null && model.AccessState.HasValue)
                dc.AccessState = model.AccessState.Value.Value;        
           if (model.Id != null && model.Id.HasValue)
                dc.Id = model.Id.Value.Value;        
           // Only the update contract carries VersionNumber, and it is copied only when the model
           // has one.
           if (model.VersionNumber != null && model.VersionNumber.HasValue)
                dc.VersionNumber = model.VersionNumber.Value.Value;        
			
		}
        return dc;
	}
	//
	/// Model AccessUpdateDataContract: 
	///<param name="models"> Collection is of Type NodeBase<AccessModelValueNode> </param> 
	///<returns>Collection is of Type CustomListDataContract<AccessUpdateDataContract> the adaption of the source NodeBase<AccessModelValueNode>, Dependent Tables also apply.</returns>
	public static CustomListDataContract<AccessUpdateDataContract> TransformToUpdate(NodeBase<AccessModelValueNode> models)
	{
		    CustomListDataContract<AccessUpdateDataContract> dcs = null;
            // A null model collection, or one without child nodes, yields null, not an empty
            // contract list.
            if (models != null && models.HasChildNodes)
            { 
                dcs = new CustomListDataContract<AccessUpdateDataContract>();
			    dcs.Items = new CustomList<AccessUpdateDataContract>();
                foreach(AccessModelValueNode model in models.ChildNodes)
					{
						dcs.Items.Add(TransformToUpdate(model.Value));
					}
            
		    }
         return dcs;       
		
		
		
	}
	//
	/// Model AccessCreateDataContract: 
	///<param name="model"> The model of type AccessModel  </param> 
	///<returns>AccessCreateDataContract, the adaption of the source AccessModel, Dependent Tables also apply.</returns>
	public static AccessCreateDataContract TransformToCreate(this AccessModel model)
	{
		AccessCreateDataContract dc = null;

        if (model != null)
        {
           // The create contract takes no VersionNumber and no audit data.
           dc = new AccessCreateDataContract();
           if (model != null)
                dc.InternalUID = model.InternalUID;
           if (model.UserName != null && model.UserName.HasValue)
                dc.UserName = model.UserName.Value;        
           if (model.Password != null && model.Password.HasValue)
                dc.Password = model.Password.Value;        
           if (model.AccessState != null && model.AccessState.HasValue)
                dc.AccessState = model.AccessState.Value.Value;        
           if (model.Id != null && model.Id.HasValue)
                dc.Id = model.Id.Value.Value;        
			
		}
        return dc;
	}
	//
	/// Model AccessCreateDataContract: 
	///<param name="models"> Collection is of Type NodeBase<AccessModelValueNode> </param> 
	///<returns>Collection is of Type CustomListDataContract<AccessCreateDataContract> the adaption of the source NodeBase<AccessModelValueNode>, Dependent Tables also apply.</returns>
	public static CustomListDataContract<AccessCreateDataContract> TransformToCreate(NodeBase<AccessModelValueNode> models)
	{
		    CustomListDataContract<AccessCreateDataContract> dcs = null;
            // A null model collection, or one without child nodes, yields null, not an empty
            // contract list.
            if (models != null && models.HasChildNodes)
            { 
                dcs = new CustomListDataContract<AccessCreateDataContract>();
			    dcs.Items = new CustomList<AccessCreateDataContract>();
                foreach(AccessModelValueNode model in models.ChildNodes)
					{
						dcs.Items.Add(TransformToCreate(model.Value));
					}
            
		    }
         return dcs;       
		
		
		
	}
	
	
}
}
