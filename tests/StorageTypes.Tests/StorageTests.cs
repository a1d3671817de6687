/*
 * Exercises the storage layer against small zip archives built by the Archives helper: a read
 * manager opens an archive, reports its status, reads its metadata block and builds entries
 * through the static entry factory, where "text" maps to TTextEntry. The factory and the event
 * manager are shared by all tests, so each registration or listener a test adds is either replaced
 * on purpose or removed before the test ends. Test entries record their read steps in Log, which
 * lets later tests check the order of pre-read, member reads and post-read.
 */
using System;
using System.IO;
using Borland.Vcl;
using EventObserverUnit;
using FileStorageUnit;
using StorageEntryFactoryUnit;
using StorageTypes;
using StorageXmlIndexUnit;
using Xunit;
using ZipStorageUnit;
using XmlIndex = StorageXmlIndexUnit.Units.StorageXmlIndexUnit;

namespace StorageTypes.Tests
{
    /// <summary>
    /// xUnit makes a new instance for each test and disposes it afterwards, so the constructor and
    /// Dispose run around every single test.
    /// </summary>
    public class StorageTests : IDisposable
    {
        public void Dispose()
        {
            // Deletes each path listed in Archives.Made and empties the list, so the next test
            // starts with nothing left over on disk or in the list.
            foreach (string path in Archives.Made) File.Delete(path);
            Archives.Made.Clear();
        }

        public StorageTests()
        {
            // Passing true allows replacing an existing registration; each new instance registers
            // "text" again, and with false that would throw, as the factory test shows for "memo".
            TStorageEntryFactory.RegisterEntry("text", typeof(TTextEntry), true);
        }

        /// <summary>
        /// Builds metadata holding only a description; its GetMetaDataInfo text is what the sample
        /// archives are given as their metadata block.
        /// </summary>
        private static TStorageMetaData Meta(string description)
        {
            TStorageMetaData meta = new TStorageMetaData();
            meta.Description = description;
            return meta;
        }

        // ---- jobs ----

        [Fact]
        public void ReadManagerReadsEntriesMembersAndMetadataOfAnArchive()
        {
            // The sample archive carries the metadata block of a "Quarterly" description, which
            // the reader must give back through GetMetaData.
            using (TZipReadManager manager = new TZipReadManager(Archives.Sample(Meta("Quarterly").GetMetaDataInfo())))
            {
                IReadManager reader = manager;
                Assert.Equal(TArchiveStatus.asOk, reader.GetArchiveStatus());
                Assert.Equal("Quarterly", reader.GetMetaData().Description);
                // Two top-level entries are built although the index holds three nodes; the
                // unregistered-types test shows that the third node is left out.
                Assert.Equal(2, reader.GetEntriesCount());
                // Log[0] is "pre", so Log[1] is the first member read, written as its index, a
                // colon and its text.
                reader.ReadEntry(0, null);
                TTextEntry letter = (TTextEntry)reader.GetEntry(0);
                Assert.Equal("first", letter.Info);
                Assert.Equal("0:Dear reader", letter.Log[1]);
                Assert.Equal("last", ((TTextEntry)reader.GetEntry(1)).Info);
            }
        }

        [Fact]
        public void CreateEntriesWithClassBuildsEveryEntryOfTheTypeNestedOnesToo()
        {
            using (TZipReadManager manager = new TZipReadManager(Archives.Sample()))
            {
                TObjectList found = new TObjectList();
                ((IReadManager)manager).CreateEntriesWithClass("text", typeof(TStorageReadEntry), found, out IXMLFileType index);
                // The index still counts three nodes, while the three found objects are the "text"
                // entries at any depth: Appendix is nested under Letter.
                Assert.Equal(3, index.GetCount());
                Assert.Equal(3, found.Count);
                Assert.Equal(new[] { "Letter", "Appendix", "Empty" }, new[] { Name(found, 0), Name(found, 1), Name(found, 2) });
            }
        }

