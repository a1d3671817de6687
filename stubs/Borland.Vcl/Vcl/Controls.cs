// Stands in for VCL for .NET's controls (units Controls, ExtCtrls, StdCtrls, ComCtrls, Forms,
// Menus, AppEvnts) as parts 008 and 011 use them. Each VCL control owns a Windows Forms control
// (its peer) that shows it: TCustomPanel paints through its virtual Paint on a double-buffered
// panel and hears the mouse through MouseDown/MouseMove/MouseUp, TForm shows a Form (ShowModal
// returns the modal result as an int), TListView is a ListView.
using global::System;
using global::System.ComponentModel;
using global::System.Drawing;
using global::System.Windows.Forms;
using Borland.Delphi;

namespace Borland.Vcl
{
    /// <summary>
    /// Imitates VCL controls by giving each TControl a Windows Forms peer, built by the factory
    /// passed to its constructor. Properties read and write that peer, and peer events are
    /// forwarded to the On handlers and to the virtual mouse methods. TCustomControl lends the
    /// peer's paint Graphics to its Canvas only while Paint runs. Setting Parent links the peers
    /// and copies the parent's font when ParentFont is on.
    /// </summary>
    public enum TAlign { alNone, alTop, alBottom, alLeft, alRight, alClient }
    public enum TAlignment { taLeftJustify, taRightJustify, taCenter }
    public enum TBevelCut { bvNone, bvLowered, bvRaised, bvSpace }
    public enum TBorderStyle { bsNone, bsSingle }
    public enum TDragMode { dmManual, dmAutomatic }
    public enum TDragState { dsDragEnter, dsDragLeave, dsDragMove }
    public enum TMouseButton { mbLeft, mbRight, mbMiddle }

    /// <summary>The sides of its parent that a control keeps its distance to (values as Windows Forms' AnchorStyles).</summary>
    [Flags]
    public enum TAnchors { akTop = 1, akBottom = 2, akLeft = 4, akRight = 8 }

    [Flags]
    public enum TShiftState { ssShift = 1, ssAlt = 2, ssCtrl = 4, ssLeft = 8, ssRight = 16, ssMiddle = 32, ssDouble = 64 }

    public enum TModalResult { mrNone = 0, mrOk = 1, mrCancel = 2, mrAbort = 3, mrRetry = 4, mrIgnore = 5, mrYes = 6, mrNo = 7 }
    public enum TSearchDirection { sdAbove, sdBelow, sdLeft, sdRight, sdAll }

    [Flags]
    public enum TItemStates { isNone = 0, isCut = 1, isDropHilited = 2, isFocused = 4, isSelected = 8 }

    /// <summary>An integer property value (bevel width, border width, tab order, cursor).</summary>
    public struct TBevelWidth
    {
        public readonly int Value;
        public TBevelWidth(int Value) { this.Value = Value; }
        public static implicit operator TBevelWidth(int Value) => new TBevelWidth(Value);
        public static implicit operator int(TBevelWidth Value) => Value.Value;
    }

    public struct TBorderWidth
    {
        public readonly int Value;
        public TBorderWidth(int Value) { this.Value = Value; }
        public static implicit operator TBorderWidth(int Value) => new TBorderWidth(Value);
        public static implicit operator int(TBorderWidth Value) => Value.Value;
    }

    public struct TTabOrder
    {
        public readonly int Value;
        public TTabOrder(int Value) { this.Value = Value; }
        public static implicit operator TTabOrder(int Value) => new TTabOrder(Value);
        public static implicit operator int(TTabOrder Value) => Value.Value;
    }

    public struct TCursor
    {
        public readonly int Value;
        public TCursor(int Value) { this.Value = Value; }
        public static implicit operator TCursor(int Value) => new TCursor(Value);
        public static implicit operator int(TCursor Value) => Value.Value;
    }

    public delegate void TNotifyEvent(object Sender);
    public delegate void TMouseEvent(object Sender, TMouseButton Button, TShiftState Shift, int X, int Y);
    public delegate void TMouseMoveEvent(object Sender, TShiftState Shift, int X, int Y);
    public delegate void TDragDropEvent(object Sender, object Source, int X, int Y);
    public delegate void TDragOverEvent(object Sender, object Source, int X, int Y, TDragState State, ref bool Accept);
    public delegate void TStartDragEvent(object Sender, ref object DragObject);
    public delegate void TKeyEvent(object Sender, ref ushort Key, TShiftState Shift);
    public delegate void TIdleEvent(object Sender, ref bool Done);

    /// <summary>A Windows Forms control that shows a VCL control.</summary>
    internal interface IPeer
    {
        TControl Owner { get; }
    }

