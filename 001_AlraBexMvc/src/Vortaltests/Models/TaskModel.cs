/*
 * Concrete task classes, each deriving from its generated base and adding only pass-through
 * constructors. TaskModelGenerated.Clone instantiates TaskModel, and the generated constructor
 * attaches a TaskModelValidator, so both depend on these parameterless constructors.
 */
namespace AlraBex.Mvc.Vortaltests.Models
{
    using System;
    using AlraBex.Mvc.Vortaltests.Models.Generated;
    using VCML = Fenlalio.CommonLibrary.MvcLib.Models;
    using VCMTS = Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using VCST = Fenlalio.Translator.Services.Contracts;


    [Serializable]
    public class TaskModel : TaskModelGenerated
    {
        public TaskModel() : base() {}
    }


    [Serializable]
    public class TaskModelValueNode : TaskModelValueNodeGenerated
    {
        public TaskModelValueNode() : base() { }
        /// <summary>
        /// Passes the given task model to the base constructor as the node's value.
        /// </summary>
        public TaskModelValueNode(TaskModel value) : base(value) {}
    }

    [Serializable]
    public class TaskModelCollection : TaskModelCollectionGenerated
    {
        public TaskModelCollection() : base() { }
    }

    [Serializable]
    public class TaskModelValueNodeCollectionValueNode : TaskModelValueNodeCollectionValueNodeGenerated
    {
        public TaskModelValueNodeCollectionValueNode() : base() { }
    }
	
	[Serializable]
	public class TaskModelValidator : TaskModelValidatorGenerated
    {
        public TaskModelValidator() : base() {}
    }
}
