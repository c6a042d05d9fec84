/*
 * Serializable entity that adds nothing to ValidationEntityGenerated.
 */
using System;

namespace AlraBex.Entities.Test
{
    [Serializable]
    public class ValidationEntity : ValidationEntityGenerated
    {
        public ValidationEntity()
        {
        }
    }
}
