namespace Cyvevia.System {
	using DelphiSystem = Borland.Delphi.Units.System;

	/// <summary>
	/// A string as the ANSI bytes (one per character) that a short string holds.
	/// </summary>
	public class MarshaledString {
		public readonly byte[] Value;

		public MarshaledString(string S) {
			Value = DelphiSystem.LString(S);
		}
	}

	/// <summary>
	/// Reads strings out of byte buffers.
	/// </summary>
	public static class PointerTstring {
		/// <summary>
		/// The short string at Offset in Buffer: its length byte there, the characters after it.
		/// </summary>
		public static string GetStringAtPointer(byte[] Buffer, int Offset) {
			if (Buffer == null || Offset >= Buffer.Length) {
				return "";
			}
			byte[] Tail = new byte[Buffer.Length - Offset];
			global::System.Array.Copy(Buffer, Offset, Tail, 0, Tail.Length);
			return DelphiSystem.PStrPas(Tail);
		}
	}
}
