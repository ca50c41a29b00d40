/*
 * Checks that the Type, Assembly and generic overloads of GetVersion return the same string as the
 * assembly's own version.
 */
using Xunit;

namespace Eltavo.Miscellaneous.Tests;

public class VersionHelperTests
{
    [Fact]
    public void EachOverloadGivesTheAssemblyVersion()
    {
        var expected = typeof(Result).Assembly.GetName().Version!.ToString();

        Assert.Equal(expected, VersionHelper.GetVersion(typeof(Result)));
        Assert.Equal(expected, VersionHelper.GetVersion(typeof(Result).Assembly));
        Assert.Equal(expected, VersionHelper.GetVersion<Result>());
    }
}
