/*
 * Serializable collection of AllAttributesEntityChildModel items, adding nothing to its base.
 */
namespace AlraBex.Mvc.Test.Models
{
	[System.Serializable()]
	public class AllAttributesEntityChildModelCollection : AlraBex.Mvc.Test.Models.Generated.AllAttributesEntityChildModelCollectionGenerated
	{
		
	}
}
