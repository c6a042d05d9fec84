/*
 * Concrete load-test page model whose constructor forwards the optional init action and
 * perspective unchanged to the generated base, which applies the defaults.
 */
using System;
using AlraBex.Mvc.LoadTests.Models.Generated;

namespace AlraBex.Mvc.LoadTests.Models
{
    /// <summary>
    /// MVC InstanceModel <see cref="LoadTestsModel" />.
    /// </summary>
    [Serializable]
    public class LoadTestsModel : LoadTestsModelGenerated
    {
        public LoadTestsModel(LoadTestsInitActionEnum? initAction, LoadTestsPerspectiveEnum? initPerspective)
            : base(initAction, initPerspective)
        { }
    }
}
