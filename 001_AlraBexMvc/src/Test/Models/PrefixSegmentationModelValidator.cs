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
    #region Class: PrefixSegmentationModelValidator

    /// <summary>
    /// The <see cref="PrefixSegmentationModelValidator"/> is the class
    /// that perform validation through method OnValidate for root entity 
    /// <see cref="PrefixSegmentationModel" />.
    /// </summary>
    /// <remarks>
    /// This <see cref="PrefixSegmentationModelValidator"/> is part of a larger 
    /// model type.
    /// </remarks> 
    [Serializable]
    public class PrefixSegmentationModelValidator : PrefixSegmentationModelValidatorGenerated
    {
    }
    #endregion

} //namespace
