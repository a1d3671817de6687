/*
 * Shows a TStructuredInfo as a modal list dialog and returns the row the user picks. The short
 * ShowDlg overloads fill a TOptions and pass it to ShowDlg(SI, Options). That method creates the
 * form and docks either a plain list-view frame or a combobox-search frame into DockPanel. It
 * shows the form modally, reads the selection back from the frame's list view, and frees the form.
 * The event handlers give focus to whichever frame exists, close the dialog with OK on a double
 * click, open help, and enable OK only while the search frame has a selection.
 */
using System.ComponentModel;
using System.Runtime.InteropServices;
using Borland.Delphi;
using Borland.Vcl;

namespace StructuredInfoListviewFormUnit
{
	using HelpSystemUnit;
	using Borland.Delphi.Units;
	using Borland.Vcl.Units;
	using StructuredInfoUnit;

    public partial class TStructuredInfoForm : Borland.Vcl.TForm
    {
        public Borland.Vcl.TPanel BottomPanel; // TPanel
        public Borland.Vcl.TButton OKButton; // TButton
        public Borland.Vcl.TButton CancelButton; // TButton
        public Borland.Vcl.TButton HelpButton; // TButton
        public Borland.Vcl.TShape BottomLineShape; // TShape
        public Borland.Vcl.TPanel DockPanel; // TPanel
        public Borland.Vcl.TStatusBar ResizeSymbolStatusBar; // TStatusBar
        public Borland.Vcl.TPanel ResizeSymbolPanel; // TPanel
        public Borland.Vcl.TPanel ResizeSymbolPanel2; // TPanel
        public Borland.Vcl.TApplicationEvents ApplicationEvents; // TApplicationEvents
        /// <summary>
        /// Only one of FSiFrame and FSiSearchFrame is set by ShowDlg; the handlers test both for
        /// null.
        /// </summary>
        internal StructuredInfoListviewFrameUnit.TStructuredInfoListviewFrame FSiFrame;
        internal StructuredInfoSearchListviewFrameUnit.TStructuredInfoSearchListviewFrame FSiSearchFrame;
        internal string FHelpTopicId; //string

		public TStructuredInfoForm( Component AOwner ) : base( AOwner )
		{
			InitializeComponent();
		}

		public void FormActivate( object Sender )
		{
			if( FSiFrame != null )
			{
				FSiFrame.ListView.SetFocus();
				// Selects StartRow each time the form is activated, so the row given to ShowDlg is
				// highlighted when the dialog opens.
				FSiFrame.SelectedRow = FSiFrame.StartRow;
			}
			if( FSiSearchFrame != null )
			{
				FSiSearchFrame.ListView.SetFocus();
				FSiSearchFrame.SelectedRow = FSiSearchFrame.StartRow;
			}
		}


		public void FormKeyDown( object Sender, ref ushort Key, TShiftState Shift )
		{
			// F1 with no modifier opens help; Ctrl+A selects all rows in the plain frame, or in
			// the search frame when there is no plain frame.
			if( Key == Windows.VK_F1 && Shift == default(TShiftState) ) HelpButtonClick( Sender );
			else if( Key == 'A' && Shift == TShiftState.ssCtrl ) if( FSiFrame != null ) FSiFrame.ListView.SelectAll(); else if( FSiSearchFrame != null ) FSiSearchFrame.ListView.SelectAll( );
		}

		public void FormShow( object Sender )
		{
			// Moves the resize grip controls to the bottom-right corner of BottomPanel, with the
			// two panels set 12 pixels back from that corner; with a panel 400 wide and a status
			// bar 20 wide, Left becomes 380.
			ResizeSymbolStatusBar.Left = BottomPanel.Width - ResizeSymbolStatusBar.Width;
			ResizeSymbolStatusBar.Top = BottomPanel.Height - ResizeSymbolStatusBar.Height;
			ResizeSymbolPanel.Left = BottomPanel.Width - ResizeSymbolPanel.Width;
			ResizeSymbolPanel.Top = BottomPanel.Height - ResizeSymbolPanel.Height - 12;
			ResizeSymbolPanel2.Left = BottomPanel.Width - ResizeSymbolPanel2.Width - 12;
			ResizeSymbolPanel2.Top = BottomPanel.Height - ResizeSymbolPanel2.Height;
		}

