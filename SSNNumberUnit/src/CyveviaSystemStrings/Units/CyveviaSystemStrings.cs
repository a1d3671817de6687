namespace CyveviaSystemStrings.Units {
	/// <summary>
	/// The program's resource strings.
	/// </summary>
	public sealed class CyveviaSystemStrings {
		public static readonly string InvalidSSNStr = "Invalid SSN";
	}
}
