// Stands in for the Borland.Delphi attributes of VCL for .NET that the translated units carry:
// TUnitName, TAliasType, TMethod, TResourceKeyString, Variant and IInterface.
using global::System;

namespace Borland.Delphi
{
    /// <summary>Names the Delphi unit a type was declared in.</summary>
    [AttributeUsage(AttributeTargets.All, AllowMultiple = false)]
    public sealed class TUnitNameAttribute : Attribute
    {
        public TUnitNameAttribute(string UnitName) { this.UnitName = UnitName; }
        public string UnitName { get; }
    }

    /// <summary>Marks a value whose Delphi type is an alias of the given type.</summary>
    [AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
    public sealed class TAliasTypeAttribute : Attribute
    {
        public TAliasTypeAttribute(Type AliasType) { this.AliasType = AliasType; }
        public Type AliasType { get; }
    }

    /// <summary>Marks a class method (or class-reference class) of a Delphi class.</summary>
    [AttributeUsage(AttributeTargets.All, AllowMultiple = false)]
    public sealed class TMethodAttribute : Attribute
    {
        public TMethodAttribute(uint Kind) { this.Kind = Kind; }
        public uint Kind { get; }
    }

    /// <summary>Marks a string that is a key into the unit's resource strings.</summary>
    [AttributeUsage(AttributeTargets.All, AllowMultiple = false)]
    public sealed class TResourceKeyStringAttribute : Attribute
    {
    }

    /// <summary>Marks an object parameter or result that Delphi declared as Variant.</summary>
    [AttributeUsage(AttributeTargets.All, AllowMultiple = false)]
    public sealed class VariantAttribute : Attribute
    {
    }

    /// <summary>Marks an object parameter that Delphi declared as IInterface.</summary>
    [AttributeUsage(AttributeTargets.All, AllowMultiple = false)]
    public sealed class IInterfaceAttribute : Attribute
    {
    }
}
