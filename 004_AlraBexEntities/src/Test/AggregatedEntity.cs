/*
 * Gives the generated entity its ITestEntity contract by routing each explicit interface member to
 * the typed Equals or Clone overload inherited from the generated base, so callers holding only
 * the interface get the same comparison and cloning rules.
 */
namespace AlraBex.Entities.Test {
    using System;
    using System.Xml.Serialization;
    using Fenlalio.CommonLibrary.Entities;
    using Fenlalio.CommonLibrary.Serialization;
    
    [Serializable()]
    public class AggregatedEntity : AggregatedEntityGenerated, ITestEntity {
        
        #region Constructors
        public AggregatedEntity() {
        }
        #endregion
        
        #region Convenient methods
        bool ITestEntity.Equals(ITestEntity other, BaseEntityComparisonOptionsCollection compareOptionsList) {
            // The as cast turns an argument of another type into null, and the typed Equals then
            // returns false.
            return this.Equals((other as AggregatedEntity), compareOptionsList);
        }
        bool ITestEntity.Equals(ITestEntity other, BaseEntityComparisonOptionsCollection compareOptionsList, BaseEntityComparisonOptionsShouldCompareObjectsHandler compareHandler) {
            // This direct cast throws for an ITestEntity of another type instead of returning
            // false.
            return this.Equals(((AggregatedEntity)(other)), compareOptionsList, compareHandler);
        }
        ITestEntity ITestEntity.Clone(bool markAsNew) {
            // The flag becomes the MarkAsNew setting of a fresh clone configuration.
            return this.Clone(markAsNew);
        }
        ITestEntity ITestEntity.Clone(EntityCloneConfiguration configuration) {
            return this.Clone(configuration);
        }
        #endregion
    }
}
