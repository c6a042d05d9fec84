using System;
using System.Linq;
using System.ComponentModel.Composition;
using AlraBex.Services.Contracts.Test;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

///
/// File placed in project AlraBex.Mvc so changes are not overwritten.
/// Define all property overriding and partial methods in
/// this file.
/// 

namespace AlraBex.Mvc.Test.Models
{
    #region Class: PrimitiveAttributeEntityLovValueNodeCollection

    /// <summary>
    /// The <see cref="PrimitiveAttributeEntityLovValueNodeCollection"/> is a 
    /// custom primite value node in a  model. This class 
    /// stands for a collection of model items.
    /// </summary>
    /// <remarks>
    /// This <see cref="PrimitiveAttributeEntityLovValueNodeCollection"/> is a custom node in a model two. 
    /// to change regenerate using the ModelGenerator.exe from file Models/NonPersistedAttributesEntityModelGenerated.cs
    /// </remarks> 
    [Serializable]
	public class PrimitiveAttributeEntityLovValueNodeCollection : PrimitiveValueNodeCollectionBase<PrimitiveAttributeEntityLovValueNode, PrimitiveAttributeEntityLovDataContract?>
    {
    }

    #endregion

} //namespace
