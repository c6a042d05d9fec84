using System;

namespace AlraBex.Mvc.Test.Models
{
    /// <summary>
    /// DummyRecursiveObjectModelValidator MDA Class
    /// </summary>
    [Serializable]
    public class DummyRecursiveObjectModelValidator
        : AlraBex.Mvc.Test.Models.Generated.DummyRecursiveObjectModelValidatorGenerated
    {
    }
}
