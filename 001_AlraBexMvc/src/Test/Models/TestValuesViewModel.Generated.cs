/*
 * Concrete serializable test values view model whose constructor only calls the generated base.
 */
namespace AlraBex.Mvc.Test.Models
{
    using System;

    using Fenlalio.CommonLibrary.MvcLib.Models;

    using AlraBex.Mvc.Test.Models.Generated;

    [Serializable]
    public class TestValuesViewModel : TestValuesViewModelGenerated
    {
        public TestValuesViewModel() : base()
        {
        }
    }
}
