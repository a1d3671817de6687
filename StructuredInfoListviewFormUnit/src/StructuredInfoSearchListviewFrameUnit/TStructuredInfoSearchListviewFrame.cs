using System.Collections.Generic;
using System.ComponentModel;
using Borland.Vcl;

namespace StructuredInfoSearchListviewFrameUnit
{
	using StructuredInfoUnit;
	using StructuredInfoListviewFrameUnit;

	/// <summary>
	/// The list-view frame with a search combo box above the list: typing selects the first row
	/// whose search-column value starts with the text, and none while no row matches. The combo
	/// box's list holds the texts searched for in earlier dialogs (the latest first), which
	/// FormHasBeenClosed records.
	/// </summary>
	public class TStructuredInfoSearchListviewFrame : TStructuredInfoListviewFrame
	{
		public TComboBox SearchComboBox;
		internal static List<string> FSearchHistory = new List<string>();
		internal const int MaxSearchHistory = 10;

		public TStructuredInfoSearchListviewFrame( Component AOwner ) : base( AOwner )
		{
			SearchComboBox = new TComboBox( this );
			SearchComboBox.Parent = this;
			SearchComboBox.Align = TAlign.alTop;
			foreach( string Text in FSearchHistory ) SearchComboBox.Items.Add( Text );
			SearchComboBox.OnChange = new TNotifyEvent( SearchComboBoxChange );
		}

		public void Init( TPanel DockPanel, TStructuredInfo SI, int StartRow, string InfoText, string SortColumnName, string[] Columns, int[] ColWidthsPercent, bool MultiSelect )
		{
			Fill( DockPanel, SI, StartRow, InfoText, SortColumnName, Columns, ColWidthsPercent, MultiSelect );
		}

		/// <summary>
		/// Called as the dialog closes: keeps the searched text for the next dialog's list.
		/// </summary>
		public void FormHasBeenClosed()
		{
			string Text = SearchComboBox.Text;
			if( string.IsNullOrEmpty( Text ) ) return;
			FSearchHistory.Remove( Text );
			FSearchHistory.Insert( 0, Text );
			if( FSearchHistory.Count > MaxSearchHistory ) FSearchHistory.RemoveAt( MaxSearchHistory );
		}

		internal void SearchComboBoxChange( object Sender )
		{
			Search( SearchComboBox.Text );
		}
	}
}
