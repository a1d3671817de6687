/*
 * Helpers for testing the storage reader. Archives writes temporary zip files holding an
 * index.xml, member files and an optional metadata block stored as the zip comment, records each
 * path in Made, and reads a TStream back as text. TTextEntry is a read entry that logs the calls
 * the read manager makes on it, and Meta is its class reference. Tests in this assembly run one at
 * a time, because Made is a static list shared by every test.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Text;
using Borland.Vcl;
using StorageTypes;
using StorageXmlIndexUnit;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace StorageTypes.Tests
{
    /// <summary>Writes archives as the storage reads them: index.xml, member files and the
    /// encrypted metadata block as the zip comment.</summary>
    internal static class Archives
    {
        /// <summary>
        /// The index holds an entry with one member that Sample writes and one it does not, a child
        /// entry, a child of unknown type, an unknown top-level entry, and a text entry with no
        /// file names. Each text entry carries an Info text.
        /// </summary>
        public const string Index =
            "<file>" +
            "<Entry Type=\"text\" Name=\"Letter\" Descr=\"A letter\"><Names><Name>letter.txt</Name><Name>missing.txt</Name></Names><Info>first</Info>" +
            "<ChildEntries><ChildEntry Type=\"text\" Name=\"Appendix\"><Names><Name>appendix.txt</Name></Names><Info>child</Info></ChildEntry>" +
            "<ChildEntry Type=\"unknown\" Name=\"Skipped\"/></ChildEntries></Entry>" +
            "<Entry Type=\"unknown\" Name=\"Other\"/>" +
            "<Entry Type=\"text\" Name=\"Empty\"><Info>last</Info></Entry>" +
            "</file>";

        /// <summary>The files the tests wrote, deleted after each test.</summary>
        public static readonly List<string> Made = new List<string>();

        public static string TempFile()
        {
            // A fresh GUID in each name keeps the temporary files of different tests apart.
            string path = Path.Combine(Path.GetTempPath(), "storage-" + Guid.NewGuid().ToString("N") + ".zip");
            Made.Add(path);
            return path;
        }

        /// <summary>
        /// Members alternate between name and content; the loop needs a pair, so a trailing odd
        /// name is ignored. A null index leaves index.xml out.
        /// </summary>
        public static string Write(string index, string metaBlock = null, params string[] members)
        {
            string path = TempFile();
            using (FileStream file = File.Create(path))
            using (ZipArchive zip = new ZipArchive(file, ZipArchiveMode.Create))
            {
                if (index != null) Add(zip, "index.xml", index);
                for (int i = 0; i + 1 < members.Length; i += 2) Add(zip, members[i], members[i + 1]);
            }
            if (metaBlock != null)
            {
                // The end-of-central-directory record ends with the comment length (0 as written).
                byte[] data = File.ReadAllBytes(path);
                byte[] comment = Encoding.ASCII.GetBytes(metaBlock);
                data[data.Length - 2] = (byte)comment.Length;
                data[data.Length - 1] = (byte)(comment.Length >> 8);
                // FileMode.Create truncates the file, so the patched bytes and the comment replace
                // the old content.
                using (FileStream file = new FileStream(path, FileMode.Create)) { file.Write(data, 0, data.Length); file.Write(comment, 0, comment.Length); }
            }
            return path;
        }

        /// <summary>
        /// Writes the sample index with letter.txt and appendix.txt, leaving missing.txt out of the
        /// archive.
        /// </summary>
        public static string Sample(string metaBlock = null) =>
            Write(Index, metaBlock, "letter.txt", "Dear reader", "appendix.txt", "See page 2");

        private static void Add(ZipArchive zip, string name, string text)
        {
            using (StreamWriter writer = new StreamWriter(zip.CreateEntry(name).Open())) writer.Write(text);
        }

        public static string Text(TStream stream) => stream == null ? "<none>" : new StreamReader(stream.Stream).ReadToEnd();
    }

    /// <summary>An entry that records what the read manager hands it.</summary>
    public class TTextEntry : TStorageReadEntry
    {
        /// <summary>
        /// The read manager's calls are logged in order: "pre", then one "index:text" line per
        /// member, then "post".
        /// </summary>
        public readonly List<string> Log = new List<string>();
        public string Info;

        public TTextEntry(IXMLEntryType aIndexNode, TStorageMetaData MetaData) : base(aIndexNode, MetaData) { }

        /// <summary>
        /// Keeps the text of the node the base class passes in, such as "first" for the Letter
        /// entry.
        /// </summary>
        protected internal override void ReadFromIndex(IXMLNode aNode) => Info = aNode.Text;

        public override void PreRead(object aInfo) { Log.Add("pre"); base.PreRead(aInfo); }

        public override void PostRead(object aInfo) { Log.Add("post"); base.PostRead(aInfo); }

        public override void ReadData(ref TStream aStream, int aIndex, object aInfo) => Log.Add(aIndex + ":" + Archives.Text(aStream));

        /// <summary>The class reference of TTextEntry.</summary>
        public class Meta : TStorageReadEntry.m
        {
            /// <summary>
            /// Points the class reference's type handle at TTextEntry.
            /// </summary>
            public Meta() { FInstanceTypeHandle = typeof(TTextEntry).TypeHandle; }
        }
    }
}
