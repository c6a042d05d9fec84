// Stand-in for the framework's late persistence contract (Fenlalio.CommonLibrary.LatePersist.ILatePersistable).
namespace Fenlalio.CommonLibrary.LatePersist
{
	/// <summary>An entity whose saving may be deferred, keyed by its late-persist id.</summary>
	public interface ILatePersistable
	{
		string GetLatePersistId();
	}
}
