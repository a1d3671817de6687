/*
 * Reads a zip archive through FZip and uses its index.xml member as the catalogue of stored
 * entries. InitEntryList unzips and parses that index once, turns each top-level index item into
 * an entry through TStorageEntryFactory, and caches the non-null results in FEntryList.
 * GetEntriesCount, GetEntry and ReadEntry all call it first. CreateEntriesWithClass parses the
 * index again on each call and walks the whole entry tree to build entries of a class the caller
 * gives. ReadDataAux fills an entry's input stream from a named zip member and then hands it to
 * the entry's ReadData.
 */
using System;
using Borland.Vcl;
using CYVEVIAZipFileUnit;
using StorageTypes;
using StorageStrings;
using StorageXmlIndexUnit;
using StorageEntryFactoryUnit;

namespace ZipStorageUnit
{
    [Borland.Delphi.TUnitNameAttribute("ZipStorageUnit")]
    public partial class TZipReadManager : TZipStorage, StorageTypes.IReadManager
    {
        /// <summary>
        /// Lazily built list of read entries that is null until InitEntryList first runs; GetEntry
        /// and ReadEntry index into its positions.
        /// </summary>
        internal TObjectList FEntryList;
        internal System.String FIndexFile;

        /// <summary>
        /// The count covers only items for which the factory returned an entry, so it can be lower
        /// than the number of top-level index items.
        /// </summary>
        internal int GetEntriesCount()
        {
            int Result;

            InitEntryList();
            Result = ((TList)FEntryList).Count;
            return Result;
        }
        
        int StorageTypes.IReadManager.GetEntriesCount()
        {
            return this.GetEntriesCount();
        }

        internal StorageTypes.TStorageReadEntry GetEntry(int Index)
        {
            StorageTypes.TStorageReadEntry Result;

            InitEntryList();
            // Index is a position in the filtered FEntryList, not in the index document.
            Result = (StorageTypes.TStorageReadEntry)((TList)FEntryList).get_Items(Index);
            return Result;
        }
        
        StorageTypes.TStorageReadEntry StorageTypes.IReadManager.GetEntry(int Index)
        {
            return this.GetEntry(Index);
        }

        internal void ReadEntry(int aIndex, System.Object aInfo)
        {
            // Resolves the position through GetEntry, which loads the list if needed, then passes
            // the entry object to the overload that takes an entry.
            ReadEntry(GetEntry(aIndex), aInfo);
        }
        
        void StorageTypes.IReadManager.ReadEntry(int aIndex, System.Object aInfo)
        {
            this.ReadEntry(aIndex, aInfo);
        }

        internal void CreateEntriesWithClass(string EntryId, System.Type EntryClass, TObjectList NewEntries, out StorageXmlIndexUnit.IXMLFileType aIndexDocument)
        {
            // Bundles the arguments into a struct passed by reference to the recursive helper, so
            // every level of the walk shares one target list and one filter.
            PendingEntriesCreation locals = new PendingEntriesCreation();
            locals.NewEntries = NewEntries;
            locals.EntryClass = EntryClass;
            locals.EntryId = EntryId;
            
            TMemoryStream aDataStream = new TMemoryStream();
            try
            {
                // Unlike InitEntryList, this parses a fresh copy of the index on every call and
                // returns it only through the out parameter, leaving FIndexDocument untouched.
                FZip.UnZip((TStream)aDataStream, "index.xml");
                {
                    // A trailing zero byte is cut off before parsing; for example, a 120-byte
                    // stream ending in 0 is shortened to 119 bytes.
                    byte lastByte = 0;
                    aDataStream.Position = aDataStream.Size - 1;
                    aDataStream.Read(ref lastByte, 1);
                    if (lastByte == 0)
                    {
                        aDataStream.Size = aDataStream.Size - 1;
                    }
                }
                // Reading the last byte left the position at the end, so it must be rewound or the
                // parser would see no data.
                aDataStream.Position = 0;
                try
                {
                    aIndexDocument = StorageXmlIndexUnit.Units.StorageXmlIndexUnit.Loadstream(aDataStream);
                }
                catch (Exception E)   //Everything
                {
                    // Any parse failure is rethrown as EStorageException, with the original
                    // message as the single format argument.
                    EStorageException.o exceptionClass = EStorageException.o.bi;
                    string msg = Borland.Delphi.Units.System.__n1ed976cf218efd4876055e6d(typeof(StorageStrings.Units.StorageStrings), "StorageStrings:ErrorParseIndexMsg");
                    object[] args = new object[1];
                    args[0] = E.Message;
                    throw EStorageException.CreateFmt(exceptionClass, msg, args);
                }
                int i;
                // Visits top-level items 0 to count-1; with an empty index loopTemp is -1 and the
                // loop is skipped, and each item's subtree is searched by the helper.
                int loopTemp = aIndexDocument.GetCount() - 1;
                i = 0;
                if (loopTemp >= i)
                {
                    loopTemp++;
                    do
                    {
                        CreateEntriesWithClassAux(this, ref locals, aIndexDocument[i]);
                        i++;
                    }
                    while (i != loopTemp);
                }
            }
            finally
            {
                aDataStream.Free();
            }
        }

