/*
 * Concrete serializable model whose fields, change tracking and cloning come from
 * AllAttributesEntityChildModelGenerated.
 */
namespace AlraBex.Mvc.Test.Models
{
	[System.Serializable()]
	public class AllAttributesEntityChildModel : AlraBex.Mvc.Test.Models.Generated.AllAttributesEntityChildModelGenerated
	{
		
	}
}
