// Stands in for Delphi's System unit on .NET (the unit class Borland.Delphi.Units.System): exit
// procedures, Random, string routines (Pos, Copy), the short-string (length-prefixed)
// helpers, ANSI conversions, CurrentException, TClass.Create and the
// two routines named by hash in part 010 (a resource-string look-up by key and a string compare).
using global::System.Collections.Generic;
using global::System.Reflection;
using global::System.Resources;

namespace Borland.Delphi.Units
{
    public static class System
    {
        private static readonly global::System.Random RandomSource = new global::System.Random();
        private static readonly List<global::System.Action> ExitProcs = new List<global::System.Action>();

        static System()
        {
            global::System.AppDomain.CurrentDomain.ProcessExit += (sender, args) => RunExitProcs();
        }

        /// <summary>The exception being handled (Delphi ExceptObject).</summary>
        public static object CurrentException { get; set; }

        /// <summary>Registers a procedure to run when the program ends; they run last-registered first.</summary>
        public static void AddExitProc(global::System.Action Proc)
        {
            lock (ExitProcs) ExitProcs.Add(Proc);
        }

        private static void RunExitProcs()
        {
            global::System.Action[] procs;
            lock (ExitProcs) { procs = ExitProcs.ToArray(); ExitProcs.Clear(); }
            for (int i = procs.Length - 1; i >= 0; i--) procs[i]();
        }

        /// <summary>A random integer from 0 to Range - 1.</summary>
        public static int Random(int Range)
        {
            lock (RandomSource) return RandomSource.Next(Range);
        }

        /// <summary>1-based position of SubStr in S, 0 when absent.</summary>
        public static int Pos(string SubStr, string S)
        {
            if (string.IsNullOrEmpty(SubStr) || string.IsNullOrEmpty(S)) return 0;
            return S.IndexOf(SubStr, global::System.StringComparison.Ordinal) + 1;
        }

        /// <summary>Count characters of S from the 1-based Index, clipped to the string.</summary>
        public static string Copy(string S, int Index, int Count)
        {
            S = S ?? "";
            if (Index < 1) Index = 1;
            if (Index > S.Length || Count <= 0) return "";
            if (Count > S.Length - Index + 1) Count = S.Length - Index + 1;
            return S.Substring(Index - 1, Count);
        }

        public static string CharToStr(char C) => C.ToString();

        public static string AnsiCharToStr(AnsiChar C) => ((char)(byte)C).ToString();

        // ---- ANSI bytes (one byte per character, Latin-1) ----

        private static byte ToAnsi(char c) => c <= '\u00FF' ? (byte)c : (byte)'?';

        /// <summary>The ANSI bytes of S.</summary>
        public static byte[] LString(string S)
        {
            S = S ?? "";
            byte[] bytes = new byte[S.Length];
            for (int i = 0; i < S.Length; i++) bytes[i] = ToAnsi(S[i]);
            return bytes;
        }

        /// <summary>The string of the ANSI bytes.</summary>
        public static string WString(byte[] Bytes)
        {
            if (Bytes == null) return "";
            char[] chars = new char[Bytes.Length];
            for (int i = 0; i < Bytes.Length; i++) chars[i] = (char)Bytes[i];
            return new string(chars);
        }

        public static int WStrCmp(string S1, string S2) => global::System.Math.Sign(string.CompareOrdinal(S1 ?? "", S2 ?? ""));

        // ---- short strings: Buffer[0] is the length, the characters follow ----

        private static void EnsureShort(ref byte[] Dest)
        {
            if (Dest == null || Dest.Length < 256) global::System.Array.Resize(ref Dest, 256);
        }

        /// <summary>The string held in a short-string buffer.</summary>
        public static string PStrPas(byte[] Buffer)
        {
            if (Buffer == null || Buffer.Length == 0) return "";
            int length = global::System.Math.Min(Buffer[0], Buffer.Length - 1);
            char[] chars = new char[length];
            for (int i = 0; i < length; i++) chars[i] = (char)Buffer[i + 1];
            return new string(chars);
        }

        /// <summary>Stores S in the short-string buffer Dest, cut to MaxLen characters.</summary>
        public static void AnsiStrToPStr(ref byte[] Dest, int MaxLen, string S)
        {
            EnsureShort(ref Dest);
            byte[] bytes = LString(S);
            int length = global::System.Math.Min(bytes.Length, global::System.Math.Min(MaxLen, 255));
            Dest[0] = (byte)length;
            global::System.Array.Copy(bytes, 0, Dest, 1, length);
        }

        /// <summary>Assigns the short string Source to Dest.</summary>
        public static void PStrAsg(ref byte[] Dest, byte[] Source)
        {
            if (ReferenceEquals(Dest, Source)) return;
            EnsureShort(ref Dest);
            int length = Source == null || Source.Length == 0 ? 0 : global::System.Math.Min(Source[0], Source.Length - 1);
            Dest[0] = (byte)length;
            if (length > 0) global::System.Array.Copy(Source, 1, Dest, 1, length);
        }

        /// <summary>Dest := Copy(Source, Index, Count) on short strings (1-based Index, clipped).</summary>
        public static void PStrCopy(ref byte[] Dest, int MaxLen, byte[] Source, int Index, int Count)
        {
            string part = Copy(PStrPas(Source), Index, Count);
            AnsiStrToPStr(ref Dest, global::System.Math.Min(MaxLen, 255), part);
        }

        /// <summary>Compares two strings ordinally: negative, 0 or positive.</summary>
        public static int PStrCmp(string S1, string S2) => global::System.Math.Sign(string.CompareOrdinal(S1 ?? "", S2 ?? ""));

        /// <summary>Insert(Source, Dest, Index) on short strings: Source goes in before the 1-based
        /// Index (appended when Index is past the end); the result is cut to MaxLen characters.</summary>
        public static void PStrInsert(byte[] Source, ref byte[] Dest, int MaxLen, int Index)
        {
            string dest = PStrPas(Dest);
            if (Index < 1) Index = 1;
            if (Index > dest.Length + 1) Index = dest.Length + 1;
            string result = dest.Insert(Index - 1, PStrPas(Source));
            AnsiStrToPStr(ref Dest, global::System.Math.Min(MaxLen, 255), result);
        }

        /// <summary>Class references made from a type handle.</summary>
        public static class TClass
        {
            public static Borland.Delphi.TClass Create(global::System.RuntimeTypeHandle Handle) => new __na21253d601aa31a4612b438b(Handle);
        }

        /// <summary>The text of the resource string Key of the unit class UnitType: looked up in
        /// the .resources of the unit's assembly; the key itself when none holds it.</summary>
        public static string __n1ed976cf218efd4876055e6d(global::System.Type UnitType, string Key)
        {
            Assembly assembly = UnitType.Assembly;
            foreach (string resource in assembly.GetManifestResourceNames())
            {
                if (!resource.EndsWith(".resources", global::System.StringComparison.Ordinal)) continue;
                string baseName = resource.Substring(0, resource.Length - ".resources".Length);
                string text = new ResourceManager(baseName, assembly).GetString(Key);
                if (text != null) return text;
            }
            return Key;
        }

        /// <summary>Compares two strings ordinally (0 when equal; null counts as empty).</summary>
        public static int __n5c13c701d68c16d38d30a747(string S1, string S2) => global::System.Math.Sign(string.CompareOrdinal(S1 ?? "", S2 ?? ""));
    }
}