        void StorageTypes.IReadManager.CreateEntriesWithClass(string EntryId, System.Type EntryClass, TObjectList NewEntries, out StorageXmlIndexUnit.IXMLFileType aIndexDocument)
        {
            this.CreateEntriesWithClass(EntryId, EntryClass, NewEntries, out aIndexDocument);
        }

        internal void InitEntryList()
        {
            byte c = 0;
            int i;
            TMemoryStream aDataStream;
            StorageTypes.TStorageReadEntry Entry;
            if (FEntryList == null)
            {
                aDataStream = new TMemoryStream();
                try
                {
                    FZip.UnZip((TStream)aDataStream, "index.xml");
                    aDataStream.Position = aDataStream.Size - 1;
                    aDataStream.Read(ref c, 1);
                    if (c == 0)
                    {
                        aDataStream.Size = aDataStream.Size - 1;
                    }
                    aDataStream.Position = 0;
                    // The list is assigned before parsing, so if parsing throws, FEntryList stays
                    // an empty non-null list and later calls do not repeat the load.
                    FEntryList = new TObjectList();
                    try
                    {
                        FIndexDocument = StorageXmlIndexUnit.Units.StorageXmlIndexUnit.Loadstream(aDataStream);
                    }
                    catch (Exception E)   //Everything
                    {
                        EStorageException.o exceptionClass = EStorageException.o.bi;
                        string msg = Borland.Delphi.Units.System.__n1ed976cf218efd4876055e6d(typeof(StorageStrings.Units.StorageStrings), "StorageStrings:ErrorParseIndexMsg");
                        object[] args = new object[1];
                        args[0] = E.Message;
                        throw EStorageException.CreateFmt(exceptionClass, msg, args);
                    }
                    int loopTemp = FIndexDocument.GetCount() - 1;
                    i = 0;
                    if (loopTemp >= i)
                    {
                        loopTemp++;
                        do
                        {
                            // Only top-level index items go to the factory here, together with
                            // MetaData; items for which it returns null are left out of the list.
                            Entry = TStorageEntryFactory.CreateStorageEntry(FIndexDocument[i], MetaData);
                            if (Entry != null)
                            {
                                ((TList)FEntryList).Add((object)Entry);
                            }
                            i++;
                        }
                        while (i != loopTemp);
                    }
                }
                finally
                {
                    aDataStream.Free();
                }
            }
        }

        public TZipReadManager(string aFileName)
        {
            // The index is not read here; it is read when an entry accessor is first called.
            InitFile(aFileName);
        }
        
        public override void Dispose()
        {
            // Disposed_ makes repeated Dispose calls do nothing; the null-conditional free covers
            // a list that was never loaded.
            if (!Disposed_)
            {
                ((TList)FEntryList)?.Free();
                base.Dispose();
                // The file at FIndexFile is deleted only after base disposal, and only if it
                // exists.
                if (Borland.Vcl.Units.SysUtils.FileExists(FIndexFile))
                {
                    Borland.Vcl.Units.SysUtils.DeleteFile(FIndexFile);
                }
                Disposed_ = true;
            }
        }
        
        public void Close()
        {
            // Closes the archive without freeing the entry list or setting Disposed_, so Dispose
            // is still needed afterwards.
            FZip.Close();
        }
        
        internal StorageTypes.TArchiveStatus GetArchiveStatus()
        {
            StorageTypes.TArchiveStatus Result;

            Result = base.GetArchiveStatus();
            return Result;
        }
        
        StorageTypes.TArchiveStatus StorageTypes.IReadManager.GetArchiveStatus()
        {
            return this.GetArchiveStatus();
        }

        internal StorageTypes.TStorageMetaData GetMetaData()
        {
            StorageTypes.TStorageMetaData Result;

            Result = base.GetMetaData();
            return Result;
        }
        
        StorageTypes.TStorageMetaData StorageTypes.IReadManager.GetMetaData()
        {
            return this.GetMetaData();
        }