		public void DblClickEvent( object Sender )
		{
			// Setting ModalResult ends ShowModal, so a double click in the list acts like pressing
			// OK.
			ModalResult = TModalResult.mrOk;
		}

		public void HelpButtonClick( object Sender )
		{
			if( ! string.IsNullOrEmpty( FHelpTopicId ) ) THelpSystem.ShowHelp( THelpSystem.THelpType.htTopic, FHelpTopicId );
		}

		public void ApplicationEventsIdle( object Sender, ref bool Done )
		{
			// Runs whenever the application goes idle, so OK stays disabled while the search frame
			// has no selected row (SelectedRow is negative).
			if( FSiSearchFrame != null ) OKButton.Enabled = FSiSearchFrame.SelectedRow >= 0;
		}

		public static TStructuredInfoRow ShowDlg( TStructuredInfo SI, int StartRow, [In] string SortColumnName )
		{
			return ShowDlg( SI, StartRow, new string[] {}, new int[] {}, "", SortColumnName, "", false );
		}
		public static TStructuredInfoRow ShowDlg( TStructuredInfo SI, int StartRow, [In] string SortColumnName, [In] string FormCaption )
		{
			return ShowDlg( SI, StartRow, new string[] {}, new int[] {}, "", SortColumnName, FormCaption, false );
		}

		public static TStructuredInfoRow ShowDlg( TStructuredInfo SI, int StartRow, [In] string[] Columns, int[] ColWidthsPercent, [In] string InfoText, [In] string SortColumnName )
		{
			// Passes on a copy of the caller's width array.
			if( ColWidthsPercent != null ) ColWidthsPercent = (int[])ColWidthsPercent.Clone();
			return ShowDlg( SI, StartRow, Columns, ColWidthsPercent, InfoText, SortColumnName, "", false );
		}

		public static TStructuredInfoRow ShowDlg( TStructuredInfo SI, int StartRow, [In] string[] Columns, int[] ColWidthsPercent, [In] string InfoText, [In] string SortColumnName, bool ShowSearchEdit )
		{
			if( ColWidthsPercent != null ) ColWidthsPercent = (int[])ColWidthsPercent.Clone();
			return ShowDlg( SI, StartRow, Columns, ColWidthsPercent, InfoText, SortColumnName, "", ShowSearchEdit );
		}

		public static TStructuredInfoRow ShowDlg( TStructuredInfo SI, int StartRow, [In] string[] Columns, int[] ColWidthsPercent, [In] string InfoText, [In] string SortColumnName, [In] string FormCaption )
		{
			if( ColWidthsPercent != null ) ColWidthsPercent = (int[])ColWidthsPercent.Clone();
			return ShowDlg( SI, StartRow, Columns, ColWidthsPercent, InfoText, SortColumnName, FormCaption, false );
		}

		public static TStructuredInfoRow ShowDlg( TStructuredInfo SI, int StartRow, [In] string[] Columns, int[] ColWidthsPercent, [In] string InfoText, [In] string SortColumnName, [In] string FormCaption, bool ShowSearchEdit )
		{
			// These wrappers never set MultiSelect, so the result is the single selected row or
			// null.
			if( ColWidthsPercent != null ) ColWidthsPercent = (int[])ColWidthsPercent.Clone();
			TOptions Options;

			Options = new TOptions();
			try
			{
				Options.StartRow = StartRow;
				Options.SetColumns( Columns );
				Options.SetColWidthsPercent( ColWidthsPercent );
				Options.InfoText = InfoText;
				Options.SortColumnName = SortColumnName;
				Options.FormCaption = FormCaption;
				Options.ShowSearchEdit = ShowSearchEdit;
				// Always uses the plain list-view frame, never the combobox search.
				Options.ShowComboboxSearch = false;
				return ShowDlg( SI, Options );
			}
			finally
			{ 
				// The returned row comes from SI and not from Options, so freeing Options does not
				// affect it.
				Options.Free();
			}
		}

