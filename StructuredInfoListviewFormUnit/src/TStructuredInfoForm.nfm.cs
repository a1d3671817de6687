using Borland.Vcl;

namespace StructuredInfoListviewFormUnit
{
	/// <summary>
	/// What the form file of TStructuredInfoForm holds (it is not in the source): the controls,
	/// their layout and the event wiring. The list frame is docked into DockPanel by ShowDlg; the
	/// buttons sit at the right of BottomPanel (OK, Cancel, Help), and the resize grip in its
	/// bottom-right corner, where FormShow pins it.
	/// </summary>
	public partial class TStructuredInfoForm
	{
		internal void InitializeComponent()
		{
			Caption = "Select";
			Width = 500;
			Height = 360;
			OnActivate = new TNotifyEvent( FormActivate );
			OnKeyDown = new TKeyEvent( FormKeyDown );
			OnShow = new TNotifyEvent( FormShow );

			DockPanel = new TPanel( this );
			DockPanel.Parent = this;
			DockPanel.Align = TAlign.alClient;
			DockPanel.BevelOuter = TBevelCut.bvNone;

			BottomPanel = new TPanel( this );
			BottomPanel.Parent = this;
			BottomPanel.Align = TAlign.alBottom;
			BottomPanel.Height = 41;
			BottomPanel.BevelOuter = TBevelCut.bvNone;

			BottomLineShape = new TShape( this );
			BottomLineShape.Parent = BottomPanel;
			BottomLineShape.Align = TAlign.alTop;
			BottomLineShape.Height = 1;

			OKButton = new TButton( this );
			OKButton.Parent = BottomPanel;
			OKButton.Caption = "OK";
			OKButton.ModalResult = TModalResult.mrOk;
			OKButton.Default = true;
			CancelButton = new TButton( this );
			CancelButton.Parent = BottomPanel;
			CancelButton.Caption = "Cancel";
			CancelButton.ModalResult = TModalResult.mrCancel;
			CancelButton.Cancel = true;
			HelpButton = new TButton( this );
			HelpButton.Parent = BottomPanel;
			HelpButton.Caption = "Help";
			HelpButton.OnClick = new TNotifyEvent( HelpButtonClick );
			TButton[] Buttons = { OKButton, CancelButton, HelpButton };
			for( int i = 0; i < Buttons.Length; i++ )
			{
				Buttons[i].Left = BottomPanel.Width - 20 - ( 3 - i ) * 81;
				Buttons[i].Top = 9;
				Buttons[i].Width = 75;
				Buttons[i].Height = 25;
				Buttons[i].TabOrder = i;
				Buttons[i].Anchors = TAnchors.akTop | TAnchors.akRight;
			}

			// The two panels cover the status bar but for its 12 x 12 bottom-right corner, the grip.
			ResizeSymbolPanel = new TPanel( this );
			ResizeSymbolPanel.Parent = BottomPanel;
			ResizeSymbolPanel.Width = 40;
			ResizeSymbolPanel.Height = 8;
			ResizeSymbolPanel2 = new TPanel( this );
			ResizeSymbolPanel2.Parent = BottomPanel;
			ResizeSymbolPanel2.Width = 28;
			ResizeSymbolPanel2.Height = 20;
			ResizeSymbolStatusBar = new TStatusBar( this );
			ResizeSymbolStatusBar.Parent = BottomPanel;
			ResizeSymbolStatusBar.Width = 40;
			ResizeSymbolStatusBar.Height = 20;
			foreach( TPanel Panel in new[] { ResizeSymbolPanel, ResizeSymbolPanel2 } )
			{
				Panel.BevelOuter = TBevelCut.bvNone;
				Panel.Anchors = TAnchors.akRight | TAnchors.akBottom;
			}
			ResizeSymbolStatusBar.Anchors = TAnchors.akRight | TAnchors.akBottom;

			ApplicationEvents = new TApplicationEvents( this );
			ApplicationEvents.OnIdle = new TIdleEvent( ApplicationEventsIdle );
		}
	}
}