    /// <summary>A control: position, size, visibility, caption, font, colour, events.</summary>
    public class TControl : Component
    {
        internal readonly Control FPeer;
        private TWinControl FParent;
        private TFont FFont = new TFont();
        private TAlign FAlign;
        private bool FParentColor, FParentFont = true, FParentShowHint = true, FShowHint;
        private bool FDestroyed;
        protected internal bool Disposed_;

        internal TControl(Component AOwner, Func<TControl, Control> MakePeer)
        {
            FPeer = MakePeer(this);
            TComponentHelper.Create(this, AOwner);
            FPeer.Click += (s, e) => OnClick?.Invoke(this);
            FPeer.DoubleClick += (s, e) => OnDblClick?.Invoke(this);
            FPeer.Enter += (s, e) => OnEnter?.Invoke(this);
            FPeer.Leave += (s, e) => OnExit?.Invoke(this);
            FPeer.Resize += (s, e) => OnResize?.Invoke(this);
            FPeer.MouseDown += (s, e) => MouseDown(Button(e.Button), Shift(e.Button), e.X, e.Y);
            FPeer.MouseMove += (s, e) => MouseMove(Shift(e.Button), e.X, e.Y);
            // Shift never includes ssDouble in this stub. On mouse up it includes the button just
            // released, whereas VCL's Shift on mouse up holds only the buttons still down.
            FPeer.MouseUp += (s, e) => MouseUp(Button(e.Button), Shift(e.Button), e.X, e.Y);
        }

        private static TMouseButton Button(MouseButtons b) => b == MouseButtons.Right ? TMouseButton.mbRight : b == MouseButtons.Middle ? TMouseButton.mbMiddle : TMouseButton.mbLeft;

        internal static TShiftState Shift(MouseButtons b)
        {
            TShiftState s = 0;
            Keys keys = Control.ModifierKeys;
            if ((keys & Keys.Shift) != 0) s |= TShiftState.ssShift;
            if ((keys & Keys.Alt) != 0) s |= TShiftState.ssAlt;
            if ((keys & Keys.Control) != 0) s |= TShiftState.ssCtrl;
            if ((b & MouseButtons.Left) != 0) s |= TShiftState.ssLeft;
            if ((b & MouseButtons.Right) != 0) s |= TShiftState.ssRight;
            if ((b & MouseButtons.Middle) != 0) s |= TShiftState.ssMiddle;
            return s;
        }

        public int Left { get => FPeer.Left; set => FPeer.Left = value; }
        public int Top { get => FPeer.Top; set => FPeer.Top = value; }
        public int Width { get => FPeer.Width; set => FPeer.Width = value; }
        public int Height { get => FPeer.Height; set => FPeer.Height = value; }
        public bool Visible { get => FPeer.Visible; set => FPeer.Visible = value; }
        public bool Enabled { get => FPeer.Enabled; set => FPeer.Enabled = value; }
        public string Caption { get => FPeer.Text; set => FPeer.Text = value ?? ""; }

        /// <summary>The control that shows this one inside it.</summary>
        public TWinControl Parent
        {
            get => FParent;
            set
            {
                // This stub never takes the parent's colour here, even with ParentColor on. VCL
                // gives a control with ParentColor on its parent's colour when it gets a parent.
                FParent = value;
                FPeer.Parent = value?.FPeer;
                if (FParentFont && value != null) Font = value.Font;
            }
        }

        public TAlign Align
        {
            get => FAlign;
            set
            {
                FAlign = value;
                FPeer.Dock = value == TAlign.alTop ? DockStyle.Top : value == TAlign.alBottom ? DockStyle.Bottom
                    : value == TAlign.alLeft ? DockStyle.Left : value == TAlign.alRight ? DockStyle.Right
                    : value == TAlign.alClient ? DockStyle.Fill : DockStyle.None;
            }
        }

        public TAnchors Anchors
        {
            get => (TAnchors)FPeer.Anchor;
            set => FPeer.Anchor = (AnchorStyles)value;
        }

        /// <summary>Setting copies the font.</summary>
        public TFont Font
        {
            get => FFont;
            set
            {
                FFont = value == null ? new TFont() : value.Clone();
                FPeer.Font = FFont.FFont;
                FPeer.ForeColor = ColorMap.ToColor(FFont.Color);
            }
        }

        internal TColor Color
        {
            get => ColorMap.FromColor(FPeer.BackColor);
            set => FPeer.BackColor = ColorMap.ToColor(value);
        }

        public bool ParentColor
        {
            get => FParentColor;
            set
            {
                FParentColor = value;
                if (value && FParent != null) FPeer.BackColor = FParent.FPeer.BackColor;
            }
        }

