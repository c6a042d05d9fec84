/*
 * Generated abstract bases for the Tarefas node types: a value node that wraps one TarefasModel, a
 * node that holds TarefasModel children, and a collection of TarefasModelValueNode items. Each one
 * only forwards its constructors to the framework base. The concrete classes in TarefasModel.cs
 * derive from them.
 */
namespace AlraBex.Mvc.Vortaltests.Models.Generated
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using VCML = Fenlalio.CommonLibrary.MvcLib.Models;
	using VCMTS = Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
	using VCST = Fenlalio.Translator.Services.Contracts;
	using VCL = Fenlalio.CommonLibrary;
        [Serializable]
		public abstract class TarefasModelValueNodeGenerated : VCML.MVCEntityModelValueNodeBase<TarefasModel>
        {
			public TarefasModelValueNodeGenerated()
				: base()
			{}


            public TarefasModelValueNodeGenerated(TarefasModel value)
                : base(value)
            {}
        }

        [Serializable]
		public abstract class TarefasModelCollectionGenerated : NodeBase<TarefasModel>
        {
			/// <summary>
			/// The constructor is protected, so only a derived class such as TarefasModelCollection
			/// can be created.
			/// </summary>
			protected TarefasModelCollectionGenerated()
				: base()
			{}
		
        }

        [Serializable]
		public abstract class TarefasModelValueNodeCollectionValueNodeGenerated : VCML.MVCEntityModelValueNodeCollectionBase<TarefasModelValueNode, TarefasModel>
        {
			protected TarefasModelValueNodeCollectionValueNodeGenerated()
				: base()
			{}
        }
}
