// Stands in for the Delphi value types of VCL for .NET that the translated units use: ShortString
// (length byte plus up to 255 ANSI characters), AnsiString (ANSI bytes), AnsiChar and TDateTime
// (days since 1899-12-30, the OLE Automation date).
using global::System;

namespace Borland.Delphi
{
    /// <summary>Delphi ShortString: Data[0] holds the length, Data[1..] the characters (one byte each).</summary>
    public struct ShortString
    {
        public byte[] Data;

        public ShortString(byte[] Data)
        {
            this.Data = Data;
        }

        public ShortString(string Value)
        {
            Data = new byte[256];
            Units.System.AnsiStrToPStr(ref Data, 255, Value);
        }

        public byte Length => Data == null ? (byte)0 : Data[0];

        public void SetLength(byte NewLength)
        {
            if (Data == null || Data.Length < 256)
            {
                byte[] grown = new byte[256];
                if (Data != null) Array.Copy(Data, grown, Data.Length);
                Data = grown;
            }
            Data[0] = NewLength;
        }

        public override string ToString() => Units.System.PStrPas(Data);
    }

    /// <summary>Delphi AnsiString: one byte per character.</summary>
    public struct AnsiString
    {
        public byte[] Data;

        public override string ToString() => Units.System.WString(Data);
    }

    /// <summary>Delphi AnsiChar: one ANSI character.</summary>
    public struct AnsiChar
    {
        public readonly byte Value;

        public AnsiChar(byte Value) { this.Value = Value; }

        public static explicit operator AnsiChar(byte Value) => new AnsiChar(Value);
        public static explicit operator int(AnsiChar Value) => Value.Value;
        public static explicit operator byte(AnsiChar Value) => Value.Value;
        public static explicit operator char(AnsiChar Value) => (char)Value.Value;

        public override string ToString() => ((char)Value).ToString();
    }

    /// <summary>Delphi TDateTime: whole days since 1899-12-30 plus the time of day as a fraction.</summary>
    public struct TDateTime : IComparable<TDateTime>, IEquatable<TDateTime>
    {
        public readonly double Value;

        public TDateTime(double Value) { this.Value = Value; }

        public static explicit operator TDateTime(int Value) => new TDateTime(Value);
        public static explicit operator TDateTime(double Value) => new TDateTime(Value);
        public static explicit operator double(TDateTime Value) => Value.Value;
        public static implicit operator DateTime(TDateTime Value) => DateTime.FromOADate(Value.Value);
        public static implicit operator TDateTime(DateTime Value) => new TDateTime(Value.ToOADate());

        public static bool operator ==(TDateTime a, TDateTime b) => a.Value == b.Value;
        public static bool operator !=(TDateTime a, TDateTime b) => a.Value != b.Value;
        public int CompareTo(TDateTime other) => Value.CompareTo(other.Value);
        public bool Equals(TDateTime other) => Value == other.Value;
        public override bool Equals(object obj) => obj is TDateTime other && Equals(other);
        public override int GetHashCode() => Value.GetHashCode();
        public override string ToString() => Borland.Vcl.Units.SysUtils.DateTimeToStr(this);
    }
}

namespace Borland.Delphi.System
{
    /// <summary>The Delphi "System" unit's namespace, which the translated units import. The unit's
    /// routines stand in Borland.Delphi.Units.System; no unit of these parts uses a type from here.</summary>
    internal static class SystemUnitNamespace
    {
    }
}
