// Stand-in for the framework's service locator (Fenlalio.CommonLibrary.AOP.ServiceLocator): hands out the
// one instance registered for a service type, or, when none is, a new instance of the framework's default
// implementation of that type (IThreadManager: ThreadManager).
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Threading;

namespace Fenlalio.CommonLibrary.AOP
{
    public static class ServiceLocator
    {
        private static readonly Dictionary<Type, object> _services = new Dictionary<Type, object>();

        private static readonly Dictionary<Type, Type> _defaults = new Dictionary<Type, Type>
        {
            { typeof(IThreadManager), typeof(ThreadManager) }
        };

        /// <summary>Registers the instance handed out for T.</summary>
        public static void Register<T>(T service)
        {
            lock (_services)
            {
                _services[typeof(T)] = service;
            }
        }

        public static T GetService<T>()
        {
            lock (_services)
            {
                object service;
                if (!_services.TryGetValue(typeof(T), out service))
                {
                    Type implementation;
                    if (!_defaults.TryGetValue(typeof(T), out implementation))
                        return default(T);
                    service = Activator.CreateInstance(implementation);
                    _services[typeof(T)] = service;
                }
                return (T)service;
            }
        }
    }
}
