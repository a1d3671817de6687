namespace CYVEVIAMessagesUnit {
	using System.Windows.Forms;
	using Borland.Delphi;

	public enum TErrMsgKind {
		msgWarning
	}

	/// <summary>
	/// The program's message boxes.
	/// </summary>
	[TUnitName("CYVEVIAMessagesUnit")]
	public class TMEPMessages {
		/// <summary>
		/// Shows Msg (and the two extra lines when given) in a message box titled by its kind and
		/// message number, and waits until the user closes it.
		/// </summary>
		public static void ErrMsg(TErrMsgKind Kind, int MsgNo, string Msg, string Msg2, string Msg3) {
			string Text = Msg;
			if (!string.IsNullOrEmpty(Msg2)) {
				Text = Text + "\n" + Msg2;
			}
			if (!string.IsNullOrEmpty(Msg3)) {
				Text = Text + "\n" + Msg3;
			}
			MessageBox.Show(Text, "Warning (" + MsgNo + ")", MessageBoxButtons.OK, MessageBoxIcon.Warning);
		}
	}
}

namespace CYVEVIAMessagesUnit.Units {
	public sealed class CYVEVIAMessagesUnit {
		static CYVEVIAMessagesUnit() {
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Forms).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Dialogs).TypeHandle);
		}
	}
}