        /// <summary>
        /// Reads the index node name of the i-th found object, which must be a TStorageReadEntry.
        /// </summary>
        private static string Name(TObjectList list, int i) => ((TStorageReadEntry)list[i]).IndexNode.Name;

        [Theory]
        [InlineData("none", TArchiveStatus.asDontExist)]
        [InlineData("not a zip", TArchiveStatus.asWrongFormat)]
        [InlineData("no index", TArchiveStatus.asWrongFormat)]
        [InlineData("bad metadata", TArchiveStatus.asWrongFormat)]
        public void ArchiveStatusTellsWhyAFileCannotBeRead(string kind, TArchiveStatus expected)
        {
            // For "none" the temporary path is used as it is and must report asDontExist; the
            // other cases overwrite it or replace it with another file.
            string path = Archives.TempFile();
            if (kind == "not a zip") File.WriteAllText(path, "plain text");
            // Builds an archive with a letter member but no index, which still counts as a wrong
            // format.
            if (kind == "no index") path = Archives.Write(null, null, "letter.txt", "Dear reader");
            // Keeps an index but gives the archive a metadata block that cannot be read back.
            if (kind == "bad metadata") path = Archives.Write(Archives.Index, "not hex");
            using (TZipReadManager manager = new TZipReadManager(path))
            {
                Assert.Equal(expected, ((IReadManager)manager).GetArchiveStatus());
            }
        }

        [Fact]
        public void FactoryRegistersReplacesAndUnregistersEntryTypes()
        {
            IXMLEntryType node = XmlIndex.Newfile().Add();
            node.Type_ = "memo";
            TStorageMetaData meta = new TStorageMetaData();
            // Registers "memo" through a metadata object rather than a type; the node's Type_
            // selects it, so CreateStorageEntry yields a TTextEntry.
            TStorageEntryFactory.RegisterEntry("memo", new TTextEntry.Meta(), false);
            Assert.IsType<TTextEntry>(TStorageEntryFactory.CreateStorageEntry(node, meta));
            // With replace false, a second registration of a taken name throws.
            Assert.ThrowsAny<Exception>(() => TStorageEntryFactory.RegisterEntry("memo", typeof(TStorageReadEntry), false));
            TStorageEntryFactory.RegisterEntry("memo", typeof(TStorageReadEntry), true);
            Assert.Equal(typeof(TStorageReadEntry), TStorageEntryFactory.CreateStorageEntry(node, meta).GetType());
            TStorageEntryFactory.UnregisterEntry("memo");
            // Once unregistered the name maps to nothing and the factory returns null; this also
            // leaves the shared factory without "memo" for the other tests.
            Assert.Null(TStorageEntryFactory.CreateStorageEntry(node, meta));
        }

        [Fact]
        public void MetaDataRoundTripsThroughItsEncryptedBlock()
        {
            TStorageMetaData meta = Meta("Quarterly");
            // The password goes into the block but must not appear in it as plain text.
            meta.Password = "secret";
            meta["Client"] = "Åsa Öberg";
            meta.Created = new DateTime(2020, 1, 2, 13, 45, 0);
            string block = meta.GetMetaDataInfo();
            Assert.DoesNotContain("secret", block);

            TStorageMetaData read = new TStorageMetaData();
            read.SetMetaDataInfo(block);
            Assert.Equal(meta.Count, read.Count);
            // CyveviaEnvironment was never set here, yet it reads back as "win32".
            Assert.Equal(("Quarterly", "secret", "Åsa Öberg", "win32"), (read.Description, read.Password, read["Client"], read.CyveviaEnvironment));
            Assert.Equal(new DateTime(2020, 1, 2, 13, 45, 0), (DateTime)read.Created);
            // Created is the second key, and its value is stored as text to the minute, here
            // "2020-01-02 13:45".
            Assert.Equal("Created", read.get_Key(1));
            Assert.Equal("2020-01-02 13:45", read.get_Value(1));
        }

