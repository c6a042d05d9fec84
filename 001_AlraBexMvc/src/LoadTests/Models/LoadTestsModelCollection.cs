namespace AlraBex.Mvc.LoadTests.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Generated;

    /// <summary>
    /// Node collection. Over MVC this model will be data member, <see cref="LoadTestsModel"/> model.
    /// </summary>
    [Serializable]
    public class LoadTestsModelCollection : LoadTestsModelCollectionGenerated
    {
    }
}
