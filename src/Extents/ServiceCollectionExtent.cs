/*
 * Registers types in a service collection with a lifetime chosen at run time, mapping each
 * ServiceLifetime value onto the matching AddSingleton, AddScoped or AddTransient call. Both
 * overloads return the same collection they were given, so calls can be chained.
 */
using System;
using Microsoft.Extensions.DependencyInjection;

namespace Eltavo.Miscellaneous.Extents;

public static class ServiceCollectionExtent
{
    public static IServiceCollection Add<T>(this IServiceCollection service, ServiceLifetime lifetime)
        where T : class
    {
        switch (lifetime)
        {
            case ServiceLifetime.Singleton: service.AddSingleton<T>(); break;
            case ServiceLifetime.Scoped: service.AddScoped<T>(); break;
            case ServiceLifetime.Transient: service.AddTransient<T>(); break;
            // Reached only for a value outside the three defined lifetimes, for example a cast
            // integer such as (ServiceLifetime)7, and nothing is registered in that case.
            default: throw new ArgumentOutOfRangeException(nameof(lifetime), lifetime, null);
        }
        
        return service;
    }
    
    /// <summary>
    /// Registers TImplementation under the TService contract; the constraint makes the compiler
    /// reject an implementation that is not assignable to the service.
    /// </summary>
    public static IServiceCollection Add<TService, TImplementation>(this IServiceCollection service, ServiceLifetime lifetime)
        where TService : class
        where TImplementation : class, TService
    {
        switch (lifetime)
        {
            case ServiceLifetime.Singleton: service.AddSingleton<TService, TImplementation>(); break;
            case ServiceLifetime.Scoped: service.AddScoped<TService, TImplementation>(); break;
            case ServiceLifetime.Transient: service.AddTransient<TService, TImplementation>(); break;
            default: throw new ArgumentOutOfRangeException(nameof(lifetime), lifetime, null);
        }
        
        return service;
    }
}