        [Fact]
        public void OptionsCallTheirHandlersAndAssignCopiesThem()
        {
            TFileStorageOptions options = new TFileStorageOptions();
            string name = "a.zip";
            // With no handlers attached, DoOkToWrite and DoPreSave answer true, while DoPreOpen
            // and DoHandleException answer false.
            Assert.True(options.DoOkToWrite(null) && options.DoPreSave(null, name, false));
            Assert.False(options.DoPreOpen(null, ref name) || options.DoHandleException(null, new Exception(), true));

            TOnPreOpenEvent rename = (object unit, ref string fileName) => { fileName = "b.zip"; return true; };
            options.OnPreOpen += rename;
            // This lambda is a new delegate that equals no attached one, so removing it leaves
            // rename in place.
            options.OnPreOpen -= (object unit, ref string fileName) => false;
            bool writeSettingsSet = false;
            options.OnInitWriteSettings += (unit, settings) => writeSettingsSet = true;
            TFileStorageOptions copy = new TFileStorageOptions();
            // Assign copies the handlers as well: the copy then calls the same rename and
            // write-settings handlers.
            copy.Assign(options);
            copy.DoInitWriteSettings(null, null);
            Assert.True(writeSettingsSet);
            Assert.True(copy.DoPreOpen(null, ref name));
            Assert.Equal("b.zip", name);
            // Removing the same delegate instance detaches it, so DoPreOpen on options answers
            // false again.
            options.OnPreOpen -= rename;
            Assert.False(options.DoPreOpen(null, ref name));
        }

        [Fact]
        public void MetaDataUtilsPassTheOwnerAndCopyWhatWasRead()
        {
            object owner = new object(), validatedBy = null;
            TFileStorage storage = new TFileStorage(owner);
            // Records the unit argument handed to the validate handler, which must be the owner
            // object given to the storage.
            storage.Options.OnValidate += (unit, meta, reading) => validatedBy = unit;
            IMetaDataUtils utils = new TFileStorageMetaDataUtils(storage);
            utils.Validate(storage.FMetaData, true);
            Assert.Same(owner, validatedBy);

            using (TZipReadManager manager = new TZipReadManager(Archives.Sample(Meta("Read back").GetMetaDataInfo())))
            {
                // PostRead copies the archive's metadata into storage.FMetaData; the check runs
                // after the manager is disposed.
                utils.PostRead(manager, null, true);
            }
            Assert.Equal("Read back", storage.FMetaData.Description);
        }

        [Fact]
        public void EventManagerTellsEveryListenerUntilRemoved()
        {
            TFileStorageEventManager events = TFileStorageEventManager.GetInstance();
            // GetInstance returns one shared instance, so a listener outlives the test unless it
            // is removed, as it is here.
            Assert.Same(events, TFileStorageEventManager.GetInstance());
            string heard = "";
            TFileStorageEvent listener = (type, value) => heard += type + ":" + value + ";";
            events.AddListener(listener);
            events.FireEvent(TFileStorageEventType.fsetSave, "a.zip");
            events.RemoveListener(listener);
            events.FireEvent(TFileStorageEventType.fsetOpen, "b.zip");
            // Only the save event was heard, because the open event fired after RemoveListener;
            // the type prints as its enum name.
            Assert.Equal("fsetSave:a.zip;", heard);
        }

        [Fact]
        public void XmlIndexIsMadeSavedAndLoadedFromFileStreamAndDocument()
        {
            IXMLFileType made = XmlIndex.Newfile();
            IXMLEntryType entry = made.Add();
            entry.Type_ = "text";
            entry.Names.Add("b.txt");
            // Insert at 0 puts a.txt ahead of b.txt, which the reads below check.
            entry.Names.Insert(0, "a.txt");
            entry.ChildEntries.Add().Name = "child";
            string path = Archives.TempFile();
            ((TXMLNode)made).Element.OwnerDocument.Save(path);

            TMemoryStream stream = new TMemoryStream();
            using (FileStream file = File.OpenRead(path)) file.CopyTo(stream.Stream);
            // Copying leaves the position at the end of the data; rewinding lets Loadstream read
            // the document from its start.
            stream.Position = 0;
            // The same saved index is loaded from a path, from a stream and from a loaded XML
            // document, and each must give the same node tree.
            foreach (IXMLFileType read in new[] { XmlIndex.Loadfile(path), XmlIndex.Loadstream(stream), XmlIndex.Getfile(Borland.Vcl.Units.XmlDoc.LoadXMLDocument(path)) })
            {
                Assert.Equal(1, read.GetCount());
                Assert.Equal(("text", "a.txt", "b.txt"), (read[0].Type_, read[0].Names[0], read[0].Names[1]));
                Assert.Equal("child", read[0].ChildEntries[0].Name);
            }
        }

