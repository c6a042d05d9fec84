/*
 * Abstract validator for TarefasModel whose OnValidate adds no checks of its own and returns true
 * for any node it is given.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlraBex.Mvc.Vortaltests.Models.Generated
{
    [Serializable()]
    public abstract class TarefasModelValidatorGenerated : NodeValidator<TarefasModel>
    {
        protected override bool OnValidate(TarefasModel node)
        {
            bool succeeded = true;
            return succeeded;
        }

        protected TarefasModelValidatorGenerated()
        {
        }
    }
}
