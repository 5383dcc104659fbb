/*
 * Throws an ArgumentException naming the parameter when a GBX.NET node is required, and
 * DoesNotReturn tells flow analysis that the call never returns.
 */
using System.Diagnostics.CodeAnalysis;

namespace GBX.NET;

public static class ThrowHelper
{
    [DoesNotReturn]
    public static void ThrowNodeRequired(string paramName) => throw new ArgumentException("A GBX.NET node is required.", paramName);
}
