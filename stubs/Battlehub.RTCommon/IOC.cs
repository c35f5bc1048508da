// Stand-in for Battlehub's service locator (Battlehub.RTCommon.IOC): register and resolve a service by type.
using System;
using System.Collections.Generic;

namespace Battlehub.RTCommon
{
    public static class IOC
    {
        static readonly Dictionary<Type, object> services = new Dictionary<Type, object>();

        public static void Register<T>(T service)
        {
            services[typeof(T)] = service;
        }

        public static T Resolve<T>()
        {
            return services.TryGetValue(typeof(T), out var service) ? (T)service : default(T);
        }
    }
}