        public bool ParentFont
        {
            get => FParentFont;
            set
            {
                FParentFont = value;
                if (value && FParent != null) Font = FParent.Font;
            }
        }

        public bool ShowHint { get => FShowHint; set { FShowHint = value; FParentShowHint = false; } }
        public bool ParentShowHint { get => FParentShowHint; set => FParentShowHint = value; }

        public TPopupMenu PopupMenu
        {
            get => FPeer.ContextMenuStrip is PopupMenuPeer peer ? peer.Owner : null;
            set => FPeer.ContextMenuStrip = value?.FPeer;
        }

        public TCursor DragCursor { get; set; } = -12;
        /// <summary>
        /// DragMode and the drag events are only stored in this stub: no drag starts and
        /// OnStartDrag, OnDragOver and OnDragDrop are never raised. In VCL, dmAutomatic begins a
        /// drag on a left mouse press.
        /// </summary>
        public TDragMode DragMode { get; set; }

        public TNotifyEvent OnClick { get; set; }
        public TNotifyEvent OnDblClick { get; set; }
        public TNotifyEvent OnEnter { get; set; }
        public TNotifyEvent OnExit { get; set; }
        public TNotifyEvent OnResize { get; set; }
        public TMouseEvent OnMouseDown { get; set; }
        public TMouseMoveEvent OnMouseMove { get; set; }
        public TMouseEvent OnMouseUp { get; set; }
        public TDragDropEvent OnDragDrop { get; set; }
        public TDragOverEvent OnDragOver { get; set; }
        public TStartDragEvent OnStartDrag { get; set; }

        /// <summary>Whether a form file would store the property (it differs from what the parent gives).</summary>
        public bool stored_Enabled() => !Enabled;
        public bool stored_Visible() => !Visible;
        public bool stored_Caption() => Caption != TComponentHelper.GetName(this);
        public bool stored_Font() => !FParentFont;
        public bool stored_ShowHint() => !FParentShowHint;
        public bool stored_OnClick() => OnClick != null;

        public void Invalidate() => FPeer.Invalidate();

        protected internal virtual void MouseDown(TMouseButton Button, TShiftState Shift, int X, int Y) => OnMouseDown?.Invoke(this, Button, Shift, X, Y);

        protected internal virtual void MouseMove(TShiftState Shift, int X, int Y) => OnMouseMove?.Invoke(this, Shift, X, Y);

        protected internal virtual void MouseUp(TMouseButton Button, TShiftState Shift, int X, int Y) => OnMouseUp?.Invoke(this, Button, Shift, X, Y);

        /// <summary>Frees the owned components and the peer.</summary>
        public virtual void Destroy()
        {
            TComponentHelper.Destroying(this);
            TComponentHelper.DestroyComponents(this);
            FPeer.Dispose();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && !FDestroyed)
            {
                FDestroyed = true;
                Destroy();
            }
            base.Dispose(disposing);
        }

