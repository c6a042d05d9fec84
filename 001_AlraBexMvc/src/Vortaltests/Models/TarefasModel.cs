/*
 * Concrete Tarefas classes: the model, its value node, a node collection, a collection of value
 * nodes and a validator. Each one adds nothing to its generated base and only passes constructor
 * arguments through. All of their behaviour therefore comes from the generated bases.
 */
namespace AlraBex.Mvc.Vortaltests.Models
{
    using System;
    using VCML = Fenlalio.CommonLibrary.MvcLib.Models;
    using VCMTS = Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using VCST = Fenlalio.Translator.Services.Contracts;
    using AlraBex.Mvc.Vortaltests.Models.Generated;

    [Serializable]
    public class TarefasModel : TarefasModelGenerated
    {
        public TarefasModel() : base() {}
    }


    [Serializable]
    public class TarefasModelValueNode : TarefasModelValueNodeGenerated
    {
        public TarefasModelValueNode() : base() { }
        /// <summary>
        /// Passes the given model to the base constructor as the node's value.
        /// </summary>
        public TarefasModelValueNode(TarefasModel value) : base(value) {}
    }

    [Serializable]
    public class TarefasModelCollection : TarefasModelCollectionGenerated
    {
        public TarefasModelCollection() : base() { }
    }

    [Serializable]
    public class TarefasModelValueNodeCollectionValueNode : TarefasModelValueNodeCollectionValueNodeGenerated
    {
        public TarefasModelValueNodeCollectionValueNode() : base() { }
    }
	
	[Serializable]
	public class TarefasModelValidator : TarefasModelValidatorGenerated
    {
        public TarefasModelValidator() : base() {}
    }
}
