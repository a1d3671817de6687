using System.ComponentModel;
using Borland.Vcl;

namespace StructuredInfoListviewFrameUnit
{
	using StructuredInfoUnit;

	/// <summary>
	/// Lists a TStructuredInfo in a report-style list view, one item per row in the table's own
	/// order (so an item's Index is its row in the table), under an optional info text and an
	/// optional search edit. Init docks the frame into the panel it is given.
	/// </summary>
	public class TStructuredInfoListviewFrame : TFrame
	{
		public TListView ListView;
		public TEdit SearchEdit;
		public TPanel InfoPanel;
		internal TStructuredInfo FSI;
		internal int[] FColumnIndexes;
		internal int[] FColWidths = new int[0];
		internal int FSearchColumn;
		internal int FStartRow;
		internal const int MinWidth = 320;

		public TStructuredInfoListviewFrame( Component AOwner ) : base( AOwner )
		{
			// Added in this order, the list fills what the edit and the info text above it leave.
			ListView = new TListView( this );
			ListView.Parent = this;
			ListView.Align = TAlign.alClient;
			SearchEdit = new TEdit( this );
			SearchEdit.Parent = this;
			SearchEdit.Align = TAlign.alTop;
			SearchEdit.Visible = false;
			SearchEdit.OnChange = new TNotifyEvent( SearchEditChange );
			InfoPanel = new TPanel( this );
			InfoPanel.Parent = this;
			InfoPanel.Align = TAlign.alTop;
			InfoPanel.Height = 24;
			InfoPanel.BevelOuter = TBevelCut.bvNone;
			InfoPanel.Alignment = TAlignment.taLeftJustify;
			InfoPanel.Visible = false;
		}

		/// <summary>
		/// The row the list starts on, as an index in the (sorted) table; -1 for none.
		/// </summary>
		public int StartRow => FStartRow;

		/// <summary>
		/// The selected row (the first one when several are), -1 for none. Setting selects that row
		/// alone and scrolls to it.
		/// </summary>
		public int SelectedRow
		{
			get { return ListView.ItemIndex; }
			set
			{
				ListView.ItemIndex = value;
				if( ListView.ItemIndex >= 0 ) ListView.Items[value].MakeVisible( false );
			}
		}

		/// <summary>
		/// Fills the list from SI. Columns names the table columns to show, in order (none: all);
		/// ColWidthsPercent, one per shown column, shares the calculated width among them. The table
		/// is sorted by SortColumnName first (StartRow still names the same row), and the search
		/// looks in that column (else in the first shown one).
		/// </summary>
		public void Init( TPanel DockPanel, TStructuredInfo SI, int StartRow, string InfoText, string SortColumnName, string[] Columns, int[] ColWidthsPercent, bool ShowSearchEdit, bool MultiSelect )
		{
			Fill( DockPanel, SI, StartRow, InfoText, SortColumnName, Columns, ColWidthsPercent, MultiSelect );
			SearchEdit.Visible = ShowSearchEdit;
		}

