/*
 * Declares the concrete, serializable types built on the generated bases. They add no members, so
 * the fields, behaviour and validation all come from the generated classes.
 */
using System;

using  Fenlalio.CommonLibrary.Common;
using  Fenlalio.CommonLibrary.MvcLib.Models;
using  Fenlalio.CommonLibrary.MvcLib.TreeModel;
using  Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlraBex.Mvc.ModelTests.Models
{
	[Serializable]
    public class NonPersistableEntityModel : AlraBex.Mvc.ModelTests.Models.Generated.NonPersistableEntityModelGenerated
	{        
        /// <summary>
        /// Runs the generated constructor, which creates and registers the attribute nodes and
        /// attaches the validator.
        /// </summary>
        public NonPersistableEntityModel() : base() {}
	}
	
	
	[Serializable]
    public class NonPersistableEntityModelValueNode: AlraBex.Mvc.ModelTests.Models.Generated.NonPersistableEntityModelValueNodeGenerated
	{
		public NonPersistableEntityModelValueNode() : base() {}
		public NonPersistableEntityModelValueNode(NonPersistableEntityModel value) : base(value) {}
	}
	
	
	[Serializable]
    public class NonPersistableEntityModelCollection: AlraBex.Mvc.ModelTests.Models.Generated.NonPersistableEntityModelCollectionGenerated
	{
    
	}

    [Serializable]
    public class NonPersistableEntityModelValueNodeCollectionValueNode : AlraBex.Mvc.ModelTests.Models.Generated.NonPersistableEntityModelValueNodeCollectionValueNodeGenerated
	{
	}

    
	/// <summary>
	/// Adds no rules, so the generated OnValidate is used, and it accepts every model.
	/// </summary>
	[Serializable]
    public class NonPersistableEntityModelValidator: AlraBex.Mvc.ModelTests.Models.Generated.NonPersistableEntityModelValidatorGenerated
    {
    }
}
