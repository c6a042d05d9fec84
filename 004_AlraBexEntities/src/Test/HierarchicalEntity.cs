namespace AlraBex.Entities.Test
{
    using System;
    
    
    /// <summary>
    /// There are no comments for AlraBex.Entities.Test.HierarchicalEntity in the schema.
    /// </summary>
    [System.Serializable()]
    public class HierarchicalEntity : HierarchicalEntityGenerated
    {
        
        /// <summary>
        /// Hand-written partner of the generated entity; extra members go here.
        /// </summary>
        public HierarchicalEntity()
        {
        }
    }
}
