using System;

namespace AlraBex.Mvc.Test.Models
{
    /// <summary>
    /// DummyModelValidator MDA Class
    /// </summary>
    [Serializable]
    public class DummyModelValidator
        : AlraBex.Mvc.Test.Models.Generated.DummyModelValidatorGenerated
    {
    }
}