        static TZipReadManager()
        {
            // Forces the class constructor of ZipStorageUnit.Units.ZipStorageUnit to run before
            // this type is first used.
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZipStorageUnit.Units.ZipStorageUnit).TypeHandle);
        }

        /// <summary>
        /// Walks one index item and its descendants depth-first; a matching item is added before
        /// its children, so NewEntries ends up in pre-order.
        /// </summary>
        private static void CreateEntriesWithClassAux([System.Runtime.InteropServices.In] TZipReadManager Self, [System.Runtime.InteropServices.In] ref PendingEntriesCreation locals, StorageXmlIndexUnit.IXMLEntryType aEntry)
        {
            int A;
            int i;
            // An entry is created when this call on the item's Type_ and locals.EntryId returns
            // zero.
            if ((Borland.Delphi.Units.System.__n5c13c701d68c16d38d30a747(aEntry.Type_, locals.EntryId) == 0))
            {
                System.Type entryClass = locals.EntryClass;
                StorageTypes.TStorageReadEntry entry;
                object[] args = new object[2];
                args[0] = aEntry;
                args[1] = Self.MetaData;
                // EntryClass needs a public constructor that takes the index item and the metadata
                // in that order; otherwise CreateInstance throws.
                entry = (StorageTypes.TStorageReadEntry)System.Activator.CreateInstance(entryClass, args);
                ((TList)locals.NewEntries).Add((object)entry);
            }
            int temp4 = 0;
            // Recurses into every child whether or not the parent matched, so matches nested under
            // non-matching items are still found.
            A = aEntry.ChildEntries.GetCount() - 1;
            i = temp4;
            if (A >= i)
            {
                A++;
                do
                {
                    CreateEntriesWithClassAux(Self, ref locals, aEntry.ChildEntries[i]);
                    i++;
                }
                while (i != A);
            }
        }
        
        /// <summary>
        /// Returns the start of the first occurrence of the bytes a, b, c, d in buffer, or -1.
        /// Start positions 0 to Length-4 are tested; a 6-byte buffer checks 0, 1 and 2, and a null
        /// buffer or one shorter than four bytes gives -1.
        /// </summary>
        private static int PosAux([System.Runtime.InteropServices.In] System.Byte[] buffer, System.Byte a, System.Byte b, System.Byte c, System.Byte d)
        {
            int Result;

            int i;
            int loopTemp = (buffer != null ? buffer.Length : 0) - 4;
            Result = -1;
            i = 0;
            if (loopTemp >= i)
            {
                loopTemp++;
                do
                {
                    if ((((((buffer[i] == a) && (buffer[i + 1] == b)) && (buffer[i + 2] == c)) && (buffer[i + 3] == d))))
                    {
                        Result = i;
                        break;
                    }
                    i++;
                }
                while (i != loopTemp);
            }
            return Result;
        }
        
        private static void ReadDataAux([System.Runtime.InteropServices.In] TZipReadManager Self, [System.Runtime.InteropServices.In] ref PendingEntryRead locals, System.String Name, int Index)
        {
            TStream aStream;
            // When this call on Name returns non-zero, the entry supplies a stream to be filled
            // from the archive; otherwise ReadData gets a null stream.
            if (Borland.Delphi.Units.System.__n5c13c701d68c16d38d30a747(Name, "") != 0)
            {
                aStream = locals.aEntry.GetInputStream(Index, locals.aInfo);
                try
                {
                    // A null stream skips the unzip, and a member missing from the archive leaves
                    // the stream as the entry supplied it; ReadData still runs in both cases.
                    if (aStream != null)
                    {
                        if (Self.FZip.EntryExists(Name))
                        {
                            try {
                                Self.FZip.UnZip(aStream, Name);
                            }
                            catch (Exception) 
                            {
                                // Any unzip failure becomes ECorruptFileException carrying the
                                // archive name; the original exception is not passed on.
                                ECorruptFileException.s exceptionClass = ECorruptFileException.s.bm;
                                string msg = Borland.Delphi.Units.System.__n1ed976cf218efd4876055e6d(typeof(StorageStrings.Units.StorageStrings), "StorageStrings:CorruptFileErrorStr");
                                object[] args = new object[1];
                                args[0] = Self.FZip.Name;
                                throw ECorruptFileException.CreateFmt(exceptionClass, msg, args);
                            }
                        }
                        // Rewinds after UnZip so that ReadData reads from the start.
                        aStream.Position = 0;
                    }
                    // aStream is passed by reference, so ReadData may replace it; the finally
                    // block then frees whatever stream the variable holds, even if ReadData
                    // throws.
                    locals.aEntry.ReadData(ref aStream, Index, locals.aInfo);
                }
                finally
                {
                    aStream?.Free();
                }
            }
            else
            {
                aStream = (TStream)null;
                locals.aEntry.ReadData(ref aStream, Index, locals.aInfo);
            }
        }
    }
}
