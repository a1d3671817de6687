// Assembly attributes of the VCL for .NET stand-in.
// Part 008 overrides the panel's "protected internal" Paint and mouse methods with "protected
// internal override"; C# allows that across assemblies only where the base assembly grants
// internal access.
using System.Runtime.CompilerServices;

[assembly: InternalsVisibleTo("GradientPanelUnit")]
