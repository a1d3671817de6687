// Stands in for VCL for .NET's forms and the other controls part 011 uses (units Forms, StdCtrls,
// ExtCtrls, ComCtrls, Menus, AppEvnts): TForm over a Windows Forms Form, TFrame, TButton, TEdit,
// TComboBox, TShape, TStatusBar, TListView/TListItem over a ListView, TApplicationEvents (OnIdle),
// TPopupMenu and TScreen (the active form).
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
                OnKeyDown(this, ref key, (e.Shift ? TShiftState.ssShift : 0) | (e.Alt ? TShiftState.ssAlt : 0) | (e.Control ? TShiftState.ssCtrl : 0));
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

    /// <summary>A frame: a group of controls that a form holds like one control.</summary>
    public class TFrame : TWinControl
    {
        public TFrame(Component AOwner) : base(AOwner, self => new UserControl())
        {
        }
    }

    /// <summary>A list of strings kept by a control.</summary>
    internal sealed class ControlStrings : TStrings
    {
        private readonly Func<string, int> FAdd;

        public ControlStrings(Func<string, int> Add) { FAdd = Add; }

        public override int Add(string S) => FAdd(S ?? "");
    }

    /// <summary>A one-line text box.</summary>
    public class TEdit : TWinControl
    {
        public TEdit(Component AOwner) : base(AOwner, self => new TextBox())
        {
            FPeer.TextChanged += (s, e) => OnChange?.Invoke(this);
        }

        public string Text { get => FPeer.Text; set => FPeer.Text = value ?? ""; }

        public TNotifyEvent OnChange { get; set; }
    }

    /// <summary>A text box with a drop-down list of Items to pick the text from.</summary>
    public class TComboBox : TWinControl
    {
        public TComboBox(Component AOwner) : base(AOwner, self => new ComboBox())
        {
            Items = new ControlStrings(S => ((ComboBox)FPeer).Items.Add(S));
            FPeer.TextChanged += (s, e) => OnChange?.Invoke(this);
        }

        public string Text { get => FPeer.Text; set => FPeer.Text = value ?? ""; }

        public TStrings Items { get; }

        public TNotifyEvent OnChange { get; set; }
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

        /// <summary>Whether Enter clicks the button (set once the button is on its form).</summary>
        public bool Default
        {
            get => FPeer.FindForm() is Form form && form.AcceptButton == FPeer;
            set { if (FPeer.FindForm() is Form form) form.AcceptButton = value ? (Button)FPeer : null; }
        }

        /// <summary>Whether Esc clicks the button (set once the button is on its form).</summary>
        public bool Cancel
        {
            get => FPeer.FindForm() is Form form && form.CancelButton == FPeer;
            set { if (FPeer.FindForm() is Form form) form.CancelButton = value ? (Button)FPeer : null; }
        }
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

        /// <summary>The text in the first column.</summary>
        public string Caption { get => FItem.Text; set => FItem.Text = value ?? ""; }

        /// <summary>The texts in the further columns.</summary>
        public TStrings SubItems => new ControlStrings(S => { FItem.SubItems.Add(S); return FItem.SubItems.Count - 2; });

        /// <summary>Scrolls the list so that the item shows.</summary>
        public bool MakeVisible(bool PartialOK)
        {
            FItem.EnsureVisible();
            return true;
        }
    }

    /// <summary>A column of a list view.</summary>
    public class TListColumn
    {
        internal readonly ColumnHeader FColumn;

        internal TListColumn(ColumnHeader Column) { FColumn = Column; }

        public string Caption { get => FColumn.Text; set => FColumn.Text = value ?? ""; }
        public int Width { get => FColumn.Width; set => FColumn.Width = value; }
    }

    /// <summary>The columns of a list view.</summary>
    public class TListColumns
    {
        private readonly ListView FListView;

        internal TListColumns(ListView ListView) { FListView = ListView; }

        public TListColumn Add()
        {
            ColumnHeader column = new ColumnHeader();
            FListView.Columns.Add(column);
            return new TListColumn(column);
        }
    }

    /// <summary>The items of a list view.</summary>
    public class TListItems
    {
        private readonly ListView FListView;

        internal TListItems(ListView ListView) { FListView = ListView; }

        public int Count => FListView.Items.Count;

        public TListItem this[int Index] => new TListItem(FListView.Items[Index]);

        public TListItem Add() => new TListItem(FListView.Items.Add(""));
    }

    /// <summary>A list view in report style.</summary>
    public class TListView : TWinControl
    {
        public TListView(Component AOwner) : base(AOwner, self => new ListView { View = View.Details, FullRowSelect = true, HideSelection = false })
        {
        }

        private ListView Peer => (ListView)FPeer;

        public TListColumns Columns => new TListColumns(Peer);
        public TListItems Items => new TListItems(Peer);

        public bool MultiSelect { get => Peer.MultiSelect; set => Peer.MultiSelect = value; }

        /// <summary>The index of the (first) selected item, -1 if none; setting selects that item
        /// alone and focuses it (an index out of range selects none).</summary>
        public int ItemIndex
        {
            get => Peer.SelectedIndices.Count == 0 ? -1 : Peer.SelectedIndices[0];
            set
            {
                Peer.SelectedIndices.Clear();
                if (value < 0 || value >= Peer.Items.Count) return;
                Peer.Items[value].Selected = true;
                Peer.Items[value].Focused = true;
            }
        }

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
