using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlraBex.Mvc.Test.Models
{
    /// <summary>
    /// Model definition for entity AnotherSampleViewModel used for usage in view AnotherSample.
    /// </summary>
#pragma warning disable 1591
    [Serializable]
    public partial class AnotherSampleViewModel : AlraBex.Mvc.Test.Models.Generated.AnotherSampleViewModelGenerated
    {
    }
#pragma warning restore 1591
}