		internal void Fill( TPanel DockPanel, TStructuredInfo SI, int StartRow, string InfoText, string SortColumnName, string[] Columns, int[] ColWidthsPercent, bool MultiSelect )
		{
			int i, c;
			TListItem Item;

			FSI = SI;
			Parent = DockPanel;
			Align = TAlign.alClient;
			InfoPanel.Caption = InfoText;
			InfoPanel.Visible = ! string.IsNullOrEmpty( InfoText );
			ListView.MultiSelect = MultiSelect;

			TStructuredInfoRow Start = StartRow >= 0 && StartRow < SI.RowCount ? SI[StartRow] : null;
			SI.Sort( SortColumnName );
			FStartRow = Start == null ? -1 : SI.IndexOf( Start );

			if( Columns == null || Columns.Length == 0 )
			{
				FColumnIndexes = new int[SI.ColumnCount];
				for( i = 0; i < SI.ColumnCount; i++ ) FColumnIndexes[i] = i;
			}
			else
			{
				FColumnIndexes = new int[Columns.Length];
				for( i = 0; i < Columns.Length; i++ ) FColumnIndexes[i] = SI.IndexOfColumn( Columns[i] );
			}
			FSearchColumn = SI.IndexOfColumn( SortColumnName );
			if( FSearchColumn < 0 && FColumnIndexes.Length > 0 ) FSearchColumn = FColumnIndexes[0];

			int[] Widths = NaturalWidths();
			FColWidths = Widths;
			int Total = 0;
			foreach( int w in Widths ) Total += w;
			// At least MinWidth, room for the dialog's buttons: the last column takes the rest.
			if( Total < MinWidth && Widths.Length > 0 )
			{
				Widths[Widths.Length - 1] += MinWidth - Total;
				Total = MinWidth;
			}
			if( ColWidthsPercent != null && ColWidthsPercent.Length == Widths.Length )
				for( i = 0; i < Widths.Length; i++ ) Widths[i] = Total * ColWidthsPercent[i] / 100;
			for( i = 0; i < FColumnIndexes.Length; i++ )
			{
				TListColumn Column = ListView.Columns.Add();
				Column.Caption = FColumnIndexes[i] < 0 ? Columns[i] : SI.GetColumnName( FColumnIndexes[i] );
				Column.Width = Widths[i];
			}
			for( i = 0; i < SI.RowCount; i++ )
			{
				Item = ListView.Items.Add();
				for( c = 0; c < FColumnIndexes.Length; c++ )
				{
					string Value = FColumnIndexes[c] < 0 ? "" : SI[i][FColumnIndexes[c]];
					if( c == 0 ) Item.Caption = Value; else Item.SubItems.Add( Value );
				}
			}
		}

		/// <summary>
		/// Per shown column, the width of its widest text (caption or value) plus a margin.
		/// </summary>
		internal int[] NaturalWidths()
		{
			int[] Widths = new int[FColumnIndexes.Length];
			TBitmap Measure = new TBitmap();
			try
			{
				Measure.Canvas.Font = ListView.Font;
				for( int c = 0; c < FColumnIndexes.Length; c++ )
				{
					int Col = FColumnIndexes[c];
					if( Col < 0 ) { Widths[c] = 50; continue; }
					Widths[c] = Measure.Canvas.TextWidth( FSI.GetColumnName( Col ) );
					for( int r = 0; r < FSI.RowCount; r++ ) Widths[c] = System.Math.Max( Widths[c], Measure.Canvas.TextWidth( FSI[r][Col] ) );
					Widths[c] += 20;
				}
			}
			finally
			{
				Measure.Free();
			}
			return Widths;
		}

		/// <summary>
		/// Event runs on a double-click in the list while a row is selected.
		/// </summary>
		public void SetDblClickEvent( TNotifyEvent Event )
		{
			ListView.OnDblClick = Sender => { if( SelectedRow >= 0 ) Event( Sender ); };
		}

		/// <summary>
		/// The client width the list needs to show its columns whole (no vertical scroll bar counted).
		/// </summary>
		public int GetCalculatedWidth()
		{
			int Result = 4;
			foreach( int w in FColWidths ) Result += w;
			return Result;
		}

		/// <summary>
		/// Selects the first row whose search-column value starts with Text (ignoring case); none
		/// matching selects none. Empty text leaves the selection.
		/// </summary>
		internal void Search( string Text )
		{
			if( string.IsNullOrEmpty( Text ) || FSI == null || FSearchColumn < 0 ) return;
			for( int r = 0; r < FSI.RowCount; r++ )
				if( FSI[r][FSearchColumn].StartsWith( Text, System.StringComparison.CurrentCultureIgnoreCase ) )
				{
					SelectedRow = r;
					return;
				}
			SelectedRow = -1;
		}

		internal void SearchEditChange( object Sender )
		{
			Search( SearchEdit.Text );
		}
	}
}
