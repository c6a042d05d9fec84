namespace AlraBex.Entities.Test 
{
    #region using directives

    using System.Transactions;
    using System.Xml.Serialization;
    using Fenlalio.CommonLibrary.Entities;
    using Fenlalio.CommonLibrary.EntitiesBase;

    #endregion

    public abstract partial class PrimitiveAttributesEntityGenerated
    {
        #region Entity Settings Methods
        

		/// <summary>
        /// Gets a value indicating whether the entity is indexable.
        /// </summary>		
		public static bool IsIndexable { get { return false; } }
        #endregion
    
        #region Validation Methods

        /// <summary>
        /// Validates the object's serelized referential integrity.
        /// </summary>
        public virtual void Validate()
        {
        }
        #endregion
    }
}
