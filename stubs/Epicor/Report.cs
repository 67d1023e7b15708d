// Stand-in for Epicor's client framework (Ice.Lib.Report): the report transaction, the report tools and the
// UI's XML for a report run.
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using Ice.Lib.Framework;
using Infragistics.Win.UltraWinToolbars;

namespace Ice.Lib.Report
{
    /// <summary>
    /// The report's parameter view and its calls: each goes to its adapter... hook; a run goes to the task agent
    /// when a schedule is chosen, else straight to the server, and the outcome shows in the status panel.
    /// </summary>
    public abstract class EpiReportTransaction : EpiTransaction
    {
        private const string AgentID = "SystemTaskAgent";
        private DataTable schedules;

        protected EpiReportTransaction(object sender) : base(sender)
        {
            ReportParmsView = new EpiDataView();
        }

        public EpiDataView ReportParmsView { get; private set; }
        public DataTable StyleList { get; set; }

        public DataTable Schedules
        {
            get
            {
                if (schedules == null)
                    schedules = new Erp.Contracts.BO.ListImpl((Ice.Core.Session)Session).GetList("AgentSchedAdapter", string.Empty).Tables[0];
                return schedules;
            }
        }

        public string SsrsPrintOpt
        {
            get { return ((Ice.Core.Session)Session).PrintOption; }
        }

        protected abstract string adapterGetTokenList(string tokenDataType);
        protected abstract bool adapterRunDirect();
        protected abstract void adapterSubmitToAgent(string agentID, long agentSchedNum, int agentTaskNum);
        protected abstract void adapterGetParamsFromAgent(string agentID, long agentSchedNum, int agentTaskNum);
        protected abstract void adapterClearDataSets();
        protected abstract string adapterGetRptArchiveList();
        protected abstract bool adapterGetDefaults();
        protected abstract bool adapterSaveDefaults();
        protected abstract bool adapterRemoveDefaults(string paramSetID);
        protected abstract bool adapterGetNewParameters();
        protected abstract void adapterGetParamTaskDef();
        protected abstract void adapterSaveProcessTask();

        /// <summary>New parameters from the server, with the user's saved defaults applied.</summary>
        public void GetNewParameters()
        {
            adapterClearDataSets();
            adapterGetNewParameters();
            adapterGetDefaults();
        }

        public void RunDirect(string action)
        {
            RunDirect(action, string.Empty);
        }

        public void RunDirect(string action, string printOption)
        {
            SetParams("AutoAction", action, "PrintOption", printOption, "AgentID", AgentID);
            DataRow row = ReportParmsView.CurrentDataRow;
            int schedNum = Convert.ToInt32(row["AgentSchedNum"]);
            Run(() =>
            {
                if (schedNum == 0)
                {
                    adapterRunDirect();
                    return action + ": the report has run.";
                }
                adapterSubmitToAgent(AgentID, schedNum, Convert.ToInt32(row["AgentTaskNum"]));
                return action + ": submitted to the task agent.";
            });
        }

        public string GetRptArchiveList()
        {
            return adapterGetRptArchiveList();
        }

        public string GetTokenList(string tokenDataType)
        {
            return adapterGetTokenList(tokenDataType);
        }

        public void GetParamsFromAgent(string agentID, long agentSchedNum, int agentTaskNum)
        {
            Run(() => Loads(() => adapterGetParamsFromAgent(agentID, agentSchedNum, agentTaskNum))
                ? "Parameters of task " + agentTaskNum + " loaded." : "No task " + agentTaskNum + " found.");
        }

        /// <summary>Puts the process keys into the parameter row, then loads that process task's parameters.</summary>
        public void GetParamTaskDef(string processCompany, string processSystemCode, string processID, int taskNum)
        {
            SetParams("ProcessCompany", processCompany, "ProcessSystemCode", processSystemCode, "ProcessID", processID, "ProcessTaskNum", taskNum);
            Run(() => Loads(adapterGetParamTaskDef) ? "Parameters of process task " + taskNum + " loaded." : "No process task " + taskNum + " found.");
        }

        public void SaveDefaults()
        {
            Run(() => adapterSaveDefaults() ? "Defaults saved." : null);
        }

        public void GetDefaults()
        {
            Run(() => adapterGetDefaults() ? "Defaults loaded." : null);
        }

        public void RemoveDefaults(string paramSetID)
        {
            Run(() => adapterRemoveDefaults(paramSetID) ? "Defaults removed." : null);
        }

