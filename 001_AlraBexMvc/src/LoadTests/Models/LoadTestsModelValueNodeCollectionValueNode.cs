namespace AlraBex.Mvc.LoadTests.Models
{
    using System;
    using Generated;

    /// <summary>
    /// Value node collection. Over MVC this model will be data member, <see cref="LoadTestsModelValueNode"/> model.
    /// </summary>
    [Serializable]
    public class LoadTestsModelValueNodeCollectionValueNode : LoadTestsModelValueNodeCollectionValueNodeGenerated
    {
    }
}
