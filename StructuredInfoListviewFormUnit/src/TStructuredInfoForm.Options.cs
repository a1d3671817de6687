/*
 * Holds the settings for one run of the list dialog. TStructuredInfoForm.ShowDlg(SI, Options)
 * reads the caption, column, search, help and button settings to build the form. In multi-select
 * mode it appends the rows the user chose to FSelectedRows, which the caller reads back through
 * the SelectedRows indexer and SelectedRowsCount. Set the properties before calling ShowDlg, read
 * the results after it returns, then dispose of the object.
 */
using System.ComponentModel;
using Borland.Delphi;

namespace StructuredInfoListviewFormUnit
{
	using StructuredInfoUnit;
	using Borland.Vcl;

    public partial class TStructuredInfoForm : TForm
    {
        public class TOptions : System.IDisposable
        {
		public void Free( ) 
		{
			TObjectHelper.Free( this );
		}

			/// <summary>
			/// Column widths in percent, matched to Columns by position; stays null until set.
			/// </summary>
			internal int[] FColWidthsPercent;
			internal string FSortColumnName; //string;
			internal int FStartRow; //int;
			internal string[] FColumns; //array of string
			internal string FFormCaption; //string;
			internal string FInfoText; //string;
			internal bool FShowSearchEdit; //boolean;
			internal string FHelpTopicId; //string;
			internal bool   FShowComboboxSearch; //boolean
			internal bool FShowTransferButton;
			/// <summary>
			/// Rows chosen in multi-select mode, in list order from top to bottom; ShowDlg only
			/// appends, so reusing one TOptions for several dialogs accumulates rows.
			/// </summary>
			internal TObjectList FSelectedRows; //TList<TStructuredInfoRow>

			internal TStructuredInfoRow GetSelectedRows( int Index )
			{
				// No range check here; Index must be below SelectedRowsCount.
				return (TStructuredInfoRow)FSelectedRows[Index];
			}

			internal int GetSelectedRowsCount()
			{
				return FSelectedRows.Count;
			}

			public TOptions( )
			{
				// The transfer button starts visible, while ShowSearchEdit, ShowComboboxSearch and
				// MultiSelect keep their default of false.
				FShowTransferButton = true;
				// The false argument makes the list not own its items, so freeing it leaves the
				// rows, which come from the TStructuredInfo given to ShowDlg, alone.
				FSelectedRows = new TObjectList(false);
			}

			public virtual void Dispose()
			{
				// Disposed_ turns a second call into a no-op, so the list is freed once.
				if( ! Disposed_ )
				{
					FSelectedRows.Free();
					Disposed_ = true;
				}
			}

			public void SetColumns( params string[] Value )
			{
				int i;

				// Copies the values so later changes to the caller's array do not reach the
				// options, unlike the Columns setter, which keeps the reference; null becomes an
				// empty array, and SetColumns("Name", "Id") stores a new two-element array.
				FColumns = new string[Value != null ? Value.Length : 0];
				if( Value != null ) for( i = 0; i <= Value.Length - 1; i ++ ) FColumns[i] = Value[i];
			}

			public void SetColWidthsPercent( params int[] Value )
			{
				int i;

				FColWidthsPercent = new int[Value != null ? Value.Length : 0];
				if( Value != null ) for( i = 0; i <= Value.Length - 1; i ++ ) FColWidthsPercent[i] = Value[i];
			}
			[Browsable(false)]
			public int StartRow
			{
				get { return FStartRow; }
				set { FStartRow = value; }
			}

			[Browsable(false)]
			public string SortColumnName
			{
				get { return FSortColumnName; }
				set { FSortColumnName = value; }
			}
			[Browsable(false)]
			public string FormCaption
			{
				get { return FFormCaption; }
				set { FFormCaption = value; }
			}

			[Browsable(false)]
			public string InfoText
			{
				get { return FInfoText; }
				set { FInfoText = value; }
			}

			[Browsable(false)]
			public string[] Columns
			{
				get { return FColumns; }
				set { FColumns = value; }
			}
			[Browsable(false)]
			public int[] ColWidthsPercent
			{
				get { return FColWidthsPercent; }
				set { FColWidthsPercent = value; }
			}

			[Browsable(false)]
			public bool ShowSearchEdit
			{
				get { return FShowSearchEdit; }
				set { FShowSearchEdit = value; }
			}

			[Browsable(false)]
			public bool ShowComboboxSearch
			{
				get { return FShowComboboxSearch; }
				set { FShowComboboxSearch = value; }
			}

			[Browsable(false)]
			public bool ShowTransferButton
			{
				get { return FShowTransferButton;}
				set { FShowTransferButton = value; }
			}

			[Browsable(false)]
			public string HelpTopicId
			{
				get { return FHelpTopicId; }
				set { FHelpTopicId = value; }
			}
			[Browsable(false)]
			public bool MultiSelect
			{
				get { return FMultiSelect; }
				set { FMultiSelect = value; }
			}

			[System.Runtime.CompilerServices.IndexerName("SelectedRows")]
			[Browsable(false)]
			public TStructuredInfoRow this[int Index] => GetSelectedRows( Index );
			[Browsable(false)]
			public int SelectedRowsCount => GetSelectedRowsCount( );
			protected internal bool Disposed_;
			internal bool FMultiSelect;
		}
    }
}
