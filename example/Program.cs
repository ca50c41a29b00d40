/*
 * Runs the library's helpers and prints what they give: exceptions turned into Result and Error
 * values, the assembly version, HashSet additions and type helpers. It ends with a service
 * registration whose lifetime is read from the class's own attribute, then resolved twice to check
 * it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Eltavo.Miscellaneous;
using Eltavo.Miscellaneous.Attributes;
using Eltavo.Miscellaneous.Extents;
using Microsoft.Extensions.DependencyInjection;

// A harmless mistake: text that is no number turns into a failed Result naming the exception type.
Console.WriteLine($"Parse \"42\": {Parse("42")}");
Console.WriteLine($"Parse \"forty-two\": {Parse("forty-two")}");

Error<FormatException> typed = new FormatException("kept as it is");
Console.WriteLine($"Typed error: {typed.Type}, exception kept: {typed.Exeption.Message}");

Console.WriteLine($"Library version: {VersionHelper.GetVersion<Result>()}");

var tags = new HashSet<string>();
// The repeated "red" is dropped, so after the next line the set holds red, green and blue.
tags.Add("red", "green", "red");
tags.AddRange(new[] { "green", "blue" });
Console.WriteLine($"Tags: {string.Join(", ", tags)}");

Console.WriteLine($"Loadable types in the library: {typeof(Result).Assembly.GetLoadableTypes().Count()}");
Console.WriteLine($"List<> of int: {typeof(List<>).TryMakeGenericType(typeof(int))}");
// string is not a value type, so Nullable<string> cannot be built and null comes back; the
// fallback prints the word, since null in interpolation prints nothing.
Console.WriteLine($"Nullable<> of string: {typeof(Nullable<>).TryMakeGenericType(typeof(string))?.ToString() ?? "null"}");

var attribute = typeof(Clock).GetCustomAttribute<ServiceAttribute>()!;
using var provider = new ServiceCollection().Add<Clock>(attribute.ServiceLifetime!.Value).BuildServiceProvider();
// The Singleton lifetime makes both resolutions return one object, so this is true.
var sameClock = ReferenceEquals(provider.GetRequiredService<Clock>(), provider.GetRequiredService<Clock>());
Console.WriteLine($"Clock registered as {attribute.ServiceLifetime}, optional: {attribute.Optional}, one instance: {sameClock}");

static Result Parse(string text)
{
    try
    {
        // The parsed value is discarded; only whether parsing throws decides the result.
        int.Parse(text);
        return Result.Success();
    }
    catch (FormatException e)
    {
        return (Error)e;
    }
}

[Service(ServiceLifetime.Singleton)]
internal class Clock
{
}
