// Stand-in for the framework's entity state (Fenlalio.CommonLibrary.Entities.BaseEntityStateEnum).
namespace Fenlalio.CommonLibrary.Entities
{
	/// <summary>
	/// Where an entity stands in its life: new, loaded, changed, deleted or being deserialized.
	/// </summary>
	public enum BaseEntityStateEnum
	{
		New,
		Unchanged,
		Modified,
		Delete,
		Deleted,
		Deserializing,
		ExcludedFromIdentityMap
	}
}
