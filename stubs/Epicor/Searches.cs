// Stand-in for Epicor's client framework (Ice.UI.FormFunctions): launch arguments and the list lookup with its
// search dialog.
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Ice.Lib.Framework;

namespace Ice.UI.FormFunctions
{
    /// <summary>Launch options that open the report on a task of the task agent.</summary>
    public class ReportArgs
    {
        public string agentID;
        public long angetSchedNum;
        public int agentTaskNum;
    }

    /// <summary>Launch options that open the report on a task of a process set.</summary>
    public class ProcessArgs
    {
        public string processCompany;
        public string processSystemCode;
        public string processID;
        public int taskNum;
    }

    public static class SearchFunctions
    {
        /// <summary>
        /// Rows of the server's list of that name: those the user picks in a search dialog, or without it those
        /// matching the where clause. found tells whether rows came back.
        /// </summary>
        public static DataSet listLookup(EpiTransaction trans, string listName, ref bool found, bool showSearch, string whereClause, bool multiSelect)
        {
            DataSet ds = new Erp.Contracts.BO.ListImpl((Ice.Core.Session)trans.Session).GetList(listName, showSearch ? string.Empty : whereClause);
            DataTable table = ds.Tables[0];
            if (showSearch)
            {
                List<DataRow> chosen;
                using (SearchForm search = new SearchForm(listName.Replace("Adapter", " Search"), table, multiSelect))
                    chosen = search.ShowDialog(trans.EpiBaseForm) == DialogResult.OK ? search.Chosen : new List<DataRow>();
                foreach (DataRow row in table.Rows.Cast<DataRow>().Except(chosen).ToList())
                    table.Rows.Remove(row);
            }
            found = table.Rows.Count > 0;
            return ds;
        }
    }

    /// <summary>The search dialog: the list's rows, of which the user selects one or more and presses OK.</summary>
    internal class SearchForm : Form
    {
        private readonly DataGridView grid = new DataGridView();

        public SearchForm(string title, DataTable table, bool multiSelect)
        {
            Text = title;
            Size = new Size(640, 400);
            StartPosition = FormStartPosition.CenterParent;
            grid.Name = "grdResults";
            grid.Dock = DockStyle.Fill;
            grid.ReadOnly = true;
            grid.AllowUserToAddRows = false;
            grid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            grid.MultiSelect = multiSelect;
            grid.DataSource = table;
            // Mono's Ctrl+click selects the row clicked alone, then unselects it: add it to the rows chosen before, or take it out
            List<DataGridViewRow> before = null;
            grid.MouseDown += (s, e) => before = ModifierKeys == Keys.Control ? grid.SelectedRows.Cast<DataGridViewRow>().ToList() : null;
            grid.MouseUp += (s, e) =>
            {
                int clicked = grid.HitTest(e.X, e.Y).RowIndex;
                if (before != null && clicked >= 0)
                    foreach (DataGridViewRow row in grid.Rows)
                        row.Selected = before.Contains(row) != (row.Index == clicked);
            };
            Button ok = new Button { Name = "btnOK", Text = "OK", DialogResult = DialogResult.OK, Dock = DockStyle.Right };
            Button cancel = new Button { Name = "btnCancel", Text = "Cancel", DialogResult = DialogResult.Cancel, Dock = DockStyle.Right };
            Panel buttons = new Panel { Dock = DockStyle.Bottom, Height = 28 };
            buttons.Controls.Add(ok);
            buttons.Controls.Add(cancel);
            AcceptButton = ok;
            CancelButton = cancel;
            Controls.Add(grid);
            Controls.Add(buttons);
        }

        public List<DataRow> Chosen { get; private set; }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            Chosen = grid.SelectedRows.Cast<DataGridViewRow>().Select(r => ((DataRowView)r.DataBoundItem).Row).ToList();
            base.OnFormClosing(e);
        }
    }
}
