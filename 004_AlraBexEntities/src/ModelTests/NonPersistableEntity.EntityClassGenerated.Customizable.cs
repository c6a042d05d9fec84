namespace AlraBex.Entities.ModelTests {
	using System;
    using Fenlalio.CommonLibrary.Entities;
    
    /// <summary>
    /// <para>Class to customize automatically generated.</para>
    /// 
    /// <para>The class that represents the NonPersistableEntity entity.</para>
    /// 
    /// If you need to customize the members over NonPersistableEntity please override the class: NonPersistableEntityGenerated.
    /// 
    /// <para>To customize this class and add functionality to it, please go to the NonPersistableEntityGenerated.cs file and extend this class just like is done with this NonPersistableEntity class.</para>
    /// <para>Please do not make changes to the main generated file because its constantly regenerated and all of your changes might be lost.</para>
    /// </summary>
    [System.Serializable()]
    public class NonPersistableEntity : NonPersistableEntityGenerated {
        /// <summary>
        /// Public parameterless constructor; Clone creates copies through it, and every cloned
        /// field is then assigned through the tracked setters, so a clone starts with those fields
        /// already recorded as changed.
        /// </summary>
        public NonPersistableEntity() : base() {
        }
    }
} // end of root namespace
