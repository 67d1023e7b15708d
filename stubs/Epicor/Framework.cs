// Stand-in for Epicor's client framework (Ice.Lib.Framework): launch, base form, messages and form helpers.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Ice.Lib.Searches;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;

namespace Ice.Lib.Framework
{
    public interface ILaunch
    {
        object Session { get; }
    }

    public interface IReportAdapter
    {
    }

    /// <summary>What the host creates: it holds the session and the launch options, and Start hands back the form.</summary>
    public abstract class EpiBaseLaunch : ILaunch
    {
        protected EpiTransaction lTrans;
        protected EpiBaseForm lForm;

        public object Session { get; set; }
        public object LaunchFormOptions { get; set; }

        protected abstract void InitializeLaunch();

        public EpiBaseForm Start()
        {
            InitializeLaunch();
            lForm.LaunchFormOpts = LaunchFormOptions;
            return lForm;
        }
    }

    /// <summary>
    /// On load: the transaction loads, the Epi controls are bound, SetDisplay, the Load event, OnFormLoaded.
    /// Tool clicks go to the OnClick... methods; the transaction is disposed with the form.
    /// </summary>
    public class EpiBaseForm : Form
    {
        private readonly EpiTransaction trans;

        protected EpiBaseForm()
        {
        }

        protected EpiBaseForm(EpiTransaction trans)
        {
            this.trans = trans;
            trans.EpiBaseForm = this;
        }

        public string EpiGuid { get; set; }
        protected internal object LaunchFormOpts { get; internal set; }

        protected void SetupToolbarImages(UltraToolbarsManager manager)
        {
            manager.ToolClick += (s, e) => OnToolClick(e.Tool.Key);
        }

        private void OnToolClick(string key)
        {
            // Mono leaves the focus in the cell being edited when a tool is clicked: commit that edit first
            foreach (DataGridView grid in EpiBinder.All(this).OfType<DataGridView>().Where(g => g.IsCurrentCellInEditMode))
                grid.EndEdit();
            switch (key)
            {
                case "NewTool": OnClickNew(); break;
                case "SaveTool": OnClickSave(); break;
                case "DeleteTool": OnClickDelete(); break;
                case "UndoTool": OnClickUndo(); break;
                case "ClearTool": OnClickClear(); break;
                case "PrimarySearchTool": OnClickSearch(new SearchOptions()); break;
                case "ExitTool": Close(); break;
                default: OnClickMiscTool(key); break;
            }
        }

        protected virtual void OnClickNew() { }
        protected virtual void OnClickSave() { }
        protected virtual void OnClickDelete() { }
        protected virtual void OnClickUndo() { }
        protected virtual void OnClickClear() { }
        protected virtual void OnClickSearch(SearchOptions options) { }
        protected virtual void OnClickMiscTool(string toolKey) { }
        protected virtual void SetDisplay() { }
        protected virtual void OnFormLoaded() { }

        protected override void OnLoad(EventArgs e)
        {
            if (trans != null)
            {
                trans.TransactionLoad();
                EpiBinder.Bind(this, trans);
            }
            SetDisplay();
            base.OnLoad(e);
            OnFormLoaded();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && trans != null)
                trans.Dispose(true);
            base.Dispose(disposing);
        }
    }

    public class EpiRetrievalSequencer
    {
        public EpiRetrievalSequencer(EpiTransaction trans)
        {
        }
    }

    public class Win2WebArgs
    {
    }

    public enum TransactionEvent { AddDataViewRow, ClosingForm }

    public class UIException : Exception
    {
        public UIException() : base("The value is not valid.")
        {
        }
    }

    public static class EpiMessageBox
    {
        public static void Show(string text)
        {
            MessageBox.Show(text);
        }
    }

    public static class EpiString
    {
        private static readonly Dictionary<string, string> texts = new Dictionary<string, string>
        {
            { "SomeSelected", "Some Selected" },
            { "AllSelected", "All Selected" },
            { "EventDeregError", "Could not remove the event handlers of " },
            { "invalidSender", "The adapter needs a launch that has a session." },
        };

        public static string GetString(string key)
        {
            string text;
            return texts.TryGetValue(key, out text) ? text : key;
        }
    }

    public static class FormFunctions
    {
        /// <summary>The key of the innermost selected sheet: the Name of the selected tab page.</summary>
        public static string GetActiveSheetKey(Control control)
        {
            TabControl tabs = EpiBinder.All(control).OfType<TabControl>().FirstOrDefault();
            if (tabs == null || tabs.SelectedTab == null)
                return null;
            return GetActiveSheetKey(tabs.SelectedTab) ?? tabs.SelectedTab.Name;
        }

        /// <summary>Fills the combo from a "code`desc~code`desc" list, through the table given.</summary>
        public static void ComboFillDescrp(string list, DataTable dt, EpiUltraCombo combo, bool includeBlank)
        {
            FillCombo(list, dt, combo, includeBlank);
        }

        internal static void FillCombo(string list, DataTable dt, UltraCombo combo, bool includeBlank)
        {
            if (dt.Columns.Count == 0)
            {
                dt.Columns.Add("Code");
                dt.Columns.Add("Description");
            }
            dt.Rows.Clear();
            if (includeBlank)
                dt.Rows.Add(string.Empty, string.Empty);
            foreach (string pair in list.Split(new[] { '~' }, StringSplitOptions.RemoveEmptyEntries))
            {
                string[] parts = pair.Split('`');
                dt.Rows.Add(parts[0], parts.Length > 1 ? parts[1] : parts[0]);
            }
            combo.DataSource = dt;
            combo.DisplayMember = "Description";
            combo.ValueMember = "Code";
        }
    }
}

namespace Ice.Lib
{
    public static class ExceptionBox
    {
        public static void Show(Exception exception)
        {
            MessageBox.Show(exception.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }
}

namespace Ice.Common
{
    public class BusinessObjectException : Exception
    {
    }
}

namespace Ice.Bpm.Context
{
    public class ContextDataSet : System.Data.DataSet
    {
    }
}

namespace Ice.Lib.Searches
{
    public class SearchOptions
    {
    }
}

// Namespaces that src/ imports but takes nothing from: each needs one type to exist outside src/.
namespace Ice.Lib.ErrorHandlers
{
    internal static class NamespaceMarker { }
}

namespace Ice.Lib.Customization
{
    internal static class NamespaceMarker { }
}

namespace Erp.UI.Shared
{
    internal static class NamespaceMarker { }
}
