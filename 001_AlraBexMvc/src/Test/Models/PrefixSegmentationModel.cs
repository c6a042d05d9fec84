using System;
using System.Linq;
using System.ComponentModel.Composition;
using AlraBex.Mvc.Test.Models.Generated;

///
/// File placed in project so changes are not overwritten.
/// Define all property overriding and partial methods in
/// this file.
/// 

namespace AlraBex.Mvc.Test.Models
{
    #region Class: PrefixSegmentationModel

    /// <summary>
    /// The <see cref="PrefixSegmentationModel"/> is a node type in the tree model
    /// generated from the MDA model. 
    /// </summary>
    /// <remarks>
    /// This <see cref="PrefixSegmentationModel"/> is a custom node in a model two. 
    /// to change regenerate using the ModelGenerator.exe from file Models/NonPersistedAttributesEntityModelGenerated.cs
    /// </remarks> 
    [Serializable]
	public class PrefixSegmentationModel : PrefixSegmentationModelGenerated
    {
    }
    #endregion

} //namespace
