using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Erp.UI.Rpt.EinvoiceStatusReport;
using Ice.Core;
using Ice.Lib.Framework;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>Opens the report as the host does (Ice.Lib.App.Launch on a session) and works it through its form.</summary>
internal sealed class ReportHarness : IDisposable
{
    private readonly bool ownsFolder;

    /// <summary>
    /// With no folder given, the harness makes and later deletes a fresh temp folder. When another
    /// harness's folder is passed, the stored data is shared and the folder is left to its owner.
    /// </summary>
    public ReportHarness(string folder = null, object launchOptions = null, string printOption = "Server")
    {
        ownsFolder = folder == null;
        Folder = folder ?? Path.Combine(Path.GetTempPath(), "einvoice-tests", Guid.NewGuid().ToString("N"));
        Session = new Session { UserID = "tester", CompanyID = "MAIN", PrintOption = printOption, DataFolder = Folder };
        Form = (EinvoiceStatusReportForm)new Ice.Lib.App.Launch { Session = Session, LaunchFormOptions = launchOptions }.Start();
        Form.Show();
        // This lets the form's load handlers run before a test reads any control.
        Application.DoEvents();
        // The transaction is read from the private field "trans". Renaming that field breaks every
        // test.
        Trans = (Transaction)typeof(EinvoiceStatusReportForm).GetField("trans", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Form);
        Main = (MainPanel)Find("mainPanel1");
    }

    public string Folder { get; private set; }
    public Session Session { get; private set; }
    public EinvoiceStatusReportForm Form { get; private set; }
    public Transaction Trans { get; private set; }
    public MainPanel Main { get; private set; }
    public DetailPanel Detail { get { return Main.detailPanel1; } }
    /// <summary>
    /// This gives null when the parameter view has no current row.
    /// </summary>
    public DataRow Param { get { return Trans.ReportParmsView.CurrentDataRow; } }

    public Control Find(string name)
    {
        // The name must be unique over the whole form. Single throws when it matches no control or
        // several.
        return Form.Controls.Find(name, true).Single();
    }

    public DataView View(string name)
    {
        return ((EpiDataView)Trans.EpiDataViews[name]).dataView;
    }

    /// <summary>Clicks the menu or toolbar item of that tool key, as the user would.</summary>
    public void ClickTool(string key)
    {
        // The search covers every tool strip and all nested drop-down items. It throws when no
        // item has the key.
        AllControls(Form).OfType<ToolStrip>().SelectMany(s => Items(s.Items)).First(i => i.Name == key).PerformClick();
        Application.DoEvents();
    }

    public void ShowSheet(string outer, string inner = null)
    {
        Select(Main, outer);
        if (inner != null)
            Select(Main.filterPanel1, inner);
    }

    /// <summary>On the Customer sheet, picks those customers in the search that "Customers..." opens.</summary>
    public void PickCustomers(params string[] custIDs)
    {
        ShowSheet("FilterPanel", "CustomerPanel");
        Search((Button)Find("btnCustomerList"), "CustID", custIDs);
    }

    public void PickGroups(params string[] groupCodes)
    {
        ShowSheet("FilterPanel", "CustomerGroupPanel");
        Search((Button)Find("btnCustomerGroupList"), "GroupCode", groupCodes);
    }

    /// <summary>Clicks the button; when the search dialog opens, selects the rows whose column holds the values and presses OK.</summary>
    private void Search(Button button, string column, params string[] values)
    {
        // The timer starts before the click. If the click shows the search modally, PerformClick
        // returns only after the dialog closes, so the rows are picked from a tick inside the
        // dialog's message loop.
        Timer timer = new Timer { Interval = 50 };
        timer.Tick += (s, e) =>
        {
            Form search = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "SearchForm");
            if (search == null)
                return;
            // Stopping the timer keeps it from firing again on a later open form.
            timer.Stop();
            DataGridView grid = (DataGridView)search.Controls.Find("grdResults", true)[0];
            foreach (DataGridViewRow row in grid.Rows)
                row.Selected = values.Contains(((DataRowView)row.DataBoundItem)[column]);
            ((Button)search.Controls.Find("btnOK", true)[0]).PerformClick();
        };
        timer.Start();
        button.PerformClick();
        timer.Dispose();
        Application.DoEvents();
    }

    /// <summary>The grid inside the report's grid control of that name.</summary>
    public DataGridView Grid(string name)
    {
        return Find(name).Controls.OfType<DataGridView>().Single();
    }

    /// <summary>Clicks the row selector (the grey cell left of the row) of that row, as the user would.</summary>
    public static void ClickRowSelector(DataGridView grid, int row)
    {
        Rectangle bounds = grid.GetRowDisplayRectangle(row, false);
        // The lParam carries y in the high word and x in the low word, in client coordinates. Here
        // x is the middle of the row header and y is the middle of the row.
        IntPtr at = (IntPtr)(((bounds.Y + bounds.Height / 2) << 16) | (grid.RowHeadersWidth / 2));
        foreach (int message in new[] { 0x201, 0x202 }) // WM_LBUTTONDOWN, WM_LBUTTONUP
            typeof(Control).GetMethod("WndProc", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(grid, new object[] { Message.Create(grid.Handle, message, (IntPtr)(message == 0x201 ? 1 : 0), at) });
        Application.DoEvents();
    }

    /// <summary>Types the text into the current row's cell of that column, without leaving the cell.</summary>
    public static void TypeInCell(DataGridView grid, string column, string text)
    {
        grid.Focus();
        grid.CurrentCell = grid.CurrentRow.Cells[column];
        grid.BeginEdit(true);
        // The edit is never ended, so the text stays in the editing control until something
        // commits it.
        grid.EditingControl.Text = text;
    }

    /// <summary>The rows the server stand-in stored in a file of its folder.</summary>
    public DataTable Stored(string file)
    {
        DataSet data = new DataSet();
        // ReadXml throws when the file doesn't exist, so tests that expect no file check
        // File.Exists instead.
        data.ReadXml(Path.Combine(Folder, file));
        return data.Tables[0];
    }

    public void Dispose()
    {
        Form.Close();
        Form.Dispose();
        // A harness opened on another's folder leaves that folder for its owner to delete.
        if (ownsFolder && Directory.Exists(Folder))
            Directory.Delete(Folder, true);
    }

    private static void Select(Control panel, string pageName)
    {
        // The first TabControl found depth-first under the panel is the one switched.
        TabControl tabs = AllControls(panel).OfType<TabControl>().First();
        tabs.SelectedTab = tabs.TabPages.Cast<TabPage>().Single(p => p.Name == pageName);
        Application.DoEvents();
    }

    private static IEnumerable<Control> AllControls(Control root)
    {
        // This walks depth-first and yields each parent before its children.
        return root.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(AllControls(c)));
    }

    private static IEnumerable<ToolStripItem> Items(ToolStripItemCollection items)
    {
        return items.Cast<ToolStripItem>().SelectMany(i => new[] { i }.Concat(i is ToolStripDropDownItem ? Items(((ToolStripDropDownItem)i).DropDownItems) : new ToolStripItem[0]));
    }
}
