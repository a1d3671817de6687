/*
 * Declares the zip write manager contract and two records whose fields mirror the arguments of
 * IReadManager.ReadEntry and CreateEntriesWithClass.
 */
using System;

namespace ZipStorageUnit
{
	/// <summary>
	/// LayoutKind.Auto lets the runtime order fields freely, so this struct cannot be marshaled to
	/// unmanaged code.
	/// </summary>
	[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Auto)]
	internal struct PendingEntryRead
	{
		public StorageTypes.TStorageReadEntry aEntry;
		public object aInfo;
	}
	[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Auto)]
	internal struct PendingEntriesCreation
	{
		public string EntryId;
		public Type EntryClass;
		public Borland.Vcl.TObjectList NewEntries;
	}
	[Borland.Delphi.TUnitNameAttribute("ZipStorageUnit")]
	[System.Runtime.InteropServices.Guid("899C86F7-6B5D-48F3-AA67-EE9B813D48F3")]
	public interface IZipWriteManager
	{
		/// <summary>
		/// Zip takes a stream and the entry name to store it under.
		/// </summary>
		void Zip(Borland.Vcl.TStream Stream, string EntryName);
	}
}
