/*
 * Concrete, serializable entity type that adds nothing to its generated base class.
 */
namespace AlraBex.Entities.Test {
    using System;
    
    
    [Serializable()]
    public class AllAttributesEntity : AllAttributesEntityGenerated {
        
        public AllAttributesEntity() {
        }
        
    }
}
