/*
 * Checks that the three service attributes on one class are read back by reflection with the
 * lifetime and optional flag given to them.
 */
using System.Reflection;
using Eltavo.Miscellaneous.Attributes;
using Microsoft.Extensions.DependencyInjection;
using Xunit;

namespace Eltavo.Miscellaneous.Tests;

public class AttributeTests
{
    [Service(ServiceLifetime.Scoped, true)]
    [MultiService]
    [HostedService]
    private class Marked
    {
    }

    [Fact]
    public void AttributesAreReadBackWithTheirLifetimeAndOptionalFlag()
    {
        var service = typeof(Marked).GetCustomAttribute<ServiceAttribute>()!;
        Assert.Equal(ServiceLifetime.Scoped, service.ServiceLifetime);
        Assert.True(service.Optional);
        // MultiService is given no lifetime here, so its ServiceLifetime reads as null rather than
        // a default.
        Assert.Null(typeof(Marked).GetCustomAttribute<MultiServiceAttribute>()!.ServiceLifetime);
        Assert.NotNull(typeof(Marked).GetCustomAttribute<HostedServiceAttribute>());
    }
}
