// Lists the entries and metadata of a storage archive (a zip holding index.xml, the member files and
// the encrypted metadata block as its comment) through part 010's TZipReadManager.
//   StorageList <archive>                  list the archive
//   StorageList --write-sample <archive>   first write a small sample archive there
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Text;
using Borland.Vcl;
using StorageEntryFactoryUnit;
using StorageTypes;
using StorageXmlIndexUnit;
using ZipStorageUnit;

namespace StorageList
{
    /// <summary>An entry of any type: notes the size of each member it is handed.</summary>
    public class TListedEntry : TStorageReadEntry
    {
        public readonly List<string> Members = new List<string>();

        public TListedEntry(IXMLEntryType aIndexNode, TStorageMetaData MetaData) : base(aIndexNode, MetaData) { }

        public override void ReadData(ref TStream aStream, int aIndex, object aInfo) =>
            Members.Add(IndexNode.Names[aIndex] + " (" + (aStream == null ? 0 : aStream.Size) + " bytes)");
    }

    public static class Program
    {
        public static int Main(string[] args)
        {
            if (args.Length == 2 && args[0] == "--write-sample") WriteSample(args[1]);
            else if (args.Length != 1) { Console.Error.WriteLine("usage: StorageList [--write-sample] <archive>"); return 2; }
            string fileName = args[args.Length - 1];

            using (TZipReadManager manager = new TZipReadManager(fileName))
            {
                IReadManager reader = manager;
                TArchiveStatus status = reader.GetArchiveStatus();
                Console.WriteLine(fileName + ": " + status);
                if (status != TArchiveStatus.asOk && status != TArchiveStatus.asReadOnly) return 1;

                TStorageMetaData meta = reader.GetMetaData();
                Console.WriteLine("Metadata:");
                for (int i = 0; i < meta.Count; i++) Console.WriteLine("  " + meta.get_Key(i) + " = " + meta.get_Value(i));

                // Every entry type named in the index is listed as a TListedEntry.
                reader.CreateEntriesWithClass("", typeof(TListedEntry), new TObjectList(), out IXMLFileType index);
                for (int i = 0; i < index.GetCount(); i++) Register(index[i]);

                Console.WriteLine("Entries:");
                for (int i = 0; i < reader.GetEntriesCount(); i++)
                {
                    reader.ReadEntry(i, null);
                    Print(reader.GetEntry(i), "  ");
                }
                reader.Close();
            }
            return 0;
        }

        private static void Register(IXMLEntryType node)
        {
            TStorageEntryFactory.RegisterEntry(node.Type_, typeof(TListedEntry), true);
            for (int i = 0; i < node.ChildEntries.GetCount(); i++) Register(node.ChildEntries[i]);
        }

        private static void Print(TStorageReadEntry entry, string indent)
        {
            IXMLEntryType node = entry.IndexNode;
            Console.WriteLine(indent + node.Type_ + " \"" + node.Name + "\"" + (node.Descr == "" ? "" : " - " + node.Descr));
            foreach (string member in ((TListedEntry)entry).Members) Console.WriteLine(indent + "  member " + member);
            for (int i = 0; i < entry.ChildCount; i++) Print(entry[i], indent + "  ");
        }

        /// <summary>A sample archive: two entries, one with a nested entry, and a metadata block.</summary>
        private static void WriteSample(string fileName)
        {
            IXMLFileType index = StorageXmlIndexUnit.Units.StorageXmlIndexUnit.Newfile();
            IXMLEntryType letter = index.Add();
            letter.Type_ = "document"; letter.Name = "Letter"; letter.Descr = "Letter to the client";
            letter.Names.Add("letter.txt");
            IXMLEntryType appendix = letter.ChildEntries.Add();
            appendix.Type_ = "attachment"; appendix.Name = "Appendix";
            appendix.Names.Add("appendix.txt");
            IXMLEntryType notes = index.Add();
            notes.Type_ = "notes"; notes.Name = "Notes";
            notes.Names.Add("notes.txt");

            TStorageMetaData meta = new TStorageMetaData();
            meta.Description = "Sample archive";
            meta["Client"] = "Example Ltd";
            byte[] comment = Encoding.ASCII.GetBytes(meta.GetMetaDataInfo());

            using (FileStream file = File.Create(fileName))
            {
                using (ZipArchive zip = new ZipArchive(file, ZipArchiveMode.Create, true))
                {
                    Add(zip, "index.xml", ((TXMLNode)index).Element.OwnerDocument.OuterXml);
                    Add(zip, "letter.txt", "Dear client, ...");
                    Add(zip, "appendix.txt", "Figures for the quarter.");
                    Add(zip, "notes.txt", "Call back on Monday.");
                }
                // The metadata block is the archive comment, at the end of the
                // end-of-central-directory record (whose last field is its length).
                file.Position = file.Length - 2;
                file.Write(new[] { (byte)comment.Length, (byte)(comment.Length >> 8) }, 0, 2);
                file.Write(comment, 0, comment.Length);
            }
        }

        private static void Add(ZipArchive zip, string name, string text)
        {
            using (StreamWriter writer = new StreamWriter(zip.CreateEntry(name).Open())) writer.Write(text);
        }
    }
}
