using System;
using System.ComponentModel.Composition;
using AlraBex.Mvc.Test.Models.Generated;

///
/// File placed in project so changes are not overwritten.
/// Define all property overriding and partial methods in
/// this file.
/// 

namespace AlraBex.Mvc.Test.Models
{
    #region Class: NonPersistedAttributesEntityModelValidator

    /// <summary>
    /// The <see cref="NonPersistedAttributesEntityModelValidator"/> is the class
    /// that perform validation through method OnValidate for root entity 
    /// <see cref="NonPersistedAttributesEntityModel" />.
    /// </summary>
    /// <remarks>
    /// This <see cref="NonPersistedAttributesEntityModelValidator"/> is part of a larger 
    /// model type. Only defined as <see href="NonPersistedAttributesEntityModel" /> and inheritage chain of that type can this class be used.
    /// </remarks> 
    [Serializable]
    public class NonPersistedAttributesEntityModelValidator : NonPersistedAttributesEntityModelValidatorGenerated
    {
    }
    #endregion

} //namespace
