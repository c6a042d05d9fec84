// Stand-in for the framework's model storage (Fenlalio.CommonLibrary.MvcLib.ModelStorage.IModelStorage): keeps
// a screen's model between requests under a key; the default keeps it in the user's session.
using System.Web;

namespace Fenlalio.CommonLibrary.MvcLib.ModelStorage
{
    public interface IModelStorage
    {
        object Get(string key);

        void Set(string key, object model);
    }

    /// <summary>Keeps the models in the session of the current request.</summary>
    public class SessionModelStorage : IModelStorage
    {
        private const string Prefix = "ModelStorage:";

        public object Get(string key)
        {
            HttpSessionStateBase session = Session;
            return session == null ? null : session[Prefix + key];
        }

        public void Set(string key, object model)
        {
            HttpSessionStateBase session = Session;
            if (session != null)
                session[Prefix + key] = model;
        }

        private static HttpSessionStateBase Session
        {
            get
            {
                HttpContext context = HttpContext.Current;
                return context == null || context.Session == null ? null : new HttpSessionStateWrapper(context.Session);
            }
        }
    }
}
