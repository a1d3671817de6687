// Stands in for VCL for .NET's forms and the other controls part 011 uses (units Forms, StdCtrls,
// ExtCtrls, ComCtrls, Menus, AppEvnts): TForm over a Windows Forms Form, TButton, TShape,
// TStatusBar, TListView/TListItem over a ListView, TApplicationEvents (OnIdle), TPopupMenu and
// TScreen (the active form).
using global::System;
using global::System.ComponentModel;
using global::System.Drawing;
using global::System.Windows.Forms;

namespace Borland.Vcl
{
    internal sealed class FormPeer : Form, IPeer
    {
        public FormPeer(TForm Owner)
        {
            this.Owner = Owner;
            StartPosition = FormStartPosition.CenterScreen;
        }

        public new TControl Owner { get; }
    }

    /// <summary>A form (window) of the program.</summary>
    public class TForm : TWinControl
    {
        private TModalResult FModalResult;

        public TForm(Component AOwner) : base(AOwner, self => new FormPeer((TForm)self))
        {
            Peer.KeyPreview = true;
            Peer.Activated += (s, e) => OnActivate?.Invoke(this);
            Peer.Shown += (s, e) => OnShow?.Invoke(this);
            Peer.KeyDown += (s, e) =>
            {
                if (OnKeyDown == null) return;
                ushort key = (ushort)e.KeyCode;
                OnKeyDown(this, ref key, Shift(MouseButtons.None));
                if (key == 0) e.Handled = true;
            };
        }

        private FormPeer Peer => (FormPeer)FPeer;

        public TNotifyEvent OnActivate { get; set; }
        public TNotifyEvent OnShow { get; set; }
        public TKeyEvent OnKeyDown { get; set; }

        public int ClientWidth
        {
            get => Peer.ClientSize.Width;
            set => Peer.ClientSize = new Size(value, Peer.ClientSize.Height);
        }

        /// <summary>Setting a result other than mrNone closes a modal form with that result.</summary>
        public TModalResult ModalResult
        {
            get => FModalResult;
            set
            {
                FModalResult = value;
                if (value != TModalResult.mrNone && Peer.Modal) Peer.DialogResult = ToDialogResult(value);
            }
        }

        /// <summary>Shows the form modally; returns the modal result (1 = mrOk, 2 = mrCancel, ...).</summary>
        public int ShowModal()
        {
            FModalResult = TModalResult.mrNone;
            DialogResult result = Peer.ShowDialog();
            if (FModalResult == TModalResult.mrNone) FModalResult = FromDialogResult(result);
            return (int)FModalResult;
        }

        internal static DialogResult ToDialogResult(TModalResult r)
        {
            switch (r)
            {
                case TModalResult.mrOk: return DialogResult.OK;
                case TModalResult.mrCancel: return DialogResult.Cancel;
                case TModalResult.mrAbort: return DialogResult.Abort;
                case TModalResult.mrRetry: return DialogResult.Retry;
                case TModalResult.mrIgnore: return DialogResult.Ignore;
                case TModalResult.mrYes: return DialogResult.Yes;
                case TModalResult.mrNo: return DialogResult.No;
                default: return DialogResult.None;
            }
        }

        private static TModalResult FromDialogResult(DialogResult r)
        {
            switch (r)
            {
                case DialogResult.OK: return TModalResult.mrOk;
                case DialogResult.Abort: return TModalResult.mrAbort;
                case DialogResult.Retry: return TModalResult.mrRetry;
                case DialogResult.Ignore: return TModalResult.mrIgnore;
                case DialogResult.Yes: return TModalResult.mrYes;
                case DialogResult.No: return TModalResult.mrNo;
                default: return TModalResult.mrCancel;
            }
        }
    }

    /// <summary>A push button; one with a ModalResult closes its modal form with it.</summary>
    public class TButton : TWinControl
    {
        public TButton(Component AOwner) : base(AOwner, self => new Button())
        {
            FPeer.Click += (s, e) =>
            {
                if (ModalResult != TModalResult.mrNone && FPeer.FindForm() is FormPeer form) ((TForm)form.Owner).ModalResult = ModalResult;
            };
        }

