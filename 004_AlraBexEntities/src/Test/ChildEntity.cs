/*
 * Declares a serializable entity class that adds nothing to its base.
 */
using System;
using System.Xml.Serialization;


namespace AlraBex.Entities.Test
{
    [Serializable()]
    public class ChildEntity : ChildEntityGenerated
    {
        /// <summary>
        /// Parameterless constructor only calls the base constructor.
        /// </summary>
        public ChildEntity()
            : base()
        { }
    }
}
