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
    #region Class: PrefixSegmentationModelValueNodeCollectionValueNode

    /// <summary>
    /// The <see cref="PrefixSegmentationModelValueNodeCollectionValueNode"/> is a generated structure representing a type of a collection value node
    /// describing a collection of model <see cref="PrefixSegmentationModelCollection" />.
    /// 
    /// This class has partial support for pagination operations
    /// and loading child nodes
    /// </summary>
    /// <remarks>
    /// This <see cref="PrefixSegmentationModelValueNodeCollectionValueNode"/> is a custom value node in a model two. 
    /// to change regenerate using the ModelGenerator.exe from file Models/NonPersistedAttributesEntityModelGenerated.cs
    /// </remarks> 
    [Serializable]
	public class PrefixSegmentationModelValueNodeCollectionValueNode : PrefixSegmentationModelValueNodeCollectionValueNodeGenerated
	{
	}
    #endregion

} //namespace
