/*
 * Declares typed wrappers over the XML index document that describes archive contents. The root
 * file node is a collection of entry nodes. Each entry carries type, description and name values,
 * a collection of names, a free-form info node, and its own child-entry collection, so entries
 * nest into a tree. Collections expose an indexer plus Add and Insert to create items in place.
 */
using System;

namespace StorageXmlIndexUnit
{
	[System.Runtime.InteropServices.Guid("9115320E-1DFC-448A-AB6D-ACD264CB3DC7")]
	[Borland.Delphi.TUnitNameAttribute("StorageXmlIndexUnit")]
	public interface IXMLFileType : Borland.Vcl.IXMLNodeCollection, Borland.Vcl.IXMLNode
	{
		/// <summary>
		/// IndexerName makes this indexer appear to other .NET languages as a property named Entry
		/// instead of the default Item.
		/// </summary>
		[System.Runtime.CompilerServices.IndexerName("Entry")]
		[System.ComponentModel.Browsable(false)]
		IXMLEntryType this[int Index]
		{
			get;
		}
		IXMLEntryType Add();
		IXMLEntryType Insert(int Index);

	}
	[System.Runtime.InteropServices.Guid("48D24B35-C0BF-413C-AB25-1F1A177DF7E9")]
	[Borland.Delphi.TUnitNameAttribute("StorageXmlIndexUnit")]
	public interface IXMLEntryType : Borland.Vcl.IXMLNode
	{
		[System.ComponentModel.Browsable(false)]
		string Type_ { get; set; }
		[System.ComponentModel.Browsable(false)]
		string Descr { get; set; }
		[System.ComponentModel.Browsable(false)]
		string Name { get; set; }
		[System.ComponentModel.Browsable(false)]
		IXMLNamesType Names { get; }
		[System.ComponentModel.Browsable(false)]
		Borland.Vcl.IXMLNode Info { get; }
		[System.ComponentModel.Browsable(false)]
		IXMLChildEntriesType ChildEntries { get; }

	}
	[Borland.Delphi.TUnitNameAttribute("StorageXmlIndexUnit")]
	[System.Runtime.InteropServices.Guid("78E58BA4-5172-4949-8851-6A8071DE5337")]
	public interface IXMLChildEntriesType : Borland.Vcl.IXMLNodeCollection, Borland.Vcl.IXMLNode
	{
		[System.Runtime.CompilerServices.IndexerName("ChildEntry")]
		[System.ComponentModel.Browsable(false)]
		IXMLEntryType this[int Index]
		{
			get;
		}
		IXMLEntryType Add();
		IXMLEntryType Insert(int Index);
	}
	[System.Runtime.InteropServices.Guid("A649CB3B-9B41-417C-8408-83C0BB5E1014")]
	[Borland.Delphi.TUnitNameAttribute("StorageXmlIndexUnit")]
	public interface IXMLNamesType : Borland.Vcl.IXMLNodeCollection, Borland.Vcl.IXMLNode
	{
		[System.Runtime.CompilerServices.IndexerName("Name")]
		[System.ComponentModel.Browsable(false)]
		string this[int Index]
		{
			get;
		}
		/// <summary>
		/// Unlike the entry collections, Add and Insert here take the name text and return an
		/// untyped node.
		/// </summary>
		Borland.Vcl.IXMLNode Add(string Name);
		Borland.Vcl.IXMLNode Insert(int Index, string Name);
	}
}
