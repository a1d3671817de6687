using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using StructuredInfoListviewFormUnit;
using StructuredInfoUnit;
using Xunit;

// TStructuredInfoForm.ShowDlg shown modally; a timer plays the user (and, under Xvfb without a
// window manager, the activation that a window manager would give the dialog).
public class StructuredInfoFormTests
{
    static TStructuredInfo Table()
    {
        TStructuredInfo SI = new TStructuredInfo("Code", "Name", "City");
        SI.AddRow("3", "Gamma", "Umeå");
        SI.AddRow("1", "Alpha", "Stockholm");
        SI.AddRow("2", "Beta", "Malmö");
        return SI;
    }

    /// <summary>Runs Show; once the dialog is up, Act drives it. A dialog still open 5 s later
    /// is closed and the test fails.</summary>
    static T Drive<T>(Func<T> Show, Action<Form> Act)
    {
        Exception Error = null;
        Form Dialog = null;
        int Ticks = 0;
        Timer Timer = new Timer { Interval = 50 };
        Timer.Tick += (s, e) =>
        {
            if (Dialog == null)
            {
                Dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible);
                if (Dialog == null) return;
                try { Act(Dialog); } catch (Exception ex) { Error = ex; Dialog.Close(); }
            }
            else if (++Ticks == 100)
            {
                Error = new Exception("dialog not closed");
                Dialog.Close();
            }
        };
        Timer.Start();
        try { return Show(); }
        finally
        {
            Timer.Dispose();
            if (Error != null) throw new Exception("in the dialog: " + Error.Message, Error);
        }
    }

    static IEnumerable<Control> All(Control Parent) => Parent.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(All(c)));
    static C Find<C>(Form Dialog) where C : Control => All(Dialog).OfType<C>().First();
    static Button ButtonOf(Form Dialog, string Text) => All(Dialog).OfType<Button>().First(b => b.Text == Text);

    static void Raise(Control Control, string Event, EventArgs Args) =>
        Control.GetType().GetMethod(Event, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Control, new object[] { Args });

    static void Activate(Form Dialog) => Raise(Dialog, "OnActivated", EventArgs.Empty);

    // Sorted by Name the list reads Alpha, Beta, Gamma; start row 0 (Gamma) is selected when the
    // dialog activates, and OK returns it.
    [Fact]
    public void OkReturnsStartRowOfSortedList()
    {
        string[] Listed = null;
        TStructuredInfoRow Row = Drive(() => TStructuredInfoForm.ShowDlg(Table(), 0, "Name"), Dialog =>
        {
            Activate(Dialog);
            Listed = Find<ListView>(Dialog).Items.Cast<ListViewItem>().Select(i => i.SubItems[1].Text).ToArray();
            ButtonOf(Dialog, "OK").PerformClick();
        });
        Assert.Equal(new[] { "Alpha", "Beta", "Gamma" }, Listed);
        Assert.Equal("Gamma", Row["Name"]);
    }

    // A double-click on a row chooses it.
    [Fact]
    public void DoubleClickChoosesRow()
    {
        TStructuredInfoRow Row = Drive(() => TStructuredInfoForm.ShowDlg(Table(), 0, "Name"), Dialog =>
        {
            ListView List = Find<ListView>(Dialog);
            List.Items[1].Selected = true;
            Raise(List, "OnDoubleClick", EventArgs.Empty);
        });
        Assert.Equal("Beta", Row["Name"]);
    }

    // Cancel, and OK with no row selected, return null.
    [Theory]
    [InlineData("Cancel")]
    [InlineData("OK")]
    public void NullWithoutChoice(string Button)
    {
        TStructuredInfoRow Row = Drive(() => TStructuredInfoForm.ShowDlg(Table(), -1, "Name"), Dialog => ButtonOf(Dialog, Button).PerformClick());
        Assert.Null(Row);
    }

    // Ctrl+A selects every row of a multi-select list; OK puts them in SelectedRows (list order)
    // and returns the first.
    [Fact]
    public void CtrlASelectsAllIntoSelectedRows()
    {
        TStructuredInfo SI = Table();
        TStructuredInfoForm.TOptions Options = new TStructuredInfoForm.TOptions { MultiSelect = true, SortColumnName = "Code" };
        TStructuredInfoRow Row = Drive(() => TStructuredInfoForm.ShowDlg(SI, Options), Dialog =>
        {
            Raise(Dialog, "OnKeyDown", new KeyEventArgs(Keys.Control | Keys.A));
            ButtonOf(Dialog, "OK").PerformClick();
        });
        Assert.Equal(new[] { "Alpha", "Beta", "Gamma" }, Enumerable.Range(0, Options.SelectedRowsCount).Select(i => Options[i]["Name"]));
        Assert.Same(Options[0], Row);
    }

    // Columns, their widths in percent and the info text; no help topic hides Help.
    [Fact]
    public void ShowsColumnsWidthsAndInfoText()
    {
        string[] Headers = null;
        int[] Widths = null;
        bool InfoShown = false, HelpShown = true;
        Drive(() => TStructuredInfoForm.ShowDlg(Table(), 0, new[] { "City", "Name" }, new[] { 75, 25 }, "Pick a city", "City"), Dialog =>
        {
            ListView List = Find<ListView>(Dialog);
            Headers = List.Columns.Cast<ColumnHeader>().Select(c => c.Text).ToArray();
            Widths = List.Columns.Cast<ColumnHeader>().Select(c => c.Width).ToArray();
            InfoShown = All(Dialog).Any(c => c.Text == "Pick a city" && c.Visible);
            HelpShown = ButtonOf(Dialog, "Help").Visible;
            ButtonOf(Dialog, "Cancel").PerformClick();
            return;
        });
        Assert.Equal(new[] { "City", "Name" }, Headers);
        Assert.InRange(Widths[0], 3 * Widths[1] - 3, 3 * Widths[1] + 3);
        Assert.True(InfoShown);
        Assert.False(HelpShown);
    }

    // The search list view: typing selects the first row starting with the text (OK then
    // returns it); no match leaves OK disabled.
    [Theory]
    [InlineData("ga", "Gamma")]
    [InlineData("x", null)]
    public void SearchListViewSelectsTypedRow(string Text, string Expected)
    {
        TStructuredInfoForm.TOptions Options = new TStructuredInfoForm.TOptions { ShowComboboxSearch = true, SortColumnName = "Name", StartRow = -1 };
        bool OkEnabled = true;
        TStructuredInfoRow Row = Drive(() => TStructuredInfoForm.ShowDlg(Table(), Options), Dialog =>
        {
            Find<ComboBox>(Dialog).Text = Text;
            Application.RaiseIdle(EventArgs.Empty);
            OkEnabled = ButtonOf(Dialog, "OK").Enabled;
            ButtonOf(Dialog, OkEnabled ? "OK" : "Cancel").PerformClick();
        });
        Assert.Equal(Expected != null, OkEnabled);
        Assert.Equal(Expected, Row?["Name"]);
    }
}
