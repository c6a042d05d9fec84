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
		ExcludedFromIdentityMap,
		AfterRead,
		BeingInitialized,
		Cloned,
		Cloning,
		CreatedNew,
		Deserialized,
		DoNotPopulateThis,
		Fetching,
		HoldingRuntimeException,
		InPersistence,
		IsDeleted,
		Loaded,
		Loading,
		Marked,
		MarkedAsDeleted,
		NEW,
		OnlyBasicFieldsFilled,
		RT,
		Removed,
		SectionCall,
		SerializationTemplate,
		Serialized,
		Undefined,
		Unknown,
		Marked_New,
		RT_WasFilledPartially
	}
}
