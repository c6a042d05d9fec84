using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlraBex.Mvc.Test.Models.Generated;

namespace AlraBex.Mvc.Test.Models
{
	#region General

	/// <MetaDataID>{72d6f4e7-31d9-4b67-ba4c-eda64993ac4d}</MetaDataID>
	[Serializable]
	public class ElementsFullSampleCheckBoxMatrixEntityModel : ElementsFullSampleCheckBoxMatrixEntityModelGenerated
	{
		/// <MetaDataID>{f0c98bfc-4657-4402-9a5a-f039143aaacd}</MetaDataID>
		public ElementsFullSampleCheckBoxMatrixEntityModel()
		{
		}   
	}
	#endregion 
    #region Value node

	/// <MetaDataID>{7c642f43-e3db-4d8f-89ce-92ad44923aa8}</MetaDataID>
	[Serializable]
	public class ElementsFullSampleCheckBoxMatrixEntityModelValueNode : ElementsFullSampleCheckBoxMatrixEntityModelValueNodeGenerated
	{
		/// <MetaDataID>{e46354ee-3306-4f17-a31e-fc8e12e5ee54}</MetaDataID>
		public ElementsFullSampleCheckBoxMatrixEntityModelValueNode()
            : base()
        {
        }

		/// <exclude>Excluded</exclude>
		public ElementsFullSampleCheckBoxMatrixEntityModelValueNode(ElementsFullSampleCheckBoxMatrixEntityModel value)
			: base(value)
        {
        }
	}
	#endregion    
    #region Collection

	/// <MetaDataID>{2b5e2d9e-f949-4fb0-9e97-491b962b53f7}</MetaDataID>
	[Serializable]
	public class ElementsFullSampleCheckBoxMatrixEntityModelCollection : ElementsFullSampleCheckBoxMatrixEntityModelCollectionGenerated
	{
	}
	#endregion  
    #region Value node collection value node

	/// <MetaDataID>{79b077be-f5e8-413a-b725-a9161ff47856}</MetaDataID>
	[Serializable]
	public class ElementsFullSampleCheckBoxMatrixEntityModelValueNodeCollectionValueNode : ElementsFullSampleCheckBoxMatrixEntityModelValueNodeCollectionValueNodeGenerated
	{
	}
	#endregion
    #region Validator

	/// <MetaDataID>{73e7a2ef-9ef3-4f3a-93bd-d2e923d30789}</MetaDataID>
	[Serializable]
	public class ElementsFullSampleCheckBoxMatrixEntityModelValidator : ElementsFullSampleCheckBoxMatrixEntityModelValidatorGenerated
	{
	}
	#endregion
}
