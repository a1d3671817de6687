// Stands in for the VCL for .NET unit classes (Borland.Vcl.Units.*) that parts 008-011 call or
// name: Types (Rect), Graphics (ColorToRGB), Forms (Screen), StrUtils (IfThen), Classes
// (RegisterComponents: the component palette), and Controls, StdCtrls, ExtCtrls and Dialogs, whose
// class constructors the translated units run before their own.
using Borland.Delphi;

namespace Borland.Vcl.Units
{
    public static class Types
    {
        public static TRect Rect(int Left, int Top, int Right, int Bottom) => new TRect { Left = Left, Top = Top, Right = Right, Bottom = Bottom };
    }

    public static class Graphics
    {
        /// <summary>$00BBGGRR of the colour, system colours resolved to their current RGB.</summary>
        public static int ColorToRGB(TColor Color) => ColorMap.ToRGB(Color);
    }

    public static class Forms
    {
        public static TScreen Screen { get; } = new TScreen();
    }

    public static class StrUtils
    {
        public static string IfThen(bool AValue, string ATrue, string AFalse) => AValue ? ATrue : AFalse;
    }

    public static class Classes
    {
        /// <summary>Puts the classes on the IDE's component palette: a running program has none.</summary>
        public static void RegisterComponents(string Page, TClass[] ComponentClasses)
        {
        }
    }

    public static class Controls
    {
    }

    public static class StdCtrls
    {
    }

    public static class ExtCtrls
    {
    }

    public static class Dialogs
    {
    }
}

namespace Borland.VclX
{
    /// <summary>The namespace that part 008 imports; none of its types is used.</summary>
    internal static class Namespace
    {
    }
}

namespace Borland.Vcl.ExtDlgs
{
    /// <summary>The namespace that part 010 imports; none of its types is used.</summary>
    internal static class Namespace
    {
    }
}

namespace Borland.Vcl.IniFiles
{
    /// <summary>The namespace that part 010 imports; none of its types is used.</summary>
    internal static class Namespace
    {
    }
}
