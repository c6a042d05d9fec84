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
    #region Class: PrefixSegmentationModelValueNode

    /// <summary>
    /// The <see cref="PrefixSegmentationModelValueNode"/> is a type of value node 
    /// with a type of value as <see cref="PrefixSegmentationModel" />
    /// </summary>
    /// <remarks>
    /// This <see cref="PrefixSegmentationModelValueNode"/> is a custom value node in a non-entity model
    /// to change regenerate using the ModelGenerator.exe from file Models/NonPersistedAttributesEntityModelGenerated.cs
    /// </remarks> 
    [Serializable]
	public class PrefixSegmentationModelValueNode : PrefixSegmentationModelValueNodeGenerated
    {
		/// <summary>
		/// Constructs a new instance (use when no default value is required)
		/// </summary>
		public PrefixSegmentationModelValueNode() : base()
        {
		}
		
		/// <summary>
		/// Basic constructor bassed on node value and markup
		/// node as dirty.
		/// </summary>
		public PrefixSegmentationModelValueNode(PrefixSegmentationModel value) : base(value)
		{
		}

    }
    #endregion

} //namespace
