namespace SortedInterfaceListUnit.Units {
	/// <summary>
	/// The unit class of SortedInterfaceListUnit, which the number unit initialises before its own;
	/// none of the unit's types is used in this project.
	/// </summary>
	public sealed class SortedInterfaceListUnit {
		static SortedInterfaceListUnit() {
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
		}
	}
}
