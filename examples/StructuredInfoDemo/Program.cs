/*
 * Builds a four-row office table and shows it through TStructuredInfoForm.ShowDlg. The options
 * object is filled before the dialog and read again afterwards: under --multi the chosen rows come
 * from it, not from the returned row.
 */
using System;
using System.Linq;
using StructuredInfoListviewFormUnit;
using StructuredInfoUnit;

// Shows a small table of offices in TStructuredInfoForm and prints the row(s) chosen, or
// "(cancelled)". --search shows the search list view, --multi lets several rows be chosen.
static class Program
{
    [STAThread]
    static void Main(string[] args)
    {
        // The column names given here are the keys that SetColumns, SortColumnName and the row
        // indexers below look up.
        TStructuredInfo SI = new TStructuredInfo("Code", "Office", "City");
        SI.AddRow("30", "North office", "Umeå");
        SI.AddRow("10", "Head office", "Stockholm");
        SI.AddRow("20", "West office", "Göteborg");
        SI.AddRow("40", "South office", "Malmö");

        TStructuredInfoForm.TOptions Options = new TStructuredInfoForm.TOptions();
        Options.StartRow = 2;
        Options.SetColumns("Office", "City");
        Options.SetColWidthsPercent(60, 40);
        Options.InfoText = "Choose the office to work for.";
        Options.SortColumnName = "Office";
        Options.FormCaption = "Offices";
        Options.ShowComboboxSearch = args.Contains("--search");
        Options.MultiSelect = args.Contains("--multi");
        TStructuredInfoRow Row = TStructuredInfoForm.ShowDlg(SI, Options);
        // A null row means cancelled, so the multi-select branch is reached only when ShowDlg
        // returned a row.
        if (Row == null)
            Console.WriteLine("(cancelled)");
        else if (Options.MultiSelect)
            for (int i = 0; i < Options.SelectedRowsCount; i++) Console.WriteLine(Options[i]["Code"] + " " + Options[i]["Office"]);
        else
            Console.WriteLine(Row["Code"] + " " + Row["Office"]);
        // Freed only after the loop that reads Options[i].
        Options.Free();
    }
}
