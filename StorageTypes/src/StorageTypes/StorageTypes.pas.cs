/*
 * Declares the contracts of an archive storage layer, with a read side (IReadManager, with
 * IMetaDataUtils hooks around reading) and a write side (IWriteManager, IStorageWriter,
 * IStorageWriteEntry, IWriteNotification). Readers get an archive status, metadata and indexed
 * entries. Writers add entries, optionally under a parent index entry, and finish with DoneWrite.
 * Entries are tied to the index through the XML entry and file types of StorageXmlIndexUnit.
 */
using System;

namespace StorageTypes
{
	[System.Runtime.InteropServices.Guid("FFE361C4-E0ED-4362-A2F5-B09774E3F168")]
	[Borland.Delphi.TUnitNameAttribute("StorageTypes")]
	public interface IMetaDataUtils
	{
		void Validate(TStorageMetaData MetaData, bool Reading);
		void PreRead(IReadManager aReadManager, object aInfo);
		/// <summary>
		/// PreRead and PostRead take the same read manager and info object, and PostRead also gets
		/// a success flag for the read.
		/// </summary>
		void PostRead(IReadManager aReadManager, object aInfo, bool ReadingOk);
		void KeepOldValues(TStorageMetaData OldMetaData, TStorageMetaData NewMetaData);
	}
	[Borland.Delphi.TUnitNameAttribute("StorageTypes")]
	public enum TArchiveStatus : byte
	{
		/// <summary>
		/// As a byte-backed enum, asOk has the value 0 and the six other states take 1 through 6 in
		/// declaration order.
		/// </summary>
		asOk, asUnknownError, asWrongFormat, asWriteDenied, asLocked, asReadOnly, asDontExist
	}
	[Borland.Delphi.TUnitNameAttribute("StorageTypes")]
	[System.Runtime.InteropServices.Guid("486F4EE0-922E-400A-96CE-039E7F9DFE2F")]
	public interface IReadManager
	{
		TArchiveStatus GetArchiveStatus();
		TStorageMetaData GetMetaData();
		int GetEntriesCount();
		TStorageReadEntry GetEntry(int Index);
		void ReadEntry(TStorageReadEntry aEntry, object aInfo);
		/// <summary>
		/// ReadEntry is overloaded to take either an entry object or its index, matching the two
		/// ways GetEntries/GetEntry expose entries.
		/// </summary>
		void ReadEntry(int aIndex, object aInfo);
		/// <summary>
		/// The caller supplies the NewEntries list, and the index document comes back through the
		/// out parameter.
		/// </summary>
		void CreateEntriesWithClass(string EntryId, Type EntryClass, Borland.Vcl.TObjectList NewEntries, out StorageXmlIndexUnit.IXMLFileType aIndexDocument);
		void Close();
	}
	[Borland.Delphi.TUnitNameAttribute("StorageTypes")]
	[System.Runtime.InteropServices.Guid("03DB2210-0EFC-4F6A-BAD5-7E22CD2B95D9")]
	public interface IStorageWriteEntry
	{
		string GetEntryType();
		string GetDescription();
		bool OkToWrite();
		/// <summary>
		/// Writing is split into a first call and follow-up calls, each returning a stream and
		/// receiving the same settings type.
		/// </summary>
		Borland.Vcl.TStream WriteFirst(TWriteSettings aSettings);
		Borland.Vcl.TStream WriteNext(TWriteSettings aSettings);
		void WriteToIndex(Borland.Vcl.IXMLNode aNode, TWriteSettings aSettings);
		/// <summary>
		/// WriteChildren gets the write manager and the parent index entry, so child entries can be
		/// added beneath it through AddEntry.
		/// </summary>
		void WriteChildren(IWriteManager aWriteManager, StorageXmlIndexUnit.IXMLEntryType aParentEntry, TWriteSettings aSettings);
	}
	[System.Runtime.InteropServices.Guid("98B2A91E-079F-4863-A9CB-2E571C40EA15")]
	[Borland.Delphi.TUnitNameAttribute("StorageTypes")]
	public interface IStorageWriter
	{
		void Write(IWriteManager aWriteManager, StorageXmlIndexUnit.IXMLEntryType aParentEntry = null);
	}
	[System.Runtime.InteropServices.Guid("2407DBC2-C6B9-4571-AE27-E530365BACDC")]
	[Borland.Delphi.TUnitNameAttribute("StorageTypes")]
	public interface IWriteManager
	{
		/// <summary>
		/// The null default lets callers omit the parent entry.
		/// </summary>
		void AddEntry(IStorageWriteEntry aEntry, StorageXmlIndexUnit.IXMLEntryType aParentEntry = null);
		void DoneWrite();
		TStorageMetaData GetMetaData();
		TWriteSettings GetSettings();
	}
	[System.Runtime.InteropServices.Guid("87976371-626D-496F-BC42-FF1562C9EA30")]
	[Borland.Delphi.TUnitNameAttribute("StorageTypes")]
	public interface IWriteNotification
	{
		/// <summary>
		/// Both hooks receive the write manager, giving access to its metadata and settings.
		/// </summary>
		void PreWrite(IWriteManager aWriteManager);
		void PostWrite(IWriteManager aWriteManager);
	}
}