		public static TStructuredInfoRow ShowDlg( TStructuredInfo SI, TOptions Options )
		{
			TStructuredInfoForm Form;
			TListItem ListItem;
			TStructuredInfoRow ret = null;
			
			// The form has no owner and is freed in the finally block, even if the frame setup
			// throws.
			Form = new TStructuredInfoForm(null);
			try
			{
				if( ! string.IsNullOrEmpty( Options.FormCaption ) ) Form.Caption = Options.FormCaption;
				Form.BottomPanel.ParentBackground = false;
				Form.FHelpTopicId = Options.HelpTopicId;
				// Without a help topic the Help button is hidden; OK moves into Cancel's slot and
				// Cancel into Help's, so no gap is left.
				if( string.IsNullOrEmpty( Form.FHelpTopicId ) )
				{
					Form.OKButton.Left = Form.CancelButton.Left;
					Form.CancelButton.Left = Form.HelpButton.Left;
					Form.HelpButton.Visible = false;
				}
				if( ! Options.ShowTransferButton ) Form.OKButton.Visible = false;
				if( Options.FShowComboboxSearch )
				{
					Form.FSiFrame = null;
					Form.FSiSearchFrame = new StructuredInfoSearchListviewFrameUnit.TStructuredInfoSearchListviewFrame(Form);
					Form.FSiSearchFrame.Init( Form.DockPanel, SI, Options.StartRow, Options.InfoText, Options.SortColumnName, Options.Columns, Options.ColWidthsPercent, Options.MultiSelect );
					Form.FSiSearchFrame.SetDblClickEvent( new TNotifyEvent(Form.DblClickEvent) );
					// Sizes the form to the frame's computed column width plus the system's
					// vertical scroll bar width, so the columns still fit when a scroll bar
					// appears.
					Form.ClientWidth = Form.FSiSearchFrame.GetCalculatedWidth() + Windows.GetSystemMetrics( Windows.SM_CXVSCROLL );
					if( Form.ShowModal() == (int)TModalResult.mrOk ) 
						if( Options.MultiSelect )
						{   
							// Walks the selected items from the first one downward, using each
							// item's Index as the row index in SI. This depends on list positions
							// matching SI's row order. The whole set is left in
							// Options.FSelectedRows, and the first row is returned.
							ListItem =Form.FSiSearchFrame.ListView.Selected;
							if( ListItem != null )
								do 
								{
									Options.FSelectedRows.Add( SI[ListItem.Index] );
									ListItem = Form.FSiSearchFrame.ListView.GetNextItem( ListItem,  TSearchDirection.sdBelow, TItemStates.isSelected);
								} while ( ListItem != null);
							if( Options.SelectedRowsCount > 0 )
								ret = Options[0];
						}
						else
							ret = SI[Form.FSiSearchFrame.SelectedRow];
					// Called after ShowModal returns, whether the dialog ended with OK or was
					// cancelled.
					Form.FSiSearchFrame.FormHasBeenClosed();
				}
				else
				{
					Form.FSiSearchFrame = null;
					Form.FSiFrame = new StructuredInfoListviewFrameUnit.TStructuredInfoListviewFrame(Form);
					Form.FSiFrame.Init( Form.DockPanel, SI, Options.StartRow, Options.InfoText, Options.SortColumnName, Options.Columns, Options.ColWidthsPercent, Options.ShowSearchEdit, Options.MultiSelect );
					Form.FSiFrame.SetDblClickEvent( new TNotifyEvent(Form.DblClickEvent) );
					Form.ClientWidth = Form.FSiFrame.GetCalculatedWidth() + Windows.GetSystemMetrics( Windows.SM_CXVSCROLL );
					if( Form.ShowModal() == (int)TModalResult.mrOk ) 
						if( Options.MultiSelect )
						{   
							ListItem =Form.FSiFrame.ListView.Selected;
							if( ListItem != null )
								do 
								{
									Options.FSelectedRows.Add( SI[ListItem.Index] );
									ListItem = Form.FSiFrame.ListView.GetNextItem( ListItem,  TSearchDirection.sdBelow, TItemStates.isSelected);
								} while ( ListItem != null);
							if( Options.SelectedRowsCount > 0 )
								ret =  Options[0];
						}
						else if( Form.FSiFrame.SelectedRow >= 0 )
							ret = SI[Form.FSiFrame.SelectedRow];
				}
			}
			finally
			{
				Form.Free();
			}
			return ret;
		}
	}
}
