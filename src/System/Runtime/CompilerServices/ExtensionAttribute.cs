/*
 * Declares the attribute the C# compiler marks extension methods with; methods only.
 */
using System;

namespace System.Runtime.CompilerServices
{
[AttributeUsage(AttributeTargets.Method, AllowMultiple = false, Inherited = false)]
public class ExtensionAttribute : Attribute
{
    public ExtensionAttribute()
    {
    }
}
}