        public void Free() => TObjectHelper.Free(this);
    }

    /// <summary>A control with a window: handle, focus, tab order.</summary>
    public class TWinControl : TControl
    {
        private bool FCtl3D = true, FParentCtl3D = true;

        internal TWinControl(Component AOwner, Func<TControl, Control> MakePeer) : base(AOwner, MakePeer)
        {
        }

        public nint Handle => FPeer.Handle;

        public void SetFocus() => FPeer.Focus();

        public TTabOrder TabOrder { get => FPeer.TabIndex; set => FPeer.TabIndex = value; }
        public bool TabStop { get => FPeer.TabStop; set => FPeer.TabStop = value; }
        public bool Ctl3D { get => FCtl3D; set { FCtl3D = value; FParentCtl3D = false; } }
        public bool ParentCtl3D { get => FParentCtl3D; set => FParentCtl3D = value; }

        public bool stored_Ctl3D() => !FParentCtl3D;
    }

    /// <summary>A panel peer that paints through its VCL owner.</summary>
    internal sealed class PanelPeer : Panel, IPeer
    {
        private readonly TCustomControl FOwner;

        public PanelPeer(TCustomControl Owner)
        {
            FOwner = Owner;
            DoubleBuffered = true;
            // The panel always redraws fully on resize here, because FullRepaint is stored but
            // never read. In VCL, FullRepaint decides whether a resize repaints the whole panel.
            ResizeRedraw = true;
        }

        public TControl Owner => FOwner;

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            FOwner.PaintOn(e.Graphics);
        }
    }

    /// <summary>A control that paints itself on its Canvas in Paint.</summary>
    public class TCustomControl : TWinControl
    {
        internal TCustomControl(Component AOwner, Func<TControl, Control> MakePeer) : base(AOwner, MakePeer)
        {
            Canvas = new TCanvas { FControl = FPeer };
        }

        public TCanvas Canvas { get; }

        internal void PaintOn(Graphics g)
        {
            Canvas.FGraphics = g;
            try
            {
                Canvas.Font = Font;
                Paint();
            }
            finally
            {
                Canvas.FGraphics = null;
            }
        }

        protected internal virtual void Paint()
        {
        }

        public override void Destroy()
        {
            Canvas.ReleaseHandle();
            base.Destroy();
        }
    }

    /// <summary>A panel: background colour, bevels, caption.</summary>
    public class TCustomPanel : TCustomControl
    {
        private TAlignment FAlignment = TAlignment.taCenter;
        private TBevelCut FBevelInner = TBevelCut.bvNone, FBevelOuter = TBevelCut.bvRaised;
        private TBevelWidth FBevelWidth = 1;

        public TCustomPanel(Component AOwner) : base(AOwner, self => new PanelPeer((TCustomControl)self))
        {
        }

        public TAlignment Alignment { get => FAlignment; set { FAlignment = value; Invalidate(); } }
        public TBevelCut BevelInner { get => FBevelInner; set { FBevelInner = value; Invalidate(); } }
        public TBevelCut BevelOuter { get => FBevelOuter; set { FBevelOuter = value; Invalidate(); } }
        public TBevelWidth BevelWidth { get => FBevelWidth; set { FBevelWidth = value; Invalidate(); } }

        public TBorderWidth BorderWidth
        {
            get => FPeer.Padding.All;
            set => FPeer.Padding = new Padding(value);
        }

        public TBorderStyle BorderStyle
        {
            get => ((Panel)FPeer).BorderStyle == global::System.Windows.Forms.BorderStyle.FixedSingle ? TBorderStyle.bsSingle : TBorderStyle.bsNone;
            set => ((Panel)FPeer).BorderStyle = value == TBorderStyle.bsSingle ? global::System.Windows.Forms.BorderStyle.FixedSingle : global::System.Windows.Forms.BorderStyle.None;
        }

        /// <summary>Whether the whole panel repaints on resize.</summary>
        public bool FullRepaint { get; set; } = true;

        public bool Locked { get; set; }

        /// <summary>Fills the panel with its colour, draws the bevels and the caption.</summary>
        protected internal override void Paint()
        {
            TRect r = new TRect { Left = 0, Top = 0, Right = Width, Bottom = Height };
            Canvas.Brush.Style = TBrushStyle.bsSolid;
            Canvas.Brush.Color = Color;
            Canvas.FillRect(r);
            Canvas.Draw(g =>
            {
                Rectangle rect = r.Normalized();
                // Each bevel is drawn at the fixed thickness of DrawBorder3D. BevelWidth only
                // insets the inner bevel, whereas VCL draws each bevel BevelWidth pixels thick.
                if (FBevelOuter != TBevelCut.bvNone) ControlPaint.DrawBorder3D(g, rect, FBevelOuter == TBevelCut.bvLowered ? Border3DStyle.SunkenOuter : Border3DStyle.RaisedInner);
                if (FBevelInner != TBevelCut.bvNone) ControlPaint.DrawBorder3D(g, Rectangle.Inflate(rect, -FBevelWidth, -FBevelWidth), FBevelInner == TBevelCut.bvLowered ? Border3DStyle.SunkenOuter : Border3DStyle.RaisedInner);
            });
            Canvas.Brush.Style = TBrushStyle.bsClear;
            int y = (Height - Canvas.TextHeight(Caption)) / 2;
            int x = FAlignment == TAlignment.taCenter ? (Width - Canvas.TextWidth(Caption)) / 2
                : FAlignment == TAlignment.taLeftJustify ? FBevelWidth : Width - FBevelWidth - Canvas.TextWidth(Caption);
            Canvas.TextOut(x, y, Caption);
        }
    }

    public class TPanel : TCustomPanel
    {
        private bool FParentBackground = true;

        public TPanel(Component AOwner) : base(AOwner)
        {
        }

        /// <summary>Whether the parent's background shows through instead of the panel's colour.</summary>
        public bool ParentBackground
        {
            get => FParentBackground;
            set
            {
                FParentBackground = value;
                // This stub only copies the parent's colour at the moment the property is set. In
                // VCL with themes, a panel with ParentBackground on lets the parent's background
                // show through.
                if (value && Parent != null) Color = Parent.Color;
            }
        }
    }
}
