using System;
using AlraBex.Mvc.Test.Models;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlraBex.Mvc.Test.Models.Generated
{
    /// <summary>
    /// Contains validation logic common for <see cref="HusbandModel"/> properties.
    /// </summary>
    [Serializable]
    public abstract class HusbandModelValidatorGenerated : NodeValidator<HusbandModel>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="HusbandModelValidatorGenerated"/> class.
        /// </summary>
        protected HusbandModelValidatorGenerated()
        {
        }

        /// <summary>
        /// Performs the validation for the specified node.
        /// </summary>
        /// <param name="node">The <see cref="HusbandModel"/> to validate.</param>
        /// <returns>
        /// A value indicating whether the node is valid.
        /// </returns>
        protected override bool OnValidate(HusbandModel node)
        {
            // The generated rules check nothing, so any husband record is valid unless a subclass
            // adds rules.
            bool isValid = true;
            
            return isValid;
        }
    }
}