        // ---- the rules the jobs rest on ----

        [Fact]
        public void CorruptMemberIsReportedAsECorruptFileException()
        {
            string path = Archives.Sample();
            byte[] data = File.ReadAllBytes(path);
            // Relies on the first match being the member's name in its local header, where the
            // name starts 30 bytes in.
            int name = IndexOf(data, System.Text.Encoding.ASCII.GetBytes("letter.txt"));
            // The two bytes before the name are the extra-field length, little-endian; skipping
            // the 10-byte name and that field lands on the first compressed byte. For example, an
            // extra length of 0 gives name + 10.
            data[name + 10 + (data[name - 2] | data[name - 1] << 8)] = 0xFF; // first deflate block: reserved type
            File.WriteAllBytes(path, data);
            using (TZipReadManager manager = new TZipReadManager(path))
            {
                Exception e = Assert.Throws<ECorruptFileException>(() => ((IReadManager)manager).ReadEntry(0, null));
                Assert.Equal("Corrupt file: " + path, e.Message);
            }
        }

        /// <summary>
        /// Returns the first position at which part occurs in data; the loop ends only on a match.
        /// </summary>
        private static int IndexOf(byte[] data, byte[] part)
        {
            for (int i = 0; ; i++)
            {
                int j = 0;
                while (j < part.Length && data[i + j] == part[j]) j++;
                if (j == part.Length) return i;
            }
        }

        [Fact]
        public void UnregisteredEntryTypesAreLeftOutOfEntriesAndChildren()
        {
            using (TZipReadManager manager = new TZipReadManager(Archives.Sample()))
            {
                IReadManager reader = manager;
                // Empty is entry 1 although the index holds three nodes, because the node of the
                // unregistered type gets no entry.
                Assert.Equal(new[] { "Letter", "Empty" }, new[] { reader.GetEntry(0).IndexNode.Name, reader.GetEntry(1).IndexNode.Name });
                Assert.Equal(1, reader.GetEntry(0).ChildCount);
                Assert.Equal(3, manager.FIndexDocument.GetCount());
            }
        }

        [Fact]
        public void MetaDataRefusesAValueThatWouldBreakItsLines()
        {
            TStorageMetaData meta = Meta("kept");
            // Setting a value that contains a line break throws, and the old description is kept.
            Assert.ThrowsAny<Exception>(() => meta.Description = "two\nlines");
            Assert.Equal("kept", meta.Description);
        }

        // The letter's second member (missing.txt) is not in the archive: it is handed on as an empty stream ("1:").
        [Fact]
        public void NestedEntriesAreReadBetweenTheirParentsPreAndPostRead()
        {
            using (TZipReadManager manager = new TZipReadManager(Archives.Sample()))
            {
                ((IReadManager)manager).ReadEntry(0, null);
                TTextEntry letter = (TTextEntry)((IReadManager)manager).GetEntry(0);
                // The parent's log puts its members between pre and post, and its child,
                // letter[0], logs its own pre, member and post in the same way.
                Assert.Equal(new[] { "pre", "0:Dear reader", "1:", "post" }, letter.Log);
                Assert.Equal(new[] { "pre", "0:See page 2", "post" }, ((TTextEntry)letter[0]).Log);
            }
        }
    }
}
