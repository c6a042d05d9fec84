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
    #region Class: PrefixSegmentationModelCollection

    /// <summary>
    /// The <see cref="PrefixSegmentationModelCollection"/> is a a class that represent a
    /// collections node in a model tree. It represent a node type that stands
    /// for a collection of model items.
    /// </summary>
    /// <remarks>
    /// This <see cref="PrefixSegmentationModelCollection"/> is a custom node in a model two. 
    /// to change regenerate using the ModelGenerator.exe from file Models/NonPersistedAttributesEntityModelGenerated.cs
    /// </remarks> 
    [Serializable]
	public class PrefixSegmentationModelCollection : PrefixSegmentationModelCollectionGenerated
    {
    }
    #endregion

} //namespace