        public TModalResult ModalResult { get; set; }
    }

    /// <summary>A rectangle shape (a line when one side is 1 pixel).</summary>
    public class TShape : TControl
    {
        public TShape(Component AOwner) : base(AOwner, self => new ShapePeer())
        {
        }

        private sealed class ShapePeer : Control
        {
            protected override void OnPaint(PaintEventArgs e)
            {
                using (Pen pen = new Pen(global::System.Drawing.Color.Black)) e.Graphics.DrawRectangle(pen, 0, 0, Width - 1, Height - 1);
            }
        }
    }

    /// <summary>A status bar; it shows the size grip.</summary>
    public class TStatusBar : TWinControl
    {
        public TStatusBar(Component AOwner) : base(AOwner, self => new StatusStrip { Dock = DockStyle.None, SizingGrip = true })
        {
        }
    }

    /// <summary>An item of a list view.</summary>
    public class TListItem
    {
        internal readonly ListViewItem FItem;

        internal TListItem(ListViewItem Item) { FItem = Item; }

        public int Index => FItem.Index;
    }

    /// <summary>A list view in report style.</summary>
    public class TListView : TWinControl
    {
        public TListView(Component AOwner) : base(AOwner, self => new ListView { View = View.Details, FullRowSelect = true, HideSelection = false })
        {
        }

        private ListView Peer => (ListView)FPeer;

        /// <summary>Selects every item (when more than one may be selected).</summary>
        public void SelectAll()
        {
            if (!Peer.MultiSelect) return;
            foreach (ListViewItem item in Peer.Items) item.Selected = true;
        }

        /// <summary>The first selected item, or null.</summary>
        public TListItem Selected => Peer.SelectedIndices.Count == 0 ? null : new TListItem(Peer.Items[Peer.SelectedIndices[0]]);

        /// <summary>The next item from StartItem in the direction that has all the States; null if none.</summary>
        public TListItem GetNextItem(TListItem StartItem, TSearchDirection Direction, TItemStates States)
        {
            int start = StartItem == null ? -1 : StartItem.Index;
            int step = Direction == TSearchDirection.sdAbove || Direction == TSearchDirection.sdLeft ? -1 : 1;
            for (int i = start + step; i >= 0 && i < Peer.Items.Count; i += step)
            {
                ListViewItem item = Peer.Items[i];
                if ((States & TItemStates.isSelected) != 0 && !item.Selected) continue;
                if ((States & TItemStates.isFocused) != 0 && !item.Focused) continue;
                return new TListItem(item);
            }
            return null;
        }
    }

    /// <summary>The program's events: OnIdle runs whenever the message queue is empty.</summary>
    public class TApplicationEvents : Component
    {
        public TApplicationEvents(Component AOwner)
        {
            TComponentHelper.Create(this, AOwner);
            Application.Idle += HandleIdle;
        }

        public TIdleEvent OnIdle { get; set; }

        private void HandleIdle(object sender, EventArgs e)
        {
            bool done = true;
            OnIdle?.Invoke(this, ref done);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) Application.Idle -= HandleIdle;
            base.Dispose(disposing);
        }
    }

    internal sealed class PopupMenuPeer : ContextMenuStrip
    {
        public PopupMenuPeer(TPopupMenu Owner) { this.Owner = Owner; }

        public new TPopupMenu Owner { get; }
    }

    /// <summary>A menu that pops up on the right mouse button.</summary>
    public class TPopupMenu : Component
    {
        internal readonly PopupMenuPeer FPeer;

        public TPopupMenu(Component AOwner)
        {
            FPeer = new PopupMenuPeer(this);
            TComponentHelper.Create(this, AOwner);
        }
    }

    /// <summary>The screen: the form that is active.</summary>
    public class TScreen
    {
        public TForm ActiveForm => Form.ActiveForm is FormPeer peer ? (TForm)peer.Owner : null;
    }
}
