// Stand-in for ObjectBuilder's injection attributes (the build-up engine lives in WorkItem.Builder.cs).
using System;

namespace Microsoft.Practices.ObjectBuilder
{
    /// <summary>Asks the builder for a new built-up instance of the property or parameter type.</summary>
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Parameter)]
    public class CreateNewAttribute : Attribute
    {
    }

    /// <summary>Marks the constructor the builder calls.</summary>
    [AttributeUsage(AttributeTargets.Constructor)]
    public class InjectionConstructorAttribute : Attribute
    {
    }
}