        public void SaveProcessTask()
        {
            Run(() =>
            {
                adapterSaveProcessTask();
                return "Saved as task " + ReportParmsView.CurrentDataRow["ProcessTaskNum"] + " of process " + ReportParmsView.CurrentDataRow["ProcessID"] + ".";
            });
        }

        private void SetParams(params object[] columnsAndValues)
        {
            TranBeginEdit();
            DataRow row = ReportParmsView.CurrentDataRow;
            for (int i = 0; i < columnsAndValues.Length; i += 2)
                row[(string)columnsAndValues[i]] = columnsAndValues[i + 1];
            TranEndEdit(ReportParmsView.dataView[ReportParmsView.Row]);
        }

        /// <summary>Whether the call wrote the parameter row: the server gives a task's parameters only when it has that task.</summary>
        private bool Loads(Action call)
        {
            bool loaded = false;
            ListChangedEventHandler changed = (s, e) => loaded = true;
            ReportParmsView.dataView.ListChanged += changed;
            try
            {
                call();
            }
            finally
            {
                ReportParmsView.dataView.ListChanged -= changed;
            }
            return loaded;
        }

        /// <summary>Runs a call, shows its outcome in the status panel and tells the views' listeners; an error is shown.</summary>
        private void Run(Func<string> call)
        {
            string outcome;
            try
            {
                outcome = call();
            }
            catch (Exception ex)
            {
                ExceptionBox.Show(ex);
                outcome = ex.Message;
            }
            if (StatusPanel != null && outcome != null)
                StatusPanel.Text = outcome;
            ReportParmsView.Notify(new EpiNotifyArgs(this, ReportParmsView.Row, ReportParmsView.Column));
        }
    }

    public static class EpiReportFunctions
    {
        /// <summary>The column's values of the rows not deleted, joined with "~".</summary>
        public static string CreateList(DataTable table, string column)
        {
            return string.Join("~", table.Rows.Cast<DataRow>().Where(r => r.RowState != DataRowState.Deleted).Select(r => Convert.ToString(r[column])));
        }

        /// <summary>Adds the report tools the form handles: defaults and process task (Actions), Clear (Edit and
        /// the standard toolbar) and, where the print option asks for a choice, print on server or client.</summary>
        public static void AdjustReportToolBar(UltraToolbarsManager manager, string printOption, EpiTransaction trans)
        {
            ButtonTool clear = Tool("ClearTool", "C&lear");
            ButtonTool[] actions = printOption == "Prompt"
                ? new[] { Tool("PrintServerTool", "Print on &Server"), Tool("PrintClientTool", "Print on C&lient") }
                : new ButtonTool[0];
            actions = actions.Concat(new[] { Tool("DefSaveTool", "&Save Defaults"), Tool("DefGetTool", "&Get Defaults"),
                Tool("DefRemoveTool", "&Remove Defaults"), Tool("ProcessTool", "Save &Process Task") }).ToArray();
            manager.Tools.AddRange(actions.Concat(new[] { clear }).ToArray());
            manager.Tools.OfType<PopupMenuTool>().First(t => t.Key == "ActionsMenu").Tools.AddRange(actions);
            manager.Tools.OfType<PopupMenuTool>().First(t => t.Key == "EditMenu").Tools.AddRange(new ToolBase[] { clear });
            manager.Toolbars.First(t => t.Key == "Standard Tools").NonInheritedTools.AddRange(new ToolBase[] { clear });
        }

        private static ButtonTool Tool(string key, string caption)
        {
            ButtonTool tool = new ButtonTool(key);
            tool.SharedPropsInternal.Caption = caption;
            return tool;
        }
    }

    public static class UIControlsParser
    {
        /// <summary>The form's bound controls with their values, as XML.</summary>
        public static string GetUIControlsXML(EpiBaseForm form, bool includeAll, string customization, string layout)
        {
            XElement controls = new XElement("UIControls");
            foreach (Control control in EpiBinder.All(form))
            {
                IEpiControl bound = control as IEpiControl;
                if (bound != null && bound.Bound != null && !string.IsNullOrEmpty(bound.EpiBinding))
                    controls.Add(new XElement("Control", new XAttribute("Name", control.Name), new XAttribute("EpiBinding", bound.EpiBinding),
                        new XAttribute("Value", Convert.ToString(bound.Bound.Get()))));
            }
            return controls.ToString();
        }
    }
}
