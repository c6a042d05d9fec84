// Stand-in for the framework's index visibility (Fenlalio.CommonLibrary.Entities.Indexing.GlobalIndexSearchVisibilityTypeEnum).
namespace Fenlalio.CommonLibrary.Entities.Indexing
{
	/// <summary>Who finds an indexed entity in the global search.</summary>
	public enum GlobalIndexSearchVisibilityTypeEnum
	{
		NoneGlobalSearch = 0,
		OnlyLoggedCompany = 1,
		Public = 2
	}
}
