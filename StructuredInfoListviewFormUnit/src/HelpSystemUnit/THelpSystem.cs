using System.IO;
using System.Windows.Forms;

namespace HelpSystemUnit
{
	/// <summary>
	/// Opens the program's help. Topics are looked up in the help file beside the program
	/// (its name with the extension .chm).
	/// </summary>
	public class THelpSystem
	{
		public enum THelpType
		{
			htTopic
		}

		internal static string HelpFile => Path.ChangeExtension( Application.ExecutablePath, ".chm" );

		public static void ShowHelp( THelpType HelpType, string HelpId )
		{
			if( HelpType == THelpType.htTopic ) Help.ShowHelp( null, HelpFile, HelpNavigator.Topic, HelpId );
		}
	}
}
