/*
 * Tests the extension helpers: adding several items to a HashSet, registering a type in a
 * ServiceCollection under a chosen lifetime, listing an assembly's loadable types, and closing a
 * generic type without throwing. Each test builds its own set or collection.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Eltavo.Miscellaneous.Extents;
using Microsoft.Extensions.DependencyInjection;
using Xunit;

namespace Eltavo.Miscellaneous.Tests;

public class ExtentTests
{
    public interface IGreeter
    {
    }

    public class Greeter : IGreeter
    {
    }

    [Fact]
    public void HashSetAddsSeveralElementsAndIgnoresDuplicates()
    {
        var set = new HashSet<int> { 1 };

        // Duplicates are dropped, both against the existing 1 and within the arguments: 1, 2, 2, 3
        // and then 3, 4 leave {1, 2, 3, 4}.
        set.Add(1, 2, 2, 3);
        set.AddRange(new[] { 3, 4 });

        // Sorting first keeps the check independent of the set's enumeration order.
        Assert.Equal(new[] { 1, 2, 3, 4 }, set.OrderBy(x => x));
    }

    [Theory]
    [InlineData(ServiceLifetime.Singleton)]
    [InlineData(ServiceLifetime.Scoped)]
    [InlineData(ServiceLifetime.Transient)]
    public void AddRegistersWithTheGivenLifetime(ServiceLifetime lifetime)
    {
        var services = new ServiceCollection();

        // Both overloads return the same collection, so calls chain, and registrations keep their
        // order, which the Collection check relies on.
        Assert.Same(services, services.Add<Greeter>(lifetime).Add<IGreeter, Greeter>(lifetime));

        Assert.Collection(services,
            d => Assert.Equal((typeof(Greeter), typeof(Greeter), lifetime), (d.ServiceType, d.ImplementationType, d.Lifetime)),
            d => Assert.Equal((typeof(IGreeter), typeof(Greeter), lifetime), (d.ServiceType, d.ImplementationType, d.Lifetime)));
    }

    [Fact]
    public void AddThrowsForALifetimeOutsideTheThree()
    {
        var services = new ServiceCollection();
        var lifetime = (ServiceLifetime)42;

        Assert.Throws<ArgumentOutOfRangeException>(() => services.Add<Greeter>(lifetime));
        Assert.Throws<ArgumentOutOfRangeException>(() => services.Add<IGreeter, Greeter>(lifetime));
        // The throw comes before anything is added, so a bad lifetime leaves the collection
        // unchanged.
        Assert.Empty(services);
    }

    [Fact]
    public void GetLoadableTypesGivesTheAssemblysTypes()
    {
        Assert.Contains(typeof(Result), typeof(Result).Assembly.GetLoadableTypes());
        Assert.Throws<ArgumentNullException>(() => ((Assembly)null!).GetLoadableTypes());
    }

    [Fact]
    public void TryMakeGenericTypeGivesTheClosedTypeOrNull()
    {
        Assert.Equal(typeof(List<int>), typeof(List<>).TryMakeGenericType(typeof(int)));
        Assert.Null(typeof(Nullable<>).TryMakeGenericType(typeof(string)));
        // Two arguments for a one-parameter generic also give null, not an exception.
        Assert.Null(typeof(List<>).TryMakeGenericType(typeof(int), typeof(int)));
    }
}
