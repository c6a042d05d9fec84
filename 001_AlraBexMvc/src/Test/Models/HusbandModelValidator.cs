using System;
using AlraBex.Mvc.Test.Models;
using AlraBex.Mvc.Test.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.STS;

namespace AlraBex.Mvc.Test.Models
{
    /// <summary>
    /// Contains validation logic for <see cref="HusbandModel"/> properties.
    /// </summary>
		[Serializable]
    public class HusbandModelValidator : HusbandModelValidatorGenerated
    {
    }
}
