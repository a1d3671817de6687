// Stands in for the VCL for .NET classes of the Classes and SysUtils units that parts 009-011 use:
// TList, TObjectList, TStream/TMemoryStream (over System.IO streams), TStringList (Name=Value
// lines), TStrings, ExceptionHelper (the Exception.Create* constructors), TReplaceFlags and THelpContext.
using global::System;
using global::System.Collections.Generic;
using global::System.IO;
using global::System.Text;
using Borland.Delphi;

namespace Borland.Vcl
{
    /// <summary>A list of objects (Delphi TList).</summary>
    public class TList : IDisposable
    {
        internal readonly List<object> FItems = new List<object>();

        public int Count => FItems.Count;

        public int Add(object Item)
        {
            FItems.Add(Item);
            return FItems.Count - 1;
        }

        public object get_Items(int Index) => FItems[Index];

        public virtual void Clear() => FItems.Clear();

        public virtual void Dispose() => Clear();

        public void Free() => TObjectHelper.Free(this);
    }

    /// <summary>A list that frees its objects when they leave it, unless it was made not owning.</summary>
    public class TObjectList : TList
    {
        public TObjectList() : this(true)
        {
        }

        public TObjectList(bool AOwnsObjects)
        {
            OwnsObjects = AOwnsObjects;
        }

        internal readonly bool OwnsObjects;

        public object this[int Index]
        {
            get => FItems[Index];
            set => FItems[Index] = value;
        }

        public int Remove(object AObject)
        {
            int index = FItems.IndexOf(AObject);
            if (index >= 0)
            {
                FItems.RemoveAt(index);
                if (OwnsObjects) TObjectHelper.Free(AObject);
            }
            return index;
        }

        public override void Clear()
        {
            if (OwnsObjects)
            {
                foreach (object item in FItems.ToArray()) TObjectHelper.Free(item);
            }
            base.Clear();
        }
    }

    /// <summary>A stream of bytes (Delphi TStream) over a .NET stream.</summary>
    public class TStream : IDisposable
    {
        protected Stream FStream;

        protected TStream(Stream Stream)
        {
            FStream = Stream;
        }

        /// <summary>The .NET stream underneath (what reads and writes the bytes, e.g. unzipping into it).</summary>
        public Stream Stream => FStream;

        public long Position
        {
            get => FStream.Position;
            set => FStream.Position = value;
        }

        public long Size
        {
            get => FStream.Length;
            set => FStream.SetLength(value);
        }

        /// <summary>Reads up to Count bytes into Buffer (and the bytes after it); returns the count read.</summary>
        public int Read(ref byte Buffer, int Count)
        {
            if (Count <= 0) return 0;
            byte[] bytes = new byte[Count];
            int read = FStream.Read(bytes, 0, Count);
            if (read > 0) Buffer = bytes[0];
            return read;
        }

        public virtual void Dispose() => FStream.Dispose();

        public void Free() => TObjectHelper.Free(this);
    }

    /// <summary>A stream held in memory.</summary>
    public class TMemoryStream : TStream
    {
        public TMemoryStream() : base(new MemoryStream())
        {
        }
    }

    /// <summary>Delphi TStrings: a list of strings that a control holds (a list item's sub-items,
    /// a combo box's items).</summary>
    public abstract class TStrings
    {
        /// <summary>Appends the string; returns its index.</summary>
        public abstract int Add(string S);
    }

    /// <summary>Delphi TStringList: lines of text, read also as Name=Value pairs.</summary>
    public class TStringList : IDisposable
    {
        private readonly List<string> FLines = new List<string>();

        public int Count => FLines.Count;

        public string get_Strings(int Index) => FLines[Index];

        public void Clear() => FLines.Clear();

        /// <summary>All lines, each ended by a line break; setting splits at CR, LF or CRLF.</summary>
        public string Text
        {
            get
            {
                StringBuilder text = new StringBuilder();
                foreach (string line in FLines) text.Append(line).Append("\r\n");
                return text.ToString();
            }
            set
            {
                FLines.Clear();
                string text = value ?? "";
                int start = 0;
                for (int i = 0; i < text.Length; i++)
                {
                    if (text[i] == '\r' || text[i] == '\n')
                    {
                        FLines.Add(text.Substring(start, i - start));
                        if (text[i] == '\r' && i + 1 < text.Length && text[i + 1] == '\n') i++;
                        start = i + 1;
                    }
                }
                if (start < text.Length) FLines.Add(text.Substring(start));
            }
        }

        /// <summary>Index of the line whose name (text before the first '=') is Name, ignoring case; -1 if none.</summary>
        private int IndexOfName(string Name)
        {
            for (int i = 0; i < FLines.Count; i++)
            {
                int eq = FLines[i].IndexOf('=');
                if (eq >= 0 && string.Equals(FLines[i].Substring(0, eq), Name, StringComparison.OrdinalIgnoreCase)) return i;
            }
            return -1;
        }

        /// <summary>The value of Name's line, "" when there is none.</summary>
        public string get_Values(string Name)
        {
            int i = IndexOfName(Name);
            return i < 0 ? "" : FLines[i].Substring(FLines[i].IndexOf('=') + 1);
        }

        /// <summary>Sets Name's value; an empty value removes the line.</summary>
        public void set_Values(string Name, string Value)
        {
            int i = IndexOfName(Name);
            if (string.IsNullOrEmpty(Value))
            {
                if (i >= 0) FLines.RemoveAt(i);
            }
            else if (i < 0)
            {
                FLines.Add(Name + "=" + Value);
            }
            else
            {
                FLines[i] = Name + "=" + Value;
            }
        }

        public void Assign(TStringList Source)
        {
            FLines.Clear();
            if (Source != null) FLines.AddRange(Source.FLines);
        }

        public virtual void Dispose() => FLines.Clear();

        public void Free() => TObjectHelper.Free(this);
    }

    /// <summary>StringReplace's flags.</summary>
    [Flags]
    public enum TReplaceFlags
    {
        rfReplaceAll = 1,
        rfIgnoreCase = 2
    }

    /// <summary>A help-context number.</summary>
    public struct THelpContext
    {
        public readonly int Value;

        public THelpContext(int Value) { this.Value = Value; }

        public static implicit operator THelpContext(int Value) => new THelpContext(Value);
        public static implicit operator int(THelpContext Value) => Value.Value;
        public override string ToString() => Value.ToString();
    }

    /// <summary>The Exception.Create* constructors of Delphi: make an exception of the class
    /// reference's type with the (formatted) message.</summary>
    public static class ExceptionHelper
    {
        private static Exception Make(TClass Self, string Msg, int HelpContext)
        {
            Type type = Self?.InstanceType ?? typeof(Exception);
            Exception e = (Exception)Activator.CreateInstance(type, new object[] { Msg });
            if (HelpContext != 0) e.Data["HelpContext"] = HelpContext;
            return e;
        }

        public static Exception CreateFmt(TClass Self, string Msg, object[] Args) => Make(Self, Units.SysUtils.Format(Msg, Args), 0);

        public static Exception CreateHelp(TClass Self, string Msg, int AHelpContext) => Make(Self, Msg, AHelpContext);

        public static Exception CreateFmtHelp(TClass Self, string Msg, object[] Args, int AHelpContext) => Make(Self, Units.SysUtils.Format(Msg, Args), AHelpContext);

        public static Exception CreateRes(TClass Self, string Msg) => Make(Self, Msg, 0);

        public static Exception CreateResFmt(TClass Self, string Msg, object[] Args) => Make(Self, Units.SysUtils.Format(Msg, Args), 0);
    }
}
